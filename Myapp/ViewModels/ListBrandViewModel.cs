/*
 * Shows a searchable list of Brand items loaded once from a brand service, and opens the
 * "ListStore" page for the one the user taps. The constructor starts the load. GetItems keeps the
 * full result in Sourcebrands and shows it through Brands. The search command builds a filtered
 * copy of Sourcebrands and never changes the source. The selected command sends only the tapped
 * item's brand value on to the next page.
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
    public class ListBrandViewModel : ViewModelContent
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private readonly IBrandService _brandService;

        private DelegateCommand<Brand> _selectedCommand;
        /// <summary>
        /// Built on first read and cached, so bindings always get the same command instance.
        /// </summary>
        public DelegateCommand<Brand> SelectedCommand =>
            _selectedCommand ?? (_selectedCommand = new DelegateCommand<Brand>(ItemSelected));

        private DelegateCommand _searchCommand;
        public DelegateCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new DelegateCommand(ItemSearch));

        /// <summary>
        /// Holds the complete unfiltered list that every search filters from.
        /// </summary>
        private ObservableCollection<Brand> Sourcebrands;
        private ObservableCollection<Brand> _brands;
        public ObservableCollection<Brand> Brands
        {
            get { return _brands; }
            set
            {
                // ObservableCollection does not override Equals, so a change is raised only when a
                // different collection instance is assigned.
                if (object.Equals(_brands, value))
                {
                    return;
                }
                _brands = value;
                OnPropertyChanged(nameof(Brands));
            }
        }

        public ListBrandViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Kurs Bank";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;

            _brandService = new BrandService();
            // GetItems is async void, so the constructor returns before the brands arrive.
            GetItems();
        }

        async void ItemSelected(Brand brand)
        {
            Settings.ShowMe = false;
            var parameter = new NavigationParameters();
            // Passes only the brand field under the key "brand", not the whole Brand object.
            parameter.Add("brand", brand.brand);
            await _navigationService.NavigateAsync("ListStore", parameter);
        }

        void ItemSearch()
        {
            try
            {
                // Matching ignores case because both sides are lowered. For example, "al" matches
                // "Alpha". An empty Searchtext matches every item.
                var filtereditems = Sourcebrands.Where(t => t.brand.ToLower().Contains(Searchtext.ToLower())).ToList();
                Brands = new ObservableCollection<Brand>(filtereditems);
            }
            catch (Exception ex)
            {
                // This runs if Searchtext is null, and the full list comes back. Before loading
                // finishes Sourcebrands is still null, so this assigns null.
                Brands = Sourcebrands;
            }
        }

        public async void GetItems()
        {
            // Loading happens only while Brands is unset, so a later call after a load does
            // nothing.
            if (Brands== null)
            {
                Datavisible = false;
                Isrunning = true;

                var items = await _brandService.GetBrands();
                try
                {
                    Brands = new ObservableCollection<Brand>(items);
                    // Shares the same instance as Brands until a search replaces Brands with a new
                    // collection.
                    Sourcebrands = Brands;
                    // The alert is not awaited, so the busy flags reset at once.
                    if (items.Count < 1)
                    {
                        _pageDialogService.DisplayAlertAsync("Data Kosong", "Data tidak ditemukan silahkan mencoba yg lain", "OK");
                    }
                }
                catch (Exception ex)
                {
                }

                // Reached even when building the collection throws, for example on a null result,
                // because the exception is caught above.
                Isrunning = false;
                Datavisible = true;
            }
        }

        public override async void OnNavigatedTo(NavigationParameters parameters)
        {
        }


    }
}
