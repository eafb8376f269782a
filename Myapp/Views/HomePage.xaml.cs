/*
 * Code-behind for a page whose four button handlers run commands on the page's view model, and
 * whose activity indicator spins while Homeimg's IsLoading is true.
 */
using System;
using Xamarin.Forms;

namespace Myapp.Views
{
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            //Home
            InitializeComponent();
            //Progresbar
            Indiimg.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            // The indicator's context is Homeimg, not the page's view model, so IsLoading is read
            // from that element.
            Indiimg.BindingContext = Homeimg;
        }
        private void Gallery_Pressed(object sender, EventArgs e)
        {
            // Each handler needs BindingContext to be a HomePageViewModel; otherwise the cast
            // gives null and Execute throws.
            var context = BindingContext as ViewModels.HomePageViewModel;
            context.BrowseCommand.Execute();
        }
        private void Check_Pressed(object sender, EventArgs e)
        {
            var context = BindingContext as ViewModels.HomePageViewModel;
            context.DetectCommand.Execute();
        }
        private void Pick_Pressed(object sender, EventArgs e)
        {
            var context = BindingContext as ViewModels.HomePageViewModel;
            context.PickCommand.Execute();
        }
        private void Camera_Pressed(object sender, EventArgs e)
        {
            var context = BindingContext as ViewModels.HomePageViewModel;
            context.CameraCommand.Execute();
        }
    }

}
