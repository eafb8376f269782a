/*
 * A view model that only sets a fixed Title through ViewModelBase.
 */
using Prism.Navigation;

namespace Myapp.ViewModels
{
	public class MainPageViewModel : ViewModelBase
	{
		public MainPageViewModel(INavigationService navigationService)
			: base(navigationService)
		{
			Title = "MainPageViewModel";
		}
	}
}
