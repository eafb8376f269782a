/*
 * Code-behind for a result page: a spinner follows an image's loading state, a SkiaSharp canvas is
 * repainted every three seconds, and button presses and paint events go to view model commands, so
 * BindingContext must be a ResultPageViewModel or the casts throw.
 */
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
            Indiimg.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            // The spinner binds to the image itself, not to the page's view model.
            Indiimg.BindingContext = Resultimg;
            // The timer fires every three seconds until the page is taken off the navigation
            // stack, which clears its Parent.
            Device.StartTimer(TimeSpan.FromSeconds(3), () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Resultcanvas.InvalidateSurface();
                });

                return Parent != null;
            });
        }

        void Handle_Pressed(object sender, System.EventArgs e)
        {
            ((ViewModels.ResultPageViewModel)BindingContext).BrowseCommand.Execute();
        }
        /// <summary>
        /// The drawing is done by the view model's command, which gets the surface args.
        /// </summary>
        void OnPainting(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            ((ViewModels.ResultPageViewModel)BindingContext).PaintingCommand.Execute(e);
        }

    }
}
