/*
 * Loads the stores for the "gadget" navigation value, keeps the full list, and shows a copy that
 * can be searched by brand. Picking a store opens "Calculator" with it. OnNavigatingTo sets the
 * title and calls GetItems. GetItems fetches only while Stores is still null, and it toggles
 * Isrunning and Datavisible around the load. Sourcestores keeps the unfiltered list, and
 * ItemSearch always filters from it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Myapp.Data;
using Myapp.Services;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;

namespace Myapp.ViewModels
{
    public class ListStore2ViewModel : ViewModelContent
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly IStoreService _storeService;
        private DelegateCommand<Store> _selectedCommand;
        private DelegateCommand _searchCommand;
        private ObservableCollection<Store> Sourcestores;
        private ObservableCollection<Store> _stores;

        public DelegateCommand<Store> SelectedCommand =>
            _selectedCommand ?? (_selectedCommand = new DelegateCommand<Store>(ItemSelected));
        public DelegateCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new DelegateCommand(ItemSearch));

        public ObservableCollection<Store> Stores
        {
            get => _stores;
            set
            {
                // Assigning the instance Stores already holds raises no change notification.
                if (Equals(_stores, value))
                {
                    return;
                }
                _stores = value;
                OnPropertyChanged(nameof(Stores));
            }
        }

        public ListStore2ViewModel(INavigationService navigationService, IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Kurs Mata Uang";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
            // Store data comes from a StoreService built here, not from a constructor parameter.
            _storeService = new StoreService();
        }

        private async void ItemSelected(Store store)
        {
            Settings.ShowMe = false;
            // The chosen store goes to the target page under the key "store".
            var navigationparams = new NavigationParameters { { "store", store } };
            await _navigationService.NavigateAsync("Calculator", navigationparams);
        }

        private void ItemSearch()
        {
            try
            {
                // Filters from the full loaded list rather than the current view, so widening the
                // search brings items back; a null Searchtext, null brand or unloaded list throws
                // and falls to the catch.
                var filtereditems = Sourcestores.Where(t => t.brand.ToLower().Contains(Searchtext.ToLower())).ToList();
                Stores = new ObservableCollection<Store>(filtereditems);
            }
            catch (Exception)
            {
                // On failure the full list comes back. If nothing has loaded yet, Stores becomes
                // null again, so a later GetItems call will fetch.
                Stores = Sourcestores;
            }
        }

        public async void GetItems(object gadget)
        {
            // Repeated navigation to this page keeps the first loaded list instead of fetching
            // again.
            if (Stores == null)
            {
                Datavisible = false;
                Isrunning = true;
                var stores = await _storeService.GetStores2(gadget);
                try
                {
                    Stores = new ObservableCollection<Store>(stores);
                    // Stores and Sourcestores start as the same collection. Searching then
                    // replaces Stores with new collections and leaves Sourcestores whole.
                    Sourcestores = Stores;
                    // An empty result still ends with an empty list on screen, along with the
                    // alert.
                    if (stores.Count < 1)
                    {
                        _pageDialogService.DisplayAlertAsync("Data Kosong",
                            "Data tidak ditemukan silahkan mencoba yg lain", "OK");
                    }
                    // Lastupdate ends up with the fstamp of the last store. With three stores it
                    // shows the third one's value, and with none it stays as it was.
                    foreach (var datum in stores)
                    {
                        Lastupdate = "Last update: " + datum.fstamp;
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
                // This runs after the catch, so the busy state clears even when building the list
                // throws.
                Isrunning = false;
                Datavisible = true;
            }
        }

        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            Title = "Kurs " + parameters["gadget"];
            GetItems(parameters["gadget"]);
        }
    }
}
