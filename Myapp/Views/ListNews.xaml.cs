/*
 * Forwards list taps, search-text edits and search-button presses to commands on the page's
 * ListNewsViewModel binding context, which must be set before any event fires.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Myapp.ViewModels;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListNews : ContentPage
    {
        public ListNews()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tapped item is cast to Data.News and passed to SelectedCommand.
        /// </summary>
        void Handle_ItemTapped (object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            ((ListNewsViewModel)this.BindingContext).SelectedCommand.Execute((Data.News)e.Item);
        }

        /// <summary>
        /// Each text change reruns the search, just as the button does.
        /// </summary>
        void Handle_TextChanged (object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            ((ListNewsViewModel)this.BindingContext).SearchCommand.Execute();
        }

        void Handle_SearchButtonPressed (object sender, System.EventArgs e)
        {
            ((ListNewsViewModel)this.BindingContext).SearchCommand.Execute();
        }
    }
}
