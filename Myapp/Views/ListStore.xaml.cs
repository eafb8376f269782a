/*
 * Page code-behind that forwards tapped list items and search-bar text changes or search presses
 * to commands on its ListStoreViewModel binding context.
 */
using System;
using Myapp.Data;
using Myapp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
	public partial class ListStore : ContentPage
	{
		public ListStore()
		{
			InitializeComponent();
		}

		/// <summary>
		/// BindingContext must already be a ListStoreViewModel and the tapped item a Store, or the
		/// casts throw.
		/// </summary>
		void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
		{
			((ListStoreViewModel)BindingContext).SelectedCommand.Execute((Store)e.Item);
		}

		void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
		{
			((ListStoreViewModel)BindingContext).SearchCommand.Execute();
		}

		void Handle_SearchButtonPressed(object sender, System.EventArgs e)
		{
			((ListStoreViewModel)BindingContext).SearchCommand.Execute();
		}

	}
}
