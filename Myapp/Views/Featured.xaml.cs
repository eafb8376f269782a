/*
 * Code-behind for a Xamarin.Forms page that loads its XAML layout and hands each tapped list item
 * to the view model's selection command.
 */
using Xamarin.Forms;
using FFImageLoading.Forms;

using Myapp.ViewModels;
using Myapp.Data;

namespace Myapp.Views {
	public partial class Featured : ContentPage {
		public Featured() {
			InitializeComponent();
		}
		/// <summary>
		/// The casts expect BindingContext to be a FeaturedViewModel and each tapped item to be a
		/// Feat; other types throw InvalidCastException.
		/// </summary>
		void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
		{
			((FeaturedViewModel)this.BindingContext).SelectedCommand.Execute((Feat)e.Item);
		}
	}
}
