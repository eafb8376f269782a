/*
 * Page code-behind that passes list taps and search-bar events to the commands of its
 * ListStore2ViewModel binding context.
 */
using System;
using Myapp.Data;
using Myapp.ViewModels;
using Xamarin.Forms;

namespace Myapp.Views {
	public partial class ListStore2 : ContentPage {
		public ListStore2() {
			InitializeComponent();
		}

		/// <summary>
		/// BindingContext must be a ListStore2ViewModel and the tapped item a Store, or these casts
		/// throw InvalidCastException.
		/// </summary>
		private void Handle_ItemTapped(object sender, ItemTappedEventArgs e) {
			((ListStore2ViewModel)BindingContext).SelectedCommand.Execute((Store)e.Item);
		}

		/// <summary>
		/// Search runs again on every text change, as well as when the search button is pressed.
		/// </summary>
		private void Handle_TextChanged(object sender, TextChangedEventArgs e) {
			((ListStore2ViewModel)BindingContext).SearchCommand.Execute();
		}

		private void Handle_SearchButtonPressed(object sender, EventArgs e) {
			((ListStore2ViewModel)BindingContext).SearchCommand.Execute();
		}
	}
}
