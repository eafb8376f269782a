/*
 * Builds a shareable look-alike card. Navigation hands over the user's bitmap and a Similar array,
 * and images for the first three matches are then downloaded one by one. The paint command draws a
 * 2x2 grid: the photo cropped to a centered square at top-left, the matches in the other tiles,
 * and a dark band on each match with its name and a colored confidence percentage, plus a footer.
 * Each paint overwrites share.png in local app data, and the browse command hands that same file
 * to the share service. So sharing only finds a file after a paint has saved one.
 */
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Myapp.Data;
using Myapp.Services;
using Newtonsoft.Json;
using Plugin.Settings;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class ResultPageViewModel : ViewModelBase
    {
        #region Attributes

        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;

        private ImageSource resultimage;
        private string resultdesc;
        private SKBitmap resultbitmap;

        /// <summary>
        /// Matches in display order. Indices 0, 1 and 2 feed the top-right, bottom-left and
        /// bottom-right tiles, so painting and navigation both need at least three entries.
        /// </summary>
        private Similar[] persisted;

		/// <summary>
		/// Match images stay null until their download returns and remain null if it fails.
		/// </summary>
		private SKBitmap bitmap1;
        private SKBitmap bitmap2;
        private SKBitmap bitmap3;

        /// <summary>
        /// True from the start of OnNavigatingTo until all three downloads have returned.
        /// </summary>
        private bool ischeck;
        
        /// <summary>
        /// Overwritten with the canvas size at the start of every paint. These defaults only hold
        /// before the first paint.
        /// </summary>
        private int bWidth = 100;
        private int bHeight = 100;

        /// <summary>
        /// Pixel gap between tiles. The tile size is recomputed from the canvas width on every
        /// paint.
        /// </summary>
        private int space = 5;
        private int size = 100;


        #endregion

        #region Properties

        public ImageSource Resultimage
        {
            get { return resultimage; }
            set
            {
                if (Equals(resultimage, value))
                {
                    return;
                }
                resultimage = value;
                OnPropertyChanged(nameof(Resultimage));
            }
        }
        public string Resultdesc
        {
            get { return resultdesc; }
            set
            {
                if (string.Equals(resultdesc, value, StringComparison.Ordinal))
                {
                    return;
                }
                resultdesc = value;
                OnPropertyChanged(nameof(Resultdesc));
            }
        }
        public SKBitmap Resultbitmap
        {
            get { return resultbitmap; }
            set
            {
                if (Equals(resultbitmap, value))
                {
                    return;
                }
                resultbitmap = value;
                OnPropertyChanged(nameof(Resultbitmap));
            }
        }

        /// <summary>
        /// Arrays compare by reference, so assigning a new array with identical contents still
        /// raises PropertyChanged.
        /// </summary>
        public Similar[] Persisted
        {
            get { return persisted; }
            set
            {
                if (Equals(persisted, value))
                {
                    return;
                }
                persisted = value;
                OnPropertyChanged(nameof(Persisted));
            }
        }

		public SKBitmap Bitmap1
        {
            get { return bitmap1; }
            set
            {
                if (Equals(bitmap1, value))
                {
                    return;
                }
                bitmap1 = value;
                OnPropertyChanged(nameof(Bitmap1));
            }
        }

        public SKBitmap Bitmap2
        {
            get { return bitmap2; }
            set
            {
                if (Equals(bitmap2, value))
                {
                    return;
                }
                bitmap2 = value;
                OnPropertyChanged(nameof(Bitmap2));
            }
        }
        public SKBitmap Bitmap3
        {
            get { return bitmap3; }
            set
            {
                if (Equals(bitmap3, value))
                {
                    return;
                }
                bitmap3 = value;
                OnPropertyChanged(nameof(Bitmap3));
            }
        }

        public bool IsCheck
        {
            get { return ischeck; }
            set
            {
                if (ischeck == value)
                {
                    return;
                }
                ischeck = value;
                OnPropertyChanged(nameof(IsCheck));
            }
        }

        #endregion

        #region Commands

        private DelegateCommand _browseCommand;
        /// <summary>
        /// The command is created on first read and reused after that, so bindings always get the
        /// same instance.
        /// </summary>
        public DelegateCommand BrowseCommand => _browseCommand ?? (_browseCommand = new DelegateCommand(ItemBrowse));

        private DelegateCommand<SKPaintSurfaceEventArgs> _paintingCommand;

        public DelegateCommand<SKPaintSurfaceEventArgs> PaintingCommand =>
            _paintingCommand ?? (_paintingCommand = new DelegateCommand<SKPaintSurfaceEventArgs>(ItemPainting));
        #endregion

        #region Constructor

        /// <summary>
        /// The title goes to page tracking with its spaces removed, via the base OnNavigatedTo. The
        /// base constructor has already advanced the ad counter by this point.
        /// </summary>
        public ResultPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Hasil Mirip Artis";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The shared file exists only after ItemPainting has saved it. A failed save leaves the
        /// earlier file in place, or no file.
        /// </summary>
        void ItemBrowse()
        {
            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "share.png");
            DependencyService.Get<IShareService>().ShareMe(filePath);
        }

        /// <summary>
        /// Painting reads Resultbitmap and Persisted outside any try. Resultbitmap must be set, and
        /// Persisted must hold three entries with parseable confidence, or the paint handler
        /// throws.
        /// </summary>
        async void ItemPainting(SKPaintSurfaceEventArgs e)
        {
            bWidth = e.Info.Width;
            bHeight = e.Info.Height;

            // Two tiles plus the gap fill the width. For example, a 1085-pixel canvas gives
            // 540-pixel tiles placed at x 0 and x 545.
            size = (e.Info.Width - space) / 2;

            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;

            canvas.Clear(SKColors.White);

            // Crops to a square whose side is min(width, height). An 800x600 photo gives a 600
            // square starting at x 100; a 600x800 photo gives one starting at y 100.
            int resSize = Resultbitmap.Width;
            int resStartX = 0;
            int resStartY = 0;

            if (resSize > Resultbitmap.Height)
            {
                resSize = Resultbitmap.Height;
                resStartX = (Resultbitmap.Width - resSize) / 2;
                resStartY = 0;
            }
            else
            {
                resStartX = 0;
                resStartY = (Resultbitmap.Height - resSize) / 2;
            }
            
            // Text metrics scale with the canvas width. At 1000 pixels the font is 45, gap is 20
            // and the band is 120 tall. Confidence baselines sit 60 above each tile's bottom edge
            // and names 20 above it.
            float fontsize = (float)(bWidth * 0.045);

            float gap = (float)(bWidth * 0.02);

            float mygap = gap * 6;
            float vgap = gap * 3;
            
            // Match bitmaps are null until OnNavigatingTo finishes its downloads, and a failed
            // download leaves them null; such a tile stays blank and the others are drawn.
            try
            {

                // The source rectangle picks the centered square and the destination scales it
                // into the top-left tile. Match bitmaps are scaled whole into their tiles.
                canvas.DrawBitmap(Resultbitmap, SKRect.Create(resStartX, resStartY, resSize, resSize), SKRect.Create(0, 0, size, size));
                if (Bitmap1 != null) canvas.DrawBitmap(Bitmap1, SKRect.Create(size + space, 0, size, size));
                if (Bitmap2 != null) canvas.DrawBitmap(Bitmap2, SKRect.Create(0, size + space, size, size));
                if (Bitmap3 != null) canvas.DrawBitmap(Bitmap3, SKRect.Create(size + space, size + space, size, size));

            }
            catch (Exception f) { }
            
            // Black at alpha 85 of 255 is the translucent band behind the white names and colored
            // percentages.
            using var gapPaint = new SKPaint
            {
                Color = new SKColor(0, 0, 0, 85),
                Style = SKPaintStyle.Fill,
            };

            // One band per match tile, mygap tall and flush with the tile's bottom edge. The
            // top-left photo tile gets no band.
            canvas.DrawRect(SKRect.Create((size + space), (size - mygap), size, mygap), gapPaint);
            canvas.DrawRect(SKRect.Create(0, (size + space + size - mygap), size, mygap), gapPaint);
            canvas.DrawRect(SKRect.Create((size + space), (size + space + size - mygap), size, mygap), gapPaint);


            using var text1Paint = new SKPaint
            {
                Color = new SKColor(255, 255, 255),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Left,
                TextSize = fontsize
            };
            
			// Each name is userData, the same value GetBitmap used to fetch that tile's image, so
			// text and picture stay paired by index.
			canvas.DrawText(Persisted[0].userData, new SKPoint((size + space + gap), (size - gap)), text1Paint);
			canvas.DrawText(Persisted[1].userData, new SKPoint(gap, (size + space + size - gap)), text1Paint);
			canvas.DrawText(Persisted[2].userData, new SKPoint((size + space + gap), (size + space + size - gap)), text1Paint);

            using var paintgreen = new SKPaint
            {
                Color = new SKColor(76, 175, 80),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Left,
                FakeBoldText = true,
                TextSize = fontsize
            };

            using var paintyellow = new SKPaint
            {
                Color = new SKColor(255, 235, 59),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Left,
                FakeBoldText = true,
                TextSize = fontsize
            };
            using var paintred = new SKPaint
            {
                Color = new SKColor(244, 67, 54),
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Left,
                FakeBoldText = true,
                TextSize = fontsize
            };

			// Confidence arrives as text with a dot for decimals, so it is parsed with the
			// invariant culture whatever the device's. Above 0.5 is green, above 0.2 yellow,
			// otherwise red.
			if (Double.Parse(Persisted[0].confidence, CultureInfo.InvariantCulture) > 0.5)
            {
				// Invariant "P" formatting multiplies by 100 and keeps two decimals, so 0.734
				// shows as 73.40 %. A value of exactly 0.5 takes the yellow branch, and exactly
				// 0.2 the red one.
				canvas.DrawText(Double.Parse(Persisted[0].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size - vgap)), paintgreen);
			}
			else if (Double.Parse(Persisted[0].confidence, CultureInfo.InvariantCulture) > 0.2)
            {
				canvas.DrawText(Double.Parse(Persisted[0].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size - vgap)), paintyellow);
            }
            else
            {
				canvas.DrawText(Double.Parse(Persisted[0].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size - vgap)), paintred);
            }

            // Same thresholds for the bottom-left tile, whose text starts gap pixels from the left
            // edge.
            if (Double.Parse(Persisted[1].confidence, CultureInfo.InvariantCulture) > 0.5)
            {
				canvas.DrawText(Double.Parse(Persisted[1].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(gap, (size + space + size - vgap)), paintgreen);
            }
            else if (Double.Parse(Persisted[1].confidence, CultureInfo.InvariantCulture) > 0.2)
            {
				canvas.DrawText(Double.Parse(Persisted[1].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(gap, (size + space + size - vgap)), paintyellow);
            }
            else
            {
				canvas.DrawText(Double.Parse(Persisted[1].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint(gap, (size + space + size - vgap)), paintred);
            }

            // Same thresholds for the bottom-right tile, where Persisted[2] is drawn.
            if (Double.Parse(Persisted[2].confidence, CultureInfo.InvariantCulture) > 0.5)
            {
				canvas.DrawText(Double.Parse(Persisted[2].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size + space + size - vgap)), paintgreen);
            }
            else if (Double.Parse(Persisted[2].confidence, CultureInfo.InvariantCulture) > 0.2)
            {
				canvas.DrawText(Double.Parse(Persisted[2].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size + space + size - vgap)), paintyellow);
            }
            else
            {
				canvas.DrawText(Double.Parse(Persisted[2].confidence, CultureInfo.InvariantCulture).ToString("P", CultureInfo.InvariantCulture), new SKPoint((size + space + gap), (size + space + size - vgap)), paintred);
            }

            using var textfoot = new SKPaint
            {
                Color = SKColors.Gray,
                IsAntialias = true,
                Style = SKPaintStyle.Fill,
                TextAlign = SKTextAlign.Center,
                FakeBoldText = true,
                TextSize = fontsize
            };

            // Centered at x = size + 2, since space / 2 is integer division, with its baseline
            // vgap below the grid. It is only visible if the canvas extends that far below the two
            // rows.
            canvas.DrawText("by Mirip Siapa", new SKPoint((size + space / 2), (size + space + size + vgap)), textfoot);
      
            // save the file to disk
            string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "share.png");
            try
            {
                // File.Create overwrites share.png on every paint with a PNG snapshot of
                // everything drawn. Any I/O or encoding failure is ignored and leaves the drawing
                // itself unaffected.
                using (var stream = File.Create(filePath))
                using (var snapshot = surface.Snapshot())
                using (var png = snapshot.Encode(SKEncodedImageFormat.Png, 100))
                {
                    png.SaveTo(stream);
                }
            }
            catch (Exception f)
            { }
        }


        /// <summary>
        /// Reads the "bitmap" and "persisted" parameters; a value of another type fails the cast.
        /// The three downloads run sequentially, each awaited before the next starts, and each
        /// assignment raises PropertyChanged.
        /// </summary>
        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            IsCheck = true;
            Resultbitmap = (SKBitmap)parameters["bitmap"];
            Persisted = (Similar[])parameters["persisted"];

            Bitmap1 = await GetBitmap(Persisted[0].userData);
            Bitmap2 = await GetBitmap(Persisted[1].userData);
            Bitmap3 = await GetBitmap(Persisted[2].userData);

            IsCheck = false;
        }

        /// <summary>
        /// Builds the URI from Seting.Url's result, then userData with only spaces escaped, then
        /// ".jpg"; for example "A B" becomes A%20B.jpg. Any download or decode exception yields
        /// null, and SKBitmap.Decode also returns null for bytes it cannot read. A null url throws
        /// from Replace, which runs before the try.
        /// </summary>
        private async Task<SKBitmap> GetBitmap(string url)
        {
            using HttpClient httpClient = new HttpClient();

            string requestUri = Seting.Url("http://www.contenthost.example/cognitive/") + url.Replace(" ", "%20") + ".jpg";
            try
            {
                return (SKBitmap.Decode(new MemoryStream(await httpClient.GetByteArrayAsync(requestUri))));
            }
            catch(Exception e)
            {
                return null;
            }

        }

        #endregion

    }
}
