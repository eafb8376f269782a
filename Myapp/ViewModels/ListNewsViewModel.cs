/*
 * Shows a searchable list of News items loaded once from a news service, and opens the
 * "DetailNews" page for the one the user taps. The constructor begins loading. GetItems stores the
 * result in both Newss and Sourcenewss. Searching filters Sourcenewss on each item's gadget member
 * into a new collection. Selecting an item passes the whole News object along.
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
    public class ListNewsViewModel : ViewModelContent
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private readonly INewsService _newsService;

        private DelegateCommand<News> _selectedCommand;
        /// <summary>
        /// Lazily created and cached, so every binding sees one instance.
        /// </summary>
        public DelegateCommand<News> SelectedCommand =>
            _selectedCommand ?? (_selectedCommand = new DelegateCommand<News>(ItemSelected));

        private DelegateCommand _searchCommand;
        public DelegateCommand SearchCommand =>
            _searchCommand ?? (_searchCommand = new DelegateCommand(ItemSearch));

        /// <summary>
        /// The full loaded list, kept separate from the displayed and possibly filtered Newss.
        /// </summary>
        private ObservableCollection<News> Sourcenewss;
        private ObservableCollection<News> _newss;
        public ObservableCollection<News> Newss
        {
            get { return _newss; }
            set
            {
                // Reference equality, so only a new collection instance notifies the view.
                if (object.Equals(_newss, value))
                {
                    return;
                }
                _newss = value;
                OnPropertyChanged(nameof(Newss));
            }
        }

        public ListNewsViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Berita Finance";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;

            _newsService = new NewsService();
            // GetItems runs asynchronously and is not awaited, so Newss is null until the news
            // arrives.
            GetItems();
        }

        async void ItemSelected(News news)
        {
            Settings.ShowMe = false;
            var parameter = new NavigationParameters();
            // Unlike the other list pages, this passes the entire News item under the key "news".
            parameter.Add("news", news);
            await _navigationService.NavigateAsync("DetailNews", parameter);
        }
        void ItemSearch()
        {
            try
            {
                // Filters on each item's gadget member, ignoring case. For example, "rate" matches
                // "Rates". An empty search text keeps all items.
                var filtereditems = Sourcenewss.Where(t => t.gadget.ToLower().Contains(Searchtext.ToLower())).ToList();
                Newss = new ObservableCollection<News>(filtereditems);
            }
            catch (Exception ex)
            {
                // This falls back to the full list when filtering throws. Before loading ends,
                // this assigns null.
                Newss = Sourcenewss;
            }
        }

        public async void GetItems()
        {
            // Loading is skipped once Newss holds a collection.
            if (Newss == null)
            {
                Datavisible = false;
                Isrunning = true;

                var items = await _newsService.GetNewss();
                try
                {
                    Newss = new ObservableCollection<News>(items);
                    // This is the instance that later searches read from, and it is never
                    // modified.
                    Sourcenewss = Newss;
                    if (items.Count < 1)
                    {
                        // The alert is not awaited, so the busy state clears at once.
                        _pageDialogService.DisplayAlertAsync("Data Kosong", "Data tidak ditemukan silahkan mencoba yg lain", "OK");
                    }
                }
                catch (Exception ex)
                {
                }

                Isrunning = false;
                Datavisible = true;
            }
        }

        /// <summary>
        /// Empty override, so arriving on this page never reloads the list.
        /// </summary>
        public override async void OnNavigatedTo(NavigationParameters parameters)
        {
        }


    }
}
