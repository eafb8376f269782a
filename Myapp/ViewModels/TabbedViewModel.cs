/*
 * Adds nothing to the base view model beyond a fixed title, which page tracking reports.
 */
using Prism.Navigation;

namespace Myapp.ViewModels
{
    public class TabbedViewModel : ViewModelBase
    {
        public TabbedViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            Title = "TabbedViewModel";
        }
    }
}
