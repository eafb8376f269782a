/*
 * Shows an activity indicator tied to the Resultimg element's loading state, redraws a SkiaSharp
 * canvas every three seconds while the page is attached, and passes presses and paint events to
 * view-model commands.
 */
using System;
using FFImageLoading.Forms;
using Myapp.ViewModels;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultMirip : ContentPage
    {
        public ResultMirip()
        {
            InitializeComponent();

            #region indikator
            Indiimg.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            // "IsLoading" is resolved on the Resultimg element itself, not on the page's view
            // model.
            Indiimg.BindingContext = Resultimg;
            #endregion

            #region image

            // The timer repeats every 3 seconds, each tick redrawing the canvas, until the page is
            // taken off the navigation stack, which clears its Parent.
            Device.StartTimer(new TimeSpan(0, 0, 3), () =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Resultcanvas.InvalidateSurface();
                });
                return Parent != null;
            });


            #endregion
        }

        void Handle_Pressed(object sender, System.EventArgs e)
        {
            ((ResultMiripViewModel)this.BindingContext).BrowseCommand.Execute();
        }

        /// <summary>
        /// Each canvas invalidation raises this handler, so the view model paints every three
        /// seconds.
        /// </summary>
        void OnPainting(object sender, SKPaintSurfaceEventArgs e)
        {
            ((ResultMiripViewModel)this.BindingContext).PaintingCommand.Execute(e);
        }
    }
}
