/*
 * Shows the comparison passed in by navigation and saves it as an image for sharing.
 * OnNavigatingTo reads the two bitmaps and the Similar result. Each paint crops both photos to
 * centred squares side by side, then draws a shaded band, the confidence as a coloured percentage
 * and a caption below them. It then writes the whole surface as share.png in local application
 * data. BrowseCommand shares that file, so sharing depends on a paint having written it. GetBitmap
 * downloads and decodes a remote image, returning null on any failure.
 */
using Myapp.Data;
using Myapp.Services;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class ResultMiripViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private ImageSource _resultimage;
        public ImageSource Resultimage
        {
            get { return _resultimage; }
            set
            {
                if (Equals(_resultimage, value)) return;
                _resultimage = value;
                OnPropertyChanged();
            }
        }

        private string _resultdesc;
        public string Resultdesc
        {
            get { return _resultdesc; }
            set
            {
                if (string.Equals(_resultdesc, value, StringComparison.Ordinal)) return;
                _resultdesc = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _resultbitmap;
        public SKBitmap Resultbitmap
        {
            get { return _resultbitmap; }
            set
            {
                if (Equals(_resultbitmap, value)) return;
                _resultbitmap = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the comparison result, whose confidence string is parsed with the invariant
        /// culture each time the surface is painted.
        /// </summary>
        private Similar _persisted;
        public Similar Persisted
        {
            get { return _persisted; }
            set
            {
                if (Equals(_persisted, value)) return;
                _persisted = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _bitmap1;
        public SKBitmap Bitmap1
        {
            get { return _bitmap1; }
            set
            {
                if (Equals(_bitmap1, value)) return;
                _bitmap1 = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _bitmap2;
        public SKBitmap Bitmap2
        {
            get { return _bitmap2; }
            set
            {
                if (Equals(_bitmap2, value)) return;
                _bitmap2 = value;
                OnPropertyChanged();
            }
        }

        private SKBitmap _bitmap3;
        public SKBitmap Bitmap3
        {
            get { return _bitmap3; }
            set
            {
                if (Equals(_bitmap3, value)) return;
                _bitmap3 = value;
                OnPropertyChanged();
            }
        }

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

        private SKBitmap _resultbitmap2;
        public SKBitmap Resultbitmap2
        {
            get { return _resultbitmap2; }
            set
            {
                if (Equals(_resultbitmap2, value)) return;
                _resultbitmap2 = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Shares the file path that ItemPainting writes to.
        /// </summary>
        private DelegateCommand _browseCommand;
        public DelegateCommand BrowseCommand => _browseCommand ?? (_browseCommand = new DelegateCommand(ItemBrowse));

        /// <summary>
        /// Receives the paint arguments of the canvas view each time it paints.
        /// </summary>
        private DelegateCommand<SKPaintSurfaceEventArgs> _paintingCommand;
        public DelegateCommand<SKPaintSurfaceEventArgs> PaintingCommand => _paintingCommand ?? (_paintingCommand = new DelegateCommand<SKPaintSurfaceEventArgs>(ItemPainting));

        public ResultMiripViewModel(INavigationService navigationService, IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Hasil Kemiripan";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
        }

        /// <summary>
        /// Passes the path of the last saved snapshot to the share service and does not check that
        /// the file exists.
        /// </summary>
        private void ItemBrowse()
        {
            string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "share.png");
            DependencyService.Get<IShareService>().ShareMe(filename);
        }

        /// <summary>
        /// These start at 100 and are replaced from the canvas size on each paint. The gap between
        /// the photos stays fixed at 5.
        /// </summary>
        private int bWidth = 100;
        private int bHeight = 100;
        private int space = 5;
        private int size = 100;

        /// <summary>
        /// All layout sizes come from the canvas width, so the composition scales with the view.
        /// Both result bitmaps and Persisted must be set before the first paint.
        /// </summary>
        private async void ItemPainting(SKPaintSurfaceEventArgs args)
        {
            bWidth = args.Info.Width;
            bHeight = args.Info.Height;
            // Integer division: a canvas 1005 wide gives size 500, so the second photo starts at x
            // 505.
            size = (args.Info.Width - space) / 2;

            var surface = args.Surface;
            var canvas = surface.Canvas;

            canvas.Clear(SKColors.White);

            int croppedWidth = Resultbitmap.Width;
            int xCropped = 0;
            int yCropped = 0; 

            // Takes the largest centred square. Example: 640x480 gives side 480 at x 80, y 0. A
            // 480x640 image gives side 480 at x 0, y 80.
            if (croppedWidth > Resultbitmap.Height)
            {
                croppedWidth = Resultbitmap.Height;
                xCropped = (Resultbitmap.Width - croppedWidth) / 2;
                yCropped = 0;
            }
            else
            {
                xCropped = 0;
                yCropped = (Resultbitmap.Height - croppedWidth) / 2;
            }

            // Same centred-square crop for the second photo.
            int croppedWidth2 = Resultbitmap2.Width;
            int xCropped2 = 0;
            int yCropped2 = 0;

            if (croppedWidth2 > Resultbitmap2.Height)
            {
                croppedWidth2 = Resultbitmap2.Height;
                xCropped2 = (Resultbitmap2.Width - croppedWidth2) / 2;
                yCropped2 = 0;
            }
            else
            {
                xCropped2 = 0;
                yCropped2 = (Resultbitmap2.Height - croppedWidth2) / 2;
            }

            // Example with width 1005: text size 60.3, padding 20.1, paddingBottom 120.6,
            // marginBottom 80.4 and caption size about 45.2.
            float tops = (float)(bWidth * 0.06);
            float padding = (float)(bWidth * 0.02);
            float paddingBottom = padding * 6;
            float marginBottom = padding * 4;
            float fonttext = (float)(bWidth * 0.045);

            try
            {
                // The cropped square of each photo is scaled into a size-by-size square. Any
                // drawing exception is swallowed, and painting continues with the text.
                canvas.DrawBitmap(Resultbitmap, SKRect.Create(xCropped, yCropped, croppedWidth, croppedWidth), SKRect.Create(0, 0, size, size));
                canvas.DrawBitmap(Resultbitmap2, SKRect.Create(xCropped2, yCropped2, croppedWidth2, croppedWidth2), SKRect.Create(size + space, 0, size, size));
            }
            catch (Exception e)
            {

            }

            using var shadowpaint = new SKPaint()
            {
                Color = new SKColor(0, 0, 0, 34),
                Style = SKPaintStyle.Fill
            };

            // A translucent band starts just below the photos and spans both photos plus the gap,
            // with a height of marginBottom plus padding.
            canvas.DrawRect(SKRect.Create(0, size + space, size + space + size, marginBottom + padding), shadowpaint);

            using var paintgreen = new SKPaint()
            {
                Color = new SKColor(76, 175, 80),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Center,
                FakeBoldText = true,
                TextSize = tops
            };

            using var paintyellow = new SKPaint()
            {
                Color = new SKColor(255, 235, 59),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Center,
                FakeBoldText = true,
                TextSize = tops
            };

            using var paintred = new SKPaint()
            {
                Color = new SKColor(244, 67, 54),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Center,
                FakeBoldText = true,
                TextSize = tops
            };

            // A value above 0.5 is green, above 0.2 yellow, and anything else red. Exactly 0.5 is
            // yellow and exactly 0.2 is red.
            if (double.Parse(Persisted.confidence, CultureInfo.InvariantCulture) > 0.5)
            {
                // The text is centred on the gap between the photos (5/2 is 2 in integer math) and
                // sits on a baseline marginBottom below the photos. Example: 0.73 is shown as 73
                // percent with two decimals.
                canvas.DrawText(double.Parse(Persisted.confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(size + (space / 2), size + marginBottom), paintgreen);

            }
            else if(double.Parse(Persisted.confidence, CultureInfo.InvariantCulture) > 0.2)
            {
                canvas.DrawText(double.Parse(Persisted.confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(size + (space / 2), size + marginBottom), paintyellow);

            }
            else
            {
                canvas.DrawText(double.Parse(Persisted.confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(size + (space / 2), size + marginBottom), paintred);

            }

            using var brandpaint = new SKPaint()
            {
                Color = SKColors.Gray,
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Center,
                FakeBoldText = true,
                TextSize = fonttext
            };

            // The caption sits paddingBottom below the percentage baseline, centred on the same x.
            canvas.DrawText("by Mirip Siapa", new SKPoint(size + (space / 2), size + paddingBottom + marginBottom), brandpaint);

            // This is the same path ItemBrowse shares, so every paint overwrites the file it
            // sends.
            string filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "share.png");

            try
            {
                // The snapshot captures everything drawn so far, and the PNG is encoded at quality
                // 100. Failures to write the file are swallowed.
                using (Stream stream = File.Create(filename))
                using (var snapshot = surface.Snapshot())
                using (var png = snapshot.Encode(SKEncodedImageFormat.Png, 100))
                {
                    png.SaveTo(stream);
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// The keys and types must match what MiripPageViewModel.ItemDetection passes. A missing or
        /// different value makes the casts fail.
        /// </summary>
        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            IsCheck = true;
            Resultbitmap = (SKBitmap)parameters["bitmap"];
            Resultbitmap2 = (SKBitmap)parameters["bitmap2"];
            Persisted = (Similar)parameters["persisted"];
            IsCheck = false;
        }

        /// <summary>
        /// Builds the request address by replacing spaces in the name with %20 and appending
        /// ".jpg". It returns null if the download or decoding throws.
        /// </summary>
        private async Task<SKBitmap> GetBitmap(string url)
        {
            using HttpClient httpClient = new HttpClient();
            string requestUri = "http://www.photos.example/cognitive/" + url.Replace(" ", "%20") + ".jpg";
            try
            {
                return SKBitmap.Decode(new MemoryStream(await httpClient.GetByteArrayAsync(requestUri)));

            }
            catch (Exception e)
            {
                return null;
            }
        }
    }
}
