/*
 * Lets the user take or choose a photo and detects a face in it. It then finds the most similar
 * faces in a face list chosen by detected gender and opens ResultPage with the photo and matches.
 * Five bool properties decide which controls show: OnNavigatingTo resets them, PickCommand reveals
 * the gallery and camera choices, and BrowseCommand or CameraCommand switch back with the check
 * control visible. DetectCommand runs the face steps and holds IsCheck true meanwhile. Each HTTP
 * helper builds its own HttpClient, sends the subscription key header and returns null on any
 * exception.
 */
using Myapp.Data;
using Myapp.Services;
using Newtonsoft.Json;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using SkiaSharp;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class HomePageViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private ImageSource _homeimage;
        public ImageSource Homeimage
        {
            get { return _homeimage; }
            set
            {
                if (object.Equals(_homeimage, value))
                    return;

                _homeimage = value;
                OnPropertyChanged("Homeimage");
            }
        }

        private string _homedesc;
        public string Homedesc
        {
            get { return _homedesc; }
            set
            {
                if (string.Equals(_homedesc, value, StringComparison.Ordinal))
                    return;
                _homedesc = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Decoded copy of the chosen photo, passed to ResultPage as "bitmap". The displayed
        /// Homeimage is a separate ImageSource over the same file.
        /// </summary>
        private SKBitmap _homebitmap;
        public SKBitmap Homebitmap
        {
            get { return _homebitmap; }
            set
            {
                if (object.Equals(_homebitmap, value))
                    return;

                _homebitmap = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ShowCheck, ShowGallery, ShowPick and ShowCamera are visibility flags that each command
        /// handler sets together. IsCheck marks a detection in progress.
        /// </summary>
        private bool _showcheck;
        public bool ShowCheck
        {
            get { return _showcheck; }
            set
            {
                if (_showcheck == value)
                    return;

                _showcheck = value;
                OnPropertyChanged();
            }
        }

        private bool _showgallery;
        public bool ShowGallery
        {
            get { return _showgallery; }
            set
            {
                if (_showgallery == value)
                    return;

                _showgallery = value;
                OnPropertyChanged();
            }
        }

        private bool _ischeck;
        public bool IsCheck
        {
            get { return _ischeck; }
            set
            {
                if (_ischeck == value)
                    return;

                _ischeck = value;
                OnPropertyChanged();
            }
        }

        private bool _showpick;
        public bool ShowPick
        {
            get { return _showpick; }
            set
            {
                if (_showpick == value)
                    return;

                _showpick = value;
                OnPropertyChanged();
            }
        }

        private bool _showcamera;
        public bool ShowCamera
        {
            get { return _showcamera; }
            set
            {
                if (_showcamera == value)
                    return;

                _showcamera = value;
                OnPropertyChanged();
            }
        }

        private DelegateCommand _browseCommand;
        /// <summary>
        /// Each command is created on first read and then cached.
        /// </summary>
        public DelegateCommand BrowseCommand =>
          _browseCommand ??
          (_browseCommand = new DelegateCommand(ItemBrowse));

        private DelegateCommand _detectCommand;
        public DelegateCommand DetectCommand =>
          _detectCommand ??
          (_detectCommand = new DelegateCommand(ItemDetection));

        private DelegateCommand _pickCommand;
        public DelegateCommand PickCommand =>
          _pickCommand ??
          (_pickCommand = new DelegateCommand(ItemPick));

        private DelegateCommand _cameraCommand;
        public DelegateCommand CameraCommand =>
          _cameraCommand ??
          (_cameraCommand = new DelegateCommand(ItemCamera));

        public HomePageViewModel(Prism.Navigation.INavigationService navigationService, IPageDialogService pageDialogService) : base(navigationService)
        {
            Title = "Pilih Photo Kamu";

            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
        }

        private async void ItemBrowse()
        {
            // The flags switch before the picker opens, so they change even if the user cancels.
            ShowCheck = true;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            try
            {
                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    _pageDialogService.DisplayAlertAsync("Photos Not Supported", "Permission not granted to photos", "OK");
                    return;
                }

                // With PhotoSize.MaxWidthHeight the plugin scales the photo so its longer side is
                // at most 500 pixels. For example, 2000 by 1500 becomes 500 by 375.
                var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    MaxWidthHeight = 500,
                    PhotoSize = PhotoSize.MaxWidthHeight
                });

                // A cancelled pick returns null and leaves the previous image and bitmap in place.
                if (file == null)
                    return;

                // The lambda defers opening the stream until the image source loads it.
                Homeimage = ImageSource.FromStream(() => { return file.GetStream(); });
                
                try      
                {
                    // The bitmap is decoded from its own GetStream call, separate from the one the
                    // image source makes. A decode failure is swallowed and Homebitmap keeps its
                    // previous value.
                    Homebitmap = SKBitmap.Decode(file.GetStream());
                } catch(Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
                // Any other exception from the picker shows a generic alert.
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        private async void ItemDetection()
        {
            ShowCheck = false;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            IsCheck = true;

            // The face service is resolved from DependencyService on each run and receives the
            // displayed ImageSource, not the decoded bitmap.
            Face face = await DependencyService.Get<IFaceService>().GetFace(Homeimage);
            // No face found, or a failed detection: the busy flag is cleared and the user stays on
            // this page.
            if (face == null)
            {
                IsCheck = false;
                return;
            }
            string faceid = face.faceId;

            string mylist = "celebrity";
            // Only the exact lowercase string "male" selects indomale. Any other value, including
            // null, selects indofemale.
            if(face.faceAttributes.gender == "male")
            {
                mylist = "indomale";
            } else
            {
                mylist = "indofemale";
            }

            // A null result, from any request or parse failure, clears the busy flag and stops
            // here.
            Similar[] similars = await GetSimilarsWithList(faceid, mylist);
            if (similars == null)
            {
                IsCheck = false;
                return;
            }

            // Each match is enriched in place with its stored userData, one request per match, in
            // sequence. A failed lookup leaves that match's userData as the search returned it.
            for (int i = 0; i < similars.Length; i++)
            {
                Celebrity persisted = await GetPersisted(mylist, similars[i].persistedFaceId);
                if (persisted != null)
                    similars[i].userData = persisted.userData;
            }

            Settings.ShowMe = false;
            NavigationParameters resultsdata = new NavigationParameters();
            resultsdata.Add("bitmap", Homebitmap);
            resultsdata.Add("persisted", similars);
            // IsCheck stays true until the navigation task completes.
            await _navigationService.NavigateAsync("ResultPage", resultsdata);

            IsCheck = false;
        }

        /// <summary>
        /// Only swaps the flags to reveal the gallery and camera choices and hide the pick control.
        /// Nothing is awaited.
        /// </summary>
        private async void ItemPick()
        {
            ShowCheck = false;
            ShowGallery = true;
            ShowPick = false;
            ShowCamera = true;
        }

        private async void ItemCamera()
        {
            ShowCheck = true;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            try
            {
                // Plugin.Media must be initialized before its support checks and TakePhotoAsync.
                await CrossMedia.Current.Initialize();

                // Both the take-photo support check and camera availability must pass. If either
                // fails, the same alert shows and the handler returns with the flags already
                // switched.
                if (!CrossMedia.Current.IsTakePhotoSupported)
                {
                    _pageDialogService.DisplayAlertAsync("Photos Not Supported", "Permission not granted to photos", "OK");
                    return;
                }

                if (!CrossMedia.Current.IsCameraAvailable)
                {
                    _pageDialogService.DisplayAlertAsync("Photos Not Supported", "Permission not granted to photos", "OK");
                    return;
                }

                // ConfigureAwait(true) resumes on the captured context, so the property setters
                // below run on the context that started the command.
                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    MaxWidthHeight = 500,
                    PhotoSize = PhotoSize.MaxWidthHeight
                }).ConfigureAwait(true);

                if (file == null)
                    return;

                Homeimage = ImageSource.FromStream(() => { return file.GetStream(); });

                try
                {
                    Homebitmap = SKBitmap.Decode(file.GetStream());
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        /// <summary>
        /// Sends a find-similar request against the fixed list "celebrity", asking for at most
        /// three candidates in matchFace mode, and returns the parsed array. An error body that is
        /// not a JSON array fails to deserialize and, like any request failure, yields null.
        /// </summary>
        private async Task<Similar[]> GetSimilars(string faceid)
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                // Every request carries the Ocp-Apim-Subscription-Key header, read from Seting.
                httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Seting.faceapi_key);

                string url = Seting.Url(Seting.faceapi_endpoint) + "/findsimilars";

                string json = "{\"faceId\": \"" + faceid + "\", \"largeFaceListId\": \"celebrity\", \"maxNumOfCandidatesReturned\": 3, \"mode\": \"matchFace\"}";
                HttpContent httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                using HttpResponseMessage response = await httpClient.PostAsync(url, httpContent);

                return JsonConvert.DeserializeObject<Similar[]>(await response.Content.ReadAsStringAsync());
            }
            catch (HttpRequestException ex)
            {
                return null;
            }
            catch (NullReferenceException ex)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request as GetSimilars, but largeFaceListId comes from flist, which ItemDetection
        /// sets to indomale or indofemale.
        /// </summary>
        private async Task<Similar[]> GetSimilarsWithList(string faceid, string flist)
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Seting.faceapi_key);

                string url = Seting.Url(Seting.faceapi_endpoint) + "/findsimilars";

                string json = "{\"faceId\": \"" + faceid + "\", \"largeFaceListId\": \"" + flist + "\", \"maxNumOfCandidatesReturned\": 3, \"mode\": \"matchFace\"}";
                HttpContent httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                using HttpResponseMessage response = await httpClient.PostAsync(url, httpContent);

                return JsonConvert.DeserializeObject<Similar[]>(await response.Content.ReadAsStringAsync());
            }
            catch (HttpRequestException ex)
            {
                return null;
            }
            catch (NullReferenceException ex)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches one persisted face from the given list and parses it as a Celebrity. The path is
        /// the endpoint, then /largefacelists/{listid}/persistedfaces/{faceid}. ItemDetection uses
        /// only its userData. Any exception yields null.
        /// </summary>
        private async Task<Celebrity> GetPersisted(string listid, string faceid)
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Seting.faceapi_key);

                string url = Seting.Url(Seting.faceapi_endpoint) + "/largefacelists/" + listid + "/persistedfaces/" + faceid;

                using HttpResponseMessage response = await httpClient.GetAsync(url);

                return JsonConvert.DeserializeObject<Celebrity>(response.Content.ReadAsStringAsync().Result);
            }
            catch (HttpRequestException ex)
            {
                return null;
            }
            catch (NullReferenceException ex)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Resets the page to its starting state on each arrival: only the pick control visible, no
        /// detection running, and the placeholder unknown.jpg shown.
        /// </summary>
        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            ShowCheck = false;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            IsCheck = false;

            Homeimage = ImageSource.FromFile("unknown.jpg");
        }
    }
}
