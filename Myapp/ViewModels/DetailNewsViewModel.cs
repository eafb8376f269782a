/*
 * Shows one News item passed in on navigation and resolves an image for it. OnNavigatingTo stores
 * the item and starts GetItem without awaiting it, so navigation goes on while a missing image is
 * looked up. The lookup goes through a GimageService that the constructor creates rather than
 * receives. BrowseCommand opens the item's link in the device's browser.
 */
using Myapp.Data;
using Myapp.Services;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;


namespace Myapp.ViewModels
{
    public class DetailNewsViewModel : ViewModelContent
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly IGimageService _gimageService;

        private News _newsx;
        public News Newsx
        {
            get { return _newsx; }
            set
            {
                if (object.Equals(_newsx, value))
                    return;

                _newsx = value;
                // Raised for BrowseCommand as well, because that command acts on the current item.
                OnPropertyChanged("BrowseCommand");
                OnPropertyChanged();
            }
        }

        private string _newsximage;
        public string Newsximage
        {
            get { return _newsximage; }
            set
            {
                if (string.Equals(_newsximage, value, StringComparison.Ordinal))
                    return;
                _newsximage = value;
                OnPropertyChanged();
            }
        }

        private DelegateCommand _browseCommand;
        public DelegateCommand BrowseCommand =>
          _browseCommand ??
          (_browseCommand = new DelegateCommand(ItemBrowse));

        public DetailNewsViewModel(INavigationService navigationService, IPageDialogService pageDialogService) : base(navigationService)
        {
            Title = "Detail Berita";

            _navigationService = navigationService;
            _pageDialogService = pageDialogService;

            _gimageService = new GimageService();
        }

        private void ItemBrowse()
        {
            try
            {
                Device.OpenUri(new Uri(Newsx.link.Replace("http://https://", "http://")));
            }
            catch (Exception ex)
            {
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        /// <summary>
        /// An empty or null image triggers a search on custom2, lowercased. The result's http form
        /// is used, and the first hit is taken if there is one.
        /// </summary>
        public async void GetItem()
        {
            // While the search runs, Datavisible and Isrunning, inherited from ViewModelContent,
            // hide the content and show a busy state. Both are restored after the attempt, whether
            // or not a hit was found.
            if(Newsx.image == "" || Newsx.image == null)
            {
                Datavisible = false;
                Isrunning = true;
                IList<Gimage> gimages = await _gimageService.GetGimages(Newsx.custom2.ToLower());
                try
                {
                    // An empty result throws on index 0, and the catch leaves Newsximage
                    // unchanged. Replace swaps every "https" in the string, not only the scheme.
                    Newsximage = gimages[0].link.Replace("https", "http");
                }
                catch (Exception ex)
                {

                }
                Isrunning = false;
                Datavisible = true;
            } else
            {
                Newsximage = Newsx.image.Replace("https", "http");
            }
        }

        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            Newsx = (News)parameters["news"];

            GetItem();
        }
    }
}
