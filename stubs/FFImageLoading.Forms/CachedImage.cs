// Stand-in of the cached image view (not served): it hands on to Xamarin.Forms' Image; the
// download size hint is kept but not used.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public double DownsampleHeight { get; set; }
    }
}
