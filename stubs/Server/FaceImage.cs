// Stand-in of the face service's recognition, not face recognition: it decodes the picture with
// SkiaSharp and measures plain pixel statistics. The "face" is the box of the pixels that differ
// from the picture's border colour (none when no pixel does); its print is a 16x16 grey-scale
// thumbnail of the box's inner part (eyes, nose, mouth), and two faces are as alike as their
// thumbnails correlate. Age grows with the share of grey or white (hair) pixels in the top of the
// box, and a little with its darkness; gender is "female" when warm tones (red over blue) prevail
// in the picture; exposure is the box's mean brightness. The other attributes are measured in
// bands of the box against its skin colour (the cheeks' mean), see MeasureAttributes.
using System.Text.Json.Nodes;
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
        JsonObject attributes;

        /// <summary>What Read gives for a picture where nothing stands out from the border colour.</summary>
        public static readonly FaceImage None = new();

        /// <summary>The face in the picture (in targetFace's box when given), None when there is none, or null when the bytes don't decode.</summary>
        public static FaceImage Read(byte[] picture, int[] targetFace = null)
        {
            using var codec = picture == null || picture.Length == 0 ? null : SKCodec.Create(new SKMemoryStream(picture));
            using var bitmap = codec == null ? null : SKBitmap.Decode(codec);
            if (bitmap == null || bitmap.Width < 8 || bitmap.Height < 8)
                return null;
            var pixels = bitmap.Pixels;
            int w = bitmap.Width, h = bitmap.Height;
            var face = new FaceImage();
            var border = Mean(Enumerable.Range(0, h).SelectMany(y => Enumerable.Range(0, w).Where(x => y == 0 || y == h - 1 || x == 0 || x == w - 1)
                .Select(x => pixels[y * w + x])));
            if (targetFace != null && targetFace.Length == 4)
                (face.Left, face.Top, face.Width, face.Height) = Clip(targetFace[0], targetFace[1], targetFace[2], targetFace[3], w, h);
            else if (!face.FindBox(pixels, w, h, border))
                return None;
            face.Measure(pixels, w);
            face.MeasureAttributes(pixels, w, border);
            return face;
        }

        static (int, int, int, int) Clip(int left, int top, int width, int height, int w, int h)
        {
            left = Math.Clamp(left, 0, w - 1);
            top = Math.Clamp(top, 0, h - 1);
            return (left, top, Math.Clamp(width, 1, w - left), Math.Clamp(height, 1, h - top));
        }

        static SKColor Mean(IEnumerable<SKColor> colours)
        {
            long r = 0, g = 0, b = 0, n = 0;
            foreach (var p in colours) {
                r += p.Red; g += p.Green; b += p.Blue; n++;
            }
            return n == 0 ? SKColors.Black : new SKColor((byte)(r / n), (byte)(g / n), (byte)(b / n));
        }

        bool FindBox(SKColor[] pixels, int w, int h, SKColor border)
        {
            int minX = w, minY = h, maxX = -1, maxY = -1;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    if (Distance(pixels[y * w + x], border) > 60) {
                        minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                        minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                    }
            (Left, Top, Width, Height) = (minX, minY, maxX - minX + 1, maxY - minY + 1);
            return maxX >= 0;
        }

        static int Distance(SKColor a, SKColor b) => Math.Abs(a.Red - b.Red) + Math.Abs(a.Green - b.Green) + Math.Abs(a.Blue - b.Blue);

        static double Grey(SKColor p) => 0.299 * p.Red + 0.587 * p.Green + 0.114 * p.Blue;

        void Measure(SKColor[] pixels, int w)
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

        /// <summary>The asked-for attributes (by their names in returnFaceAttributes) of those measured.</summary>
        public JsonObject Attributes(ISet<string> wanted)
            => new(attributes.Where(a => wanted.Contains(a.Key)).Select(a => KeyValuePair.Create(a.Key, a.Value?.DeepClone())));

        /// <summary>The pixels of a band of the box, its edges given as shares of the box's height and width.</summary>
        IEnumerable<(int X, int Y, SKColor P)> Band(SKColor[] pixels, int w, double top, double bottom, double left = 0, double right = 1)
        {
            for (int y = Top + (int)(Height * top); y < Top + (int)(Height * bottom); y++)
                for (int x = Left + (int)(Width * left); x < Left + (int)(Width * right); x++)
                    yield return (x, y, pixels[y * w + x]);
        }

        static string HairColour(SKColor p)
        {
            int max = Math.Max(p.Red, Math.Max(p.Green, p.Blue)), min = Math.Min(p.Red, Math.Min(p.Green, p.Blue));
            if (max < 80) return "black";
            if (max - min < 30) return max > 200 ? "white" : "gray";
            if (p.Red >= p.Green && p.Green >= p.Blue) return p.Red > 2 * p.Green ? "red" : max > 170 ? "blond" : "brown";
            return "other";
        }

        void MeasureAttributes(SKColor[] pixels, int w, SKColor border)
        {
            var skin = Mean(Band(pixels, w, 0.5, 0.62, 0.25, 0.75).Select(b => b.P));
            bool IsSkin(SKColor p) => Distance(p, skin) <= 60;
            bool IsFeature(SKColor p) => !IsSkin(p) && Distance(p, border) > 60;
            double Share(IEnumerable<(int X, int Y, SKColor P)> band, Func<SKColor, bool> test) => band.Select(b => test(b.P) ? 1.0 : 0).DefaultIfEmpty(0).Average();

            // Hair: the colours of what is not skin in the crown (the top 15 % of the box), ranked by their share; bald is the share of skin there.
            var crown = Band(pixels, w, 0, 0.15).Select(b => b.P).Where(p => Distance(p, border) > 60).ToList();
            var hair = crown.Where(p => !IsSkin(p)).Select(HairColour).ToList();
            double covered = (double)hair.Count(c => c == "other") / Math.Max(1, crown.Count);

            // Noise: the mean second difference of neighbouring pixels' grey along the rows of the box.
            double noise = 0;
            for (int y = Top; y < Top + Height; y++)
                for (int x = Left + 1; x < Left + Width - 1; x++)
                    noise += Math.Abs(2 * Grey(pixels[y * w + x]) - Grey(pixels[y * w + x - 1]) - Grey(pixels[y * w + x + 1]));
            noise = Math.Round(Math.Min(1, noise / Math.Max(1, Height * (Width - 2)) / 32), 2);

            // Smile: how far the middle of the mouth's line lies below its corners, for the mouth's width.
            var mouth = Band(pixels, w, 0.58, 0.78, 0.3, 0.7).Where(b => IsFeature(b.P)).GroupBy(b => b.X)
                .Select(g => (X: g.Key, Y: g.Max(b => b.Y))).OrderBy(c => c.X).ToList();
            int fifth = mouth.Count / 5;
            double smile = fifth == 0 ? 0 : Math.Round(Math.Clamp((mouth.Skip(2 * fifth).Take(mouth.Count - 4 * fifth).Average(c => c.Y)
                - mouth.Take(fifth).Concat(mouth.TakeLast(fifth)).Average(c => c.Y)) / (mouth.Count * 0.15), 0, 1), 2);

            // Head pose: yaw from how far the features lie off the box's middle, roll from the slope between the two eyes.
            var features = Band(pixels, w, 0.25, 0.9, 0.1, 0.9).Where(b => IsFeature(b.P)).ToList();
            var eyes = Band(pixels, w, 0.28, 0.52, 0.15, 0.85).Where(b => IsFeature(b.P)).ToList();
            var leftEye = eyes.Where(b => b.X < Left + Width * 0.45).ToList();
            var rightEye = eyes.Where(b => b.X > Left + Width * 0.55).ToList();

            // Makeup, occlusion and accessories: the colours of the eye, forehead and mouth bands.
            var eyeBand = Band(pixels, w, 0.32, 0.5, 0.2, 0.8).ToList();
            var mouthBand = Band(pixels, w, 0.58, 0.78, 0.3, 0.7).ToList();
            double eyesCovered = Share(eyeBand, p => !IsSkin(p)), mouthCovered = Share(mouthBand, p => !IsSkin(p));
            var accessories = new JsonArray();
            foreach (var (type, confidence) in new[] { ("headwear", covered), ("glasses", eyesCovered), ("mask", mouthCovered) })
                if (confidence >= 0.4)
                    accessories.Add(new JsonObject { ["type"] = type, ["confidence"] = Math.Round(confidence, 2) });

            attributes = new JsonObject {
                ["age"] = Age,
                ["gender"] = Gender,
                ["exposure"] = new JsonObject {
                    ["exposureLevel"] = Brightness < 0.25 ? "underExposure" : Brightness > 0.75 ? "overExposure" : "goodExposure",
                    ["value"] = Brightness },
                ["smile"] = smile,
                ["headPose"] = new JsonObject {
                    ["roll"] = leftEye.Count == 0 || rightEye.Count == 0 ? 0 : Math.Round(180 / Math.PI * Math.Atan2(
                        rightEye.Average(b => b.Y) - leftEye.Average(b => b.Y), rightEye.Average(b => b.X) - leftEye.Average(b => b.X)), 1),
                    ["yaw"] = features.Count == 0 ? 0 : Math.Round(Math.Clamp(180 * (features.Average(b => b.X) - Left - Width / 2.0) / Width, -90, 90), 1) },
                ["hair"] = new JsonObject {
                    ["bald"] = Math.Round((double)(crown.Count - hair.Count) / Math.Max(1, crown.Count), 2),
                    ["invisible"] = covered > 0.5,
                    ["hairColor"] = new JsonArray(hair.GroupBy(c => c).OrderByDescending(g => g.Count()).Select(g => (JsonNode)new JsonObject {
                        ["color"] = g.Key, ["confidence"] = Math.Round((double)g.Count() / hair.Count, 2) }).ToArray()) },
                ["makeup"] = new JsonObject {
                    ["eyeMakeup"] = Share(eyeBand, p => IsFeature(p) && Math.Max(p.Blue, p.Green) > p.Red + 20) > 0.02,
                    ["lipMakeup"] = Share(mouthBand, p => p.Red > 180 && p.Red > 2 * p.Green && p.Red > 2 * p.Blue) > 0.02 },
                ["occlusion"] = new JsonObject {
                    ["eyeOccluded"] = eyesCovered > 0.5,
                    ["foreheadOccluded"] = Share(Band(pixels, w, 0.18, 0.3, 0.3, 0.7), p => !IsSkin(p)) > 0.5,
                    ["mouthOccluded"] = mouthCovered > 0.5 },
                ["accessories"] = accessories,
                ["noise"] = new JsonObject { ["noiseLevel"] = noise < 0.3 ? "low" : noise < 0.7 ? "medium" : "high", ["value"] = noise },
            };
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
