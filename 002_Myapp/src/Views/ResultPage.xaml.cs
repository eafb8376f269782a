using System;

using FFImageLoading.Forms;
using Xamarin.Forms;

namespace Myapp.Views
{
    public partial class ResultPage : ContentPage
    {
        public ResultPage()
        {
            InitializeComponent();
            // The spinner follows the hidden image's IsLoading flag, so it stops once the image
            // finishes loading.
            Indiimg.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            Indiimg.BindingContext = Resultimg;
            // The timer is never stopped: returning true keeps it firing every three seconds for
            // the life of the app, even after this page is gone.
            Device.StartTimer(TimeSpan.FromSeconds(3), () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Resultcanvas.InvalidateSurface();
                });

                return true;
            });
        }

        void Handle_Pressed(object sender, System.EventArgs e)
        {
            ((ViewModels.ResultPageViewModel)BindingContext).BrowseCommand.Execute();
        }
        void OnPainting(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            ((ViewModels.ResultPageViewModel)BindingContext).PaintingCommand.Execute(e);
        }

    }
}
