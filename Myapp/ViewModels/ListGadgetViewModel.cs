/*
 * Shows a searchable list of Gadget items loaded once from a gadget service, and opens the
 * "ListStore2" page for the one the user taps. The constructor starts the load. GetItems keeps the
 * full result in Sourcegadgets and exposes it through Gadgets. Searching replaces Gadgets with a
 * filtered copy and leaves Sourcegadgets untouched. Selecting an item forwards only its gadget
 * value as a navigation parameter.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Myapp.Data;
using Myapp.Services;

namespace Myapp.ViewModels
{
    public class ListGadgetViewModel : ViewModelContent
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private readonly IGadgetService _gadgetService;

        private DelegateCommand<Gadget> _selectedCommand;
        /// <summary>
        /// Created lazily on first access and reused afterwards.
        /// </summary>
        public DelegateCommand<Gadget> SelectedCommand =>
            _selectedCommand ?? (_selectedCommand = new DelegateCommand<Gadget>(ItemSelected));

        private DelegateCommand _searchCommand;
        public DelegateCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new DelegateCommand(ItemSearch));

        /// <summary>
        /// The unfiltered master list that searches read from.
        /// </summary>
        private ObservableCollection<Gadget> Sourcegadgets;
        private ObservableCollection<Gadget> _gadgets;
        public ObservableCollection<Gadget> Gadgets
        {
            get { return _gadgets; }
            set
            {
                // Reference comparison, so reassigning the same collection raises no change
                // notification.
                if (object.Equals(_gadgets, value))
                {
                    return;
                }
                _gadgets = value;
                OnPropertyChanged(nameof(Gadgets));
            }
        }

        public ListGadgetViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Kurs Mata Uang";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;

            _gadgetService = new GadgetService();
            // GetItems is async void and is not awaited, so Gadgets stays null until the service
            // call completes.
            GetItems();
        }

        async void ItemSelected(Gadget gadget)
        {
            Settings.ShowMe = false;
            var parameter = new NavigationParameters();
            // Sends the gadget field under the key "gadget" rather than the Gadget object itself.
            parameter.Add("gadget", gadget.gadget);
            await _navigationService.NavigateAsync("ListStore2", parameter);
        }
        void ItemSearch()
        {
            try
            {
                // Matching is a case-insensitive substring test. For example, "ph" matches
                // "Phone". An empty search text keeps every item.
                var filtereditems = Sourcegadgets.Where(t => t.gadget.ToLower().Contains(Searchtext.ToLower())).ToList();
                Gadgets = new ObservableCollection<Gadget>(filtereditems);
            }
            catch (Exception ex)
            {
                // This restores the full list when filtering throws, such as on a null Searchtext.
                // Before the load completes, Sourcegadgets is null, so this sets Gadgets to null.
                Gadgets = Sourcegadgets;
            }
        }

        public async void GetItems()
        {
            // Acts as a load-once guard, because Gadgets is non-null after a load.
            if (Gadgets==null)
            {
                Datavisible = false;
                Isrunning = true;

                var items = await _gadgetService.GetGadgets();
                try
                {
                    Gadgets = new ObservableCollection<Gadget>(items);
                    // Same instance as Gadgets at this point, which later searches never modify.
                    Sourcegadgets = Gadgets;
                    if (items.Count < 1)
                    {
                        // The alert is fire-and-forget, so the busy state ends without waiting for
                        // the user.
                        _pageDialogService.DisplayAlertAsync("Data Kosong", "Data tidak ditemukan silahkan mencoba yg lain", "OK");
                    }
                }
                catch (Exception ex)
                {
                }

                // Still runs when constructing the collection fails, because that exception is
                // swallowed above.
                Isrunning = false;
                Datavisible = true;
            }
        }

        public override async void OnNavigatedTo(NavigationParameters parameters)
        {
        }


    }
}
