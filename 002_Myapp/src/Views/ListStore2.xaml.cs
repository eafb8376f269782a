namespace Myapp.Views {
	
	
	public partial class ListStore2 : Xamarin.Forms.ContentPage {
		
		public ListStore2() {
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Assumes BindingContext is a ListStore2ViewModel and each tapped item is a Store; any
		/// other type throws InvalidCastException.
		/// </summary>
		private void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e) {
			((Myapp.ViewModels.ListStore2ViewModel)(this.BindingContext)).SelectedCommand.Execute(((Myapp.Data.Store)(e.Item)));
		}
		
		/// <summary>
		/// Searches on every keystroke, so each edit refilters immediately.
		/// </summary>
		private void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e) {
			((Myapp.ViewModels.ListStore2ViewModel)(this.BindingContext)).SearchCommand.Execute();
		}
		
		private void Handle_SearchButtonPressed(object sender, System.EventArgs e) {
			((Myapp.ViewModels.ListStore2ViewModel)(this.BindingContext)).SearchCommand.Execute();
		}
	}
}
