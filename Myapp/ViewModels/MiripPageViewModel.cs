/*
 * Lets the user fill two photo slots from the gallery or the camera, compares the faces in them
 * through a remote verify call, and opens the result page when a comparison comes back.
 * PickCommand and Pick2Command set Mymode, which decides which slot the next gallery or camera
 * photo fills. Each photo is kept twice: as an ImageSource for display and as a decoded SKBitmap
 * that is passed on. DetectCommand gets a face id for each ImageSource from IFaceService and posts
 * both ids through GetSimilars. It then navigates to "ResultMirip" with both bitmaps and the
 * Similar result as parameters. The Show flags switch which controls are visible, and IsCheck and
 * IsCheck2 are set while detection runs.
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
    public class MiripPageViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        /// <summary>
        /// First slot, filled when Mymode is 1. The ImageSource is what gets sent for face
        /// detection, and the bitmap is what the result page draws.
        /// </summary>
        private ImageSource _homeimage;
        public ImageSource Homeimage
        {
            get { return _homeimage; }
            set
            {
                if (Equals(_homeimage, value)) return;
                _homeimage = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _homebitmap;
        public SKBitmap Homebitmap
        {
            get { return _homebitmap; }
            set
            {
                if (Equals(_homebitmap, value)) return;
                _homebitmap = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each command sets the four Show flags together. ItemPick and ItemPick2 show the gallery
        /// and camera choices, while browsing, taking a photo and detecting show the pick controls
        /// again.
        /// </summary>
        private bool _showCheck;

        public bool ShowCheck
        {
            get { return _showCheck; }
            set
            {
                if (_showCheck == value) return;
                _showCheck = value;
                OnPropertyChanged();
            }
        }

        private bool _showGallery;

        public bool ShowGallery
        {
            get { return _showGallery; }
            set
            {
                if (_showGallery == value) return;
                _showGallery = value;
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// IsCheck and IsCheck2 are set to true when ItemDetection starts and are set back to false
        /// on both of its exits.
        /// </summary>
        private bool _isCheck;

        public bool IsCheck
        {
            get { return _isCheck; }
            set
            {
                if (_isCheck == value) return;
                _isCheck = value;
                OnPropertyChanged();
            }
        }

        private bool _showPick;

        public bool ShowPick
        {
            get { return _showPick; }
            set
            {
                if (_showPick == value) return;
                _showPick = value;
                OnPropertyChanged();
            }
        }

        private bool _showCamera;

        public bool ShowCamera
        {
            get { return _showCamera; }
            set
            {
                if (_showCamera == value) return;
                _showCamera = value;
                OnPropertyChanged();
            }
        }

        private bool _isCheck2;
        public bool IsCheck2
        {
            get { return _isCheck2; }
            set
            {
                if (_isCheck2 == value) return;
                _isCheck2 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Second slot. It is filled whenever Mymode is anything other than 1, including the
        /// initial 0.
        /// </summary>
        private ImageSource _homeimage2;
        public ImageSource Homeimage2
        {
            get { return _homeimage2; }
            set
            {
                if (Equals(_homeimage2, value)) return;
                _homeimage2 = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _homebitmap2;
        public SKBitmap Homebitmap2
        {
            get { return _homebitmap2; }
            set
            {
                if (Equals(_homebitmap2, value)) return;
                _homebitmap2 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set to 1 by ItemPick and to 2 by ItemPick2. OnNavigatingTo does not reset it, so the
        /// last choice carries over to later visits.
        /// </summary>
        private int _mymode;
        public int Mymode
        {
            get { return _mymode; }
            set
            {
                if (_mymode == value) return;
                _mymode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each command is created on first access and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        private DelegateCommand _browseCommand;
        public DelegateCommand BrowseCommand => _browseCommand ?? (_browseCommand = new DelegateCommand(ItemBrowse));

        private DelegateCommand _detectCommand;
        public DelegateCommand DetectCommand => _detectCommand ?? (_detectCommand = new DelegateCommand(ItemDetection));

        private DelegateCommand _pickCommand;
        public DelegateCommand PickCommand => _pickCommand ?? (_pickCommand = new DelegateCommand(ItemPick));

        private DelegateCommand _pick2Command;
        public DelegateCommand Pick2Command => _pick2Command ?? (_pick2Command = new DelegateCommand(ItemPick2));

        private DelegateCommand _cameraCommand;
        public DelegateCommand CameraCommand => _cameraCommand ?? (_cameraCommand = new DelegateCommand(ItemCamera));

        public MiripPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Pilih Photo Kamu";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
        }

        /// <summary>
        /// Picks a gallery photo, scaled by the plugin to at most 500 pixels on its longer side,
        /// into the slot selected by Mymode.
        /// </summary>
        private async void ItemBrowse()
        {
            ShowCheck = true;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;

            try
            {
                // Without photo picking the alert is shown and no pick is attempted.
                if(!CrossMedia.Current.IsPickPhotoSupported)
                {
                    _pageDialogService.DisplayAlertAsync("Photos Not Supported", "Permission not granted to photos", "OK");
                    return;
                }

                var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    MaxWidthHeight = 500,
                    PhotoSize = PhotoSize.MaxWidthHeight,
                });
                // A cancelled pick returns without touching either slot.
                if (file == null) return;

                // Example: after Pick2Command, Mymode is 2 and the photo goes to the second slot.
                // Before either pick command runs, Mymode is 0, so the photo also goes to the
                // second slot.
                if(Mymode == 1)
                {
                    // The lambda calls GetStream each time the image source asks for data, and
                    // decoding below opens its own stream.
                    Homeimage = ImageSource.FromStream(()=>{ return file.GetStream(); });
                    // If decoding throws, the exception is swallowed and Homebitmap keeps its
                    // earlier value while Homeimage already shows the new photo.
                    try
                    {
                        Homebitmap = SKBitmap.Decode(file.GetStream());
                    }
                    catch(System.Exception exc)
                    {

                    }
                }
                else
                {
                    Homeimage2 = ImageSource.FromStream(() => { return file.GetStream(); });
                    try
                    {
                        Homebitmap2 = SKBitmap.Decode(file.GetStream());
                    }
                    catch (System.Exception exc)
                    {

                    }
                }
            }
            catch(System.Exception exc)
            {
                // Any exception from the pick itself lands here and shows a general alert instead
                // of propagating out of the async void method.
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        /// <summary>
        /// Runs face detection on both slots, compares the two ids, and navigates only when a
        /// comparison result is returned.
        /// </summary>
        private async void ItemDetection()
        {
            ShowCheck = false;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            IsCheck = true;
            IsCheck2 = true;

            // The face ids come from the display ImageSources, so a slot still showing the
            // placeholder from OnNavigatingTo is what gets sent.
            string myface1 = await DependencyService.Get<IFaceService>().GetFaceid(Homeimage);
            string myface2 = await DependencyService.Get<IFaceService>().GetFaceid(Homeimage2);
            // This returns null on an error reply or any request or parse failure; then the busy
            // flags are cleared and the user stays on this page.
            var similar = await GetSimilars(myface1,myface2);
            if (similar == null)
            {
                IsCheck = false;
                IsCheck2 = false;
                return;
            }
            // Cleared only on a successful comparison, just before navigating.
            Settings.ShowMe = false;
            

            // These keys are read by ResultMiripViewModel.OnNavigatingTo, so renaming one side
            // breaks the cast there.
            var nav = new NavigationParameters();
            nav.Add("bitmap", Homebitmap);
            nav.Add("bitmap2", Homebitmap2);
            nav.Add("persisted", similar);

            await _navigationService.NavigateAsync("ResultMirip",nav);

            // The busy flags are cleared only after the navigation call completes.
            IsCheck = false;
            IsCheck2 = false;
        }

        /// <summary>
        /// Only changes visible controls and targets the first slot; no photo is chosen until
        /// browse or camera runs.
        /// </summary>
        private async void ItemPick()
        {
            ShowCheck = false;
            ShowGallery = true;
            ShowPick = false;
            ShowCamera = true;

            Mymode = 1;
        }

        /// <summary>
        /// Same as ItemPick but targets the second slot.
        /// </summary>
        private async void ItemPick2()
        {
            ShowCheck = false;
            ShowGallery = true;
            ShowPick = false;
            ShowCamera = true;

            Mymode = 2;
        }

        /// <summary>
        /// Takes a camera photo, limited to 500 pixels on its longer side, into the slot selected
        /// by Mymode, with the same slot handling as ItemBrowse.
        /// </summary>
        private async void ItemCamera()
        {
            ShowCheck = true;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;

            try
            {
                // Initialize is awaited before the support checks and TakePhotoAsync, so the plugin
                // is ready before it reports support or the capture is requested.
                await CrossMedia.Current.Initialize();

                // Both the support check and the camera availability check show the same alert and
                // return without capturing.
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

                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    MaxWidthHeight = 500,
                    PhotoSize = PhotoSize.MaxWidthHeight,
                });
                // A cancelled capture leaves both slots as they were.
                if (file == null) return;

                if(Mymode == 1)
                {
                    Homeimage = ImageSource.FromStream(() => { return file.GetStream(); });
                    try
                    {
                        // As in ItemBrowse, a decode failure is swallowed and the previous bitmap
                        // stays.
                        Homebitmap = SKBitmap.Decode(file.GetStream());
                    }
                    catch (System.Exception exc)
                    {

                    }
                }
                else
                {
                    Homeimage2 = ImageSource.FromStream(() => { return file.GetStream(); });
                    try
                    {
                        Homebitmap2 = SKBitmap.Decode(file.GetStream());
                    }
                    catch (System.Exception exc)
                    {

                    }
                }
                
            }
            catch (System.Exception exc)
            {
                // Failures from Initialize, the checks or the capture all end here with the
                // general alert.
                _pageDialogService.DisplayAlertAsync("Fitur Problem", "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        /// <summary>
        /// Posts two face ids to the verify endpoint and deserializes the reply into Similar. An
        /// error reply and every exception are turned into a null result.
        /// </summary>
        private async Task<Similar> GetSimilars(string faceid1, string faceid2)
        {
            using HttpClient httpClient = new HttpClient();
            // The subscription key header comes from Seting on every call, because each call
            // builds its own client.
            httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Seting.faceapi_key);

            // The endpoint from Seting is passed through Seting.Url, and "/verify" is then
            // appended.
            string uri = Seting.Url(Seting.faceapi_endpoint) + "/verify";

            // The ids are inserted as they are. Example: "a" and "b" give {"faceId1": "a",
            // "faceId2": "b"}.
            string json = "{\"faceId1\": \"" + faceid1 + "\", \"faceId2\": \"" + faceid2 + "\"}";

            try
            {
                StringContent content = new StringContent(json, Encoding.UTF8, "application/json");
                using var response = await httpClient.PostAsync(uri, content);
                // Any non-success status gives null, which ItemDetection treats like a failure and
                // does not navigate.
                if (!response.IsSuccessStatusCode) return null;
                return JsonConvert.DeserializeObject<Similar>(await response.Content.ReadAsStringAsync());

            }
            catch (HttpRequestException httpRequestException)
            {
                return null;

            }
            catch (NullReferenceException exception)
            {
                return null;

            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Each visit resets the visibility and busy flags and puts the placeholder file into both
        /// image slots. Homebitmap, Homebitmap2 and Mymode keep their earlier values.
        /// </summary>
        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            ShowCheck = false;
            ShowGallery = false;
            ShowPick = true;
            ShowCamera = false;
            IsCheck = false;
            IsCheck2 = false;
            Homeimage = ImageSource.FromFile("unknown.jpg");
            Homeimage2 = ImageSource.FromFile("unknown.jpg");
        }
    }
}
