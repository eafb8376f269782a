/*
 * Loads Feat items once at construction, drops those whose brand equals Seting.appclass ignoring
 * case, and exposes the rest as Feats for binding. SelectedCommand clears Settings.ShowMe and
 * opens the item's link, showing an alert if that fails.
 */
using Myapp.Services;
using Myapp.Views;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Myapp.Data;

namespace Myapp.ViewModels
{
	public class FeaturedViewModel : ViewModelContent
    {

		private readonly INavigationService _navigationService;
		private readonly IPageDialogService _pageDialogService;

		private readonly IFeatService _featService;

        private ObservableCollection<Feat> Sourcefeats;

		DelegateCommand<Feat> _selectedCommand;

		public DelegateCommand<Feat> SelectedCommand
		{
			get
			{
				// Created lazily on first read, then reused.
				return _selectedCommand ??
				(_selectedCommand =
				new DelegateCommand<Feat>(ItemSelected));
			}
		}

		ObservableCollection<Feat> _feats;

        public ObservableCollection<Feat> Feats
		{
			get { return _feats; }
			set
			{
				// Assigning the same collection instance raises no change notification.
				if (Equals(_feats, value))
					return;

				_feats = value;

				OnPropertyChanged();
			}
		}

		public FeaturedViewModel(INavigationService navigationService, IPageDialogService pageDialogService) : base(navigationService)
        {
            Title = "Featured Apps";
            _navigationService = navigationService;
			_pageDialogService = pageDialogService;
			_featService = new FeatService();

			GetItems();
		}

        private void ItemSelected(Feat feat)
        {
			Settings.ShowMe = false;
            try
            {
                // A malformed link makes the Uri constructor throw, which leads to the alert
                // below.
                Device.OpenUri(new Uri(feat.link));
            }
            catch (Exception)
            {
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

		public async void GetItems()
        {
            // Loads only while nothing is loaded, so later calls do nothing.
            if (Feats == null)
            {
				Datavisible = false;
				Isrunning = true;

                var feats = await _featService.GetFeats();
				try{
					Sourcefeats = new ObservableCollection<Feat>(feats);
					// Both sides are lowercased, so brand "ABC" and appclass "abc" match and that
					// item is removed.
					var featsCust = Sourcefeats.Where(t => t.brand.ToLower() != Seting.appclass.ToLower()).ToList();
					Feats = new ObservableCollection<Feat>(featsCust);
					// Checks the unfiltered count, so the alert appears only when the service
					// returned nothing, not when filtering emptied the list.
					if(feats.Count < 1) {
						_pageDialogService.DisplayAlertAsync("Data Kosong", "Data tidak ditemukan silahkan mencoba yg lain", "OK");
					}
				}catch (Exception){
				}
				// Reset after the try, so the list becomes visible again even if filtering threw.
				Isrunning = false;
				Datavisible = true;
            }
          
        }
        public async override void OnNavigatedTo(NavigationParameters parameters)
        {
        }
	}
}
