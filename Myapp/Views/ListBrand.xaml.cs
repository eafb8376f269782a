using System;

using Xamarin.Forms;

namespace Myapp.Views
{
    public partial class ListBrand : ContentPage
    {
        public ListBrand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the binding context to ListBrandViewModel and the tapped item to Data.Brand, so
        /// any other context or item type throws InvalidCastException.
        /// </summary>
        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            ((ViewModels.ListBrandViewModel)BindingContext).SelectedCommand.Execute((Data.Brand)e.Item);
        }

        /// <summary>
        /// Runs the search on every keystroke without passing the new text.
        /// </summary>
        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            ((ViewModels.ListBrandViewModel)BindingContext).SearchCommand.Execute();
        }

        /// <summary>
        /// Reruns the same search when the search button is pressed.
        /// </summary>
        void Handle_SearchButtonPressed(object sender, EventArgs e)
        {
            ((ViewModels.ListBrandViewModel)BindingContext).SearchCommand.Execute();
        }
    }
}
