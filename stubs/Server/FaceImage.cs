// Stand-in of the face service's recognition, not face recognition: it decodes the picture with
// SkiaSharp and measures plain pixel statistics. The "face" is the box of the pixels that differ
// from the picture's border colour (the whole picture when none do); its print is a 16x16
// grey-scale thumbnail of the box's inner part (eyes, nose, mouth), and two faces are as alike as
// their thumbnails correlate. Age grows with the share of grey or white (hair) pixels in the top of
// the box, and a little with its darkness; gender is "female" when warm tones (red over blue)
// prevail in the picture; exposure is the box's mean brightness.
using SkiaSharp;

namespace StandIn.Server
{
    public sealed class FaceImage
    {
        const int Side = 16;

        public int Left, Top, Width, Height;
        public double Age, Brightness;
        public string Gender;
        float[] print;

        /// <summary>The face in the picture (in targetFace's box when given), or null when the bytes don't decode.</summary>
        public static FaceImage Read(byte[] picture, int[] targetFace = null)
        {
            using var codec = picture == null || picture.Length == 0 ? null : SKCodec.Create(new SKMemoryStream(picture));
            using var bitmap = codec == null ? null : SKBitmap.Decode(codec);
            if (bitmap == null || bitmap.Width < 8 || bitmap.Height < 8)
                return null;
            var pixels = bitmap.Pixels;
            int w = bitmap.Width, h = bitmap.Height;
            var face = new FaceImage();
            if (targetFace != null && targetFace.Length == 4)
                (face.Left, face.Top, face.Width, face.Height) = Clip(targetFace[0], targetFace[1], targetFace[2], targetFace[3], w, h);
            else
                face.FindBox(pixels, w, h);
            face.Measure(pixels, w, h);
            return face;
        }

        static (int, int, int, int) Clip(int left, int top, int width, int height, int w, int h)
        {
            left = Math.Clamp(left, 0, w - 1);
            top = Math.Clamp(top, 0, h - 1);
            return (left, top, Math.Clamp(width, 1, w - left), Math.Clamp(height, 1, h - top));
        }

        void FindBox(SKColor[] pixels, int w, int h)
        {
            long r = 0, g = 0, b = 0, n = 0;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x += (y == 0 || y == h - 1) ? 1 : w - 1, n++) {
                    var p = pixels[y * w + x];
                    r += p.Red; g += p.Green; b += p.Blue;
                }
            var border = new SKColor((byte)(r / n), (byte)(g / n), (byte)(b / n));
            int minX = w, minY = h, maxX = -1, maxY = -1;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    if (Distance(pixels[y * w + x], border) > 60) {
                        minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                        minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                    }
            (Left, Top, Width, Height) = maxX < 0 ? (0, 0, w, h) : (minX, minY, maxX - minX + 1, maxY - minY + 1);
        }

        static int Distance(SKColor a, SKColor b) => Math.Abs(a.Red - b.Red) + Math.Abs(a.Green - b.Green) + Math.Abs(a.Blue - b.Blue);

        static double Grey(SKColor p) => 0.299 * p.Red + 0.587 * p.Green + 0.114 * p.Blue;

        void Measure(SKColor[] pixels, int w, int h)
        {
            double warm = 0;
            foreach (var p in pixels)
                warm += p.Red - p.Blue;
            Gender = warm / pixels.Length > 0 ? "female" : "male";

            var sums = new double[Side * Side];
            var counts = new int[Side * Side];
            int grey = 0, top = 0;
            double light = 0;
            int innerLeft = Left + Width * 3 / 20, innerWidth = Width * 7 / 10, innerTop = Top + Height / 4, innerHeight = Height * 13 / 20;
            for (int y = Top; y < Top + Height; y++)
                for (int x = Left; x < Left + Width; x++) {
                    var p = pixels[y * w + x];
                    light += Grey(p);
                    if (x >= innerLeft && x < innerLeft + innerWidth && y >= innerTop && y < innerTop + innerHeight) {
                        int cell = (y - innerTop) * Side / innerHeight * Side + (x - innerLeft) * Side / innerWidth;
                        sums[cell] += Grey(p);
                        counts[cell]++;
                    }
                    if (y < Top + Height * 3 / 10) {
                        top++;
                        int max = Math.Max(p.Red, Math.Max(p.Green, p.Blue)), min = Math.Min(p.Red, Math.Min(p.Green, p.Blue));
                        if (max - min < 25 && max > 120)
                            grey++;
                    }
                }
            Brightness = Math.Round(light / (Width * Height) / 255, 2);
            Age = Math.Round(Math.Min(90, 18 + 12 * (1 - Brightness) + 100.0 * grey / Math.Max(1, top)), 1);

            print = new float[Side * Side];
            for (int i = 0; i < print.Length; i++)
                print[i] = (float)(counts[i] == 0 ? 0 : sums[i] / counts[i]);
            var mean = print.Average();
            for (int i = 0; i < print.Length; i++)
                print[i] -= mean;
            var norm = Math.Sqrt(print.Sum(v => (double)v * v));
            for (int i = 0; i < print.Length; i++)
                print[i] = norm == 0 ? 0 : (float)(print[i] / norm);
        }

        /// <summary>How alike two faces are, from 0 to 1: the correlation of their thumbnails, stretched above Floor.</summary>
        public double Similarity(FaceImage other)
        {
            double r = 0;
            for (int i = 0; i < print.Length; i++)
                r += print[i] * other.print[i];
            return Math.Round(Math.Clamp((r - Floor) / (1 - Floor), 0, 1), 5);
        }

        /// <summary>Correlations up to this are taken as no likeness at all.</summary>
        public const double Floor = 0.8;
    }
}
