/*
 * Shows two images, each with a spinner that runs while that image loads, and passes button
 * presses on to commands on the page's view model, which each handler reads from BindingContext at
 * press time.
 */
using System;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MiripPage : ContentPage
    {
        public MiripPage()
        {
            // Must run before the bindings below, because it creates the named indicators and
            // images they refer to.
            InitializeComponent();
            Indiimg.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoading"));
            // With the image as its context, the "IsLoading" path resolves on the image, not on
            // the page's view model.
            Indiimg.BindingContext = Homeimg;
            Indiimg2.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoading"));
            Indiimg2.BindingContext = Homeimg2;
        }

        private void Gallery_Pressed(object sender, EventArgs e)
        {
            // BindingContext must already be a MiripPageViewModel when the button is pressed; any
            // other non-null type makes this cast throw.
            var context = (ViewModels.MiripPageViewModel)BindingContext;
            context.BrowseCommand.Execute();
        }
        private void Check_Pressed(object sender, EventArgs e)
        {
            var context = (ViewModels.MiripPageViewModel)BindingContext;
            context.DetectCommand.Execute();
        }
        private void Pick_Pressed(object sender, EventArgs e)
        {
            var context = (ViewModels.MiripPageViewModel)BindingContext;
            context.PickCommand.Execute();
        }
        private void Pick2_Pressed(object sender, EventArgs e)
        {
            var context = (ViewModels.MiripPageViewModel)BindingContext;
            context.Pick2Command.Execute();
        }
        private void Camera_Pressed(object sender, EventArgs e)
        {
            var context = (ViewModels.MiripPageViewModel)BindingContext;
            context.CameraCommand.Execute();
        }
    }
}
