// Stand-in of the media plug-in: the gallery and the camera are a device, so the picture they
// hand over is the one last given to the phone's screen stand-in (its `photo <file>` command),
// scaled so that neither side exceeds MaxWidthHeight. None given means the user cancelled.
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize
    {
        MaxWidthHeight
    }

    public class PickMediaOptions
    {
        public int? MaxWidthHeight { get; set; }
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreCameraMediaOptions
    {
        public int? MaxWidthHeight { get; set; }
        public PhotoSize PhotoSize { get; set; }
    }

    public class MediaFile
    {
        private readonly byte[] _data;

        public MediaFile(byte[] data)
        {
            _data = data;
        }

        public Stream GetStream() => new MemoryStream(_data, false);
    }

    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }
        bool IsTakePhotoSupported { get; }
        bool IsCameraAvailable { get; }
        Task<bool> Initialize();
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaStandIn();
    }

    public sealed class MediaStandIn : IMedia
    {
        /// <summary>The picture file that the gallery or camera hands over next; set by the screen stand-in.</summary>
        public static string NextPicture { get; set; }

        public bool IsPickPhotoSupported => true;
        public bool IsTakePhotoSupported => true;
        public bool IsCameraAvailable => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
            => Task.FromResult(HandOver(options?.PhotoSize == PhotoSize.MaxWidthHeight ? options.MaxWidthHeight : null));

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
            => Task.FromResult(HandOver(options?.PhotoSize == PhotoSize.MaxWidthHeight ? options.MaxWidthHeight : null));

        private static MediaFile HandOver(int? maxWidthHeight)
        {
            var path = NextPicture;
            NextPicture = null;
            if (path == null)
                return null;
            var data = File.ReadAllBytes(path);
            using (var bitmap = SKBitmap.Decode(data))
            {
                if (bitmap == null || maxWidthHeight == null || System.Math.Max(bitmap.Width, bitmap.Height) <= maxWidthHeight)
                    return new MediaFile(data);
                var scale = (double)maxWidthHeight.Value / System.Math.Max(bitmap.Width, bitmap.Height);
                var info = new SKImageInfo((int)System.Math.Round(bitmap.Width * scale), (int)System.Math.Round(bitmap.Height * scale));
                using (var scaled = bitmap.Resize(info, SKFilterQuality.High))
                using (var image = SKImage.FromBitmap(scaled))
                using (var encoded = image.Encode(SKEncodedImageFormat.Jpeg, 90))
                    return new MediaFile(encoded.ToArray());
            }
        }
    }
}
