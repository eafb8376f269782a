/*
 * Forwards list taps and search-bar events to commands on the page's binding context; each handler
 * casts BindingContext to ListGadgetViewModel, so any other context throws at the cast.
 */
using System;
using Myapp.Data;
using Myapp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListGadget : ContentPage
    {
        public ListGadget()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tapped item is cast to Gadget before it is passed to SelectedCommand.
        /// </summary>
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            ((ListGadgetViewModel)BindingContext).SelectedCommand.Execute((Gadget)e.Item);
        }

        /// <summary>
        /// Every text change runs the same search as pressing the search button.
        /// </summary>
        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            ((ListGadgetViewModel)BindingContext).SearchCommand.Execute();
        }

        void Handle_SearchButtonPressed(object sender, System.EventArgs e)
        {
            ((ListGadgetViewModel)BindingContext).SearchCommand.Execute();
        }


    }

}
