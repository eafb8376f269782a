/*
 * Drives the app's two face pages through the PhoneScreen that StartApp returns, using text
 * commands such as tap, photo and back. The tests check the screen text each command returns, the
 * view model of the page shown, and the PNG that the result pages write to share.png in the local
 * application data folder. The look-alike page must return its closest matches from the names of
 * the photo's own gender, and the compare page must give a verify confidence above 0.5. A picture
 * without a usable face must leave the user on the pick page. One test paints a result view model
 * directly to check the colour given to each confidence.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Myapp.Data;
using Myapp.ViewModels;
using Prism.Navigation;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using StandIn.Screen;
using Xamarin.Forms;
using Xunit;
using static Myapp.Tests.StartTests;

namespace Myapp.Tests
{
    public class FaceJobTests
    {
        /// <summary>
        /// A match's user data must fall in the array of the photo's gender, so each array holds
        /// the names that one of the look-alike searches may return.
        /// </summary>
        private static readonly string[] Men = { "Agus Pratama", "Budi Santoso", "Dedi Kurniawan", "Rizky Hidayat" };
        private static readonly string[] Women = { "Ayu Wulandari", "Putri Maharani", "Rina Susanti", "Siti Rahayu" };

        /// <summary>
        /// Second pictures from the more folder, so the photo picked is a different picture of a
        /// person than the ones the matches come from.
        /// </summary>
        private static string Face(string name) => Path.Combine(AppContext.BaseDirectory, "data", "faces", "more", name + " 2.jpg");

        private static string SharePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "share.png");

        /// <summary>
        /// Casts the main page to a NavigationPage and reads the current page's binding context;
        /// the cast throws if the page shown does not have a view model of type T.
        /// </summary>
        private static T ShownViewModel<T>() => (T)((NavigationPage)Application.Current.MainPage).CurrentPage.BindingContext;

        private static Similar[] LookAlike(string picture, out PhoneScreen screen)
        {
            screen = StartApp();
            screen.Do("tap Mirip Artis");
            screen.Do("tap Pilih Photo");
            screen.Do("photo " + picture);
            screen.Do("tap Gallery");
            // Deleting first makes sure the file checked after Ayo Share was written in this run;
            // File.Delete does nothing when the file is absent.
            File.Delete(SharePath);

            var text = screen.Do("tap Cek Mirip");

            Assert.StartsWith("== Hasil Mirip Artis ==", text);
            Assert.DoesNotContain("error", text);
            Assert.Contains("share sheet: the file " + SharePath, screen.Do("tap Ayo Share"));
            // Persisted is the array of matches the result page was given.
            return ShownViewModel<ResultPageViewModel>().Persisted;
        }

        [Fact]
        public void TheLookAlikeFindsTheThreeClosestNamedMatchesAndWritesTheCollage()
        {
            var matches = LookAlike(Face("Budi Santoso"), out var screen);

            // Three matches: the best is the photo's own person, and every one comes from the
            // men's names.
            Assert.Equal(3, matches.Length);
            Assert.Equal("Budi Santoso", matches[0].userData);
            Assert.All(matches, m => Assert.Contains(m.userData, Men));
            using (var collage = SKBitmap.Decode(SharePath))
            {
                // The collage is 720 wide. x 358 falls in the white gap between the left and right
                // tiles, and x 540 falls inside the top-right tile.
                Assert.Equal(720, collage.Width);
                Assert.Equal(SKColors.White, collage.GetPixel(358, 100));
                Assert.NotEqual(SKColors.White, collage.GetPixel(540, 100));
            }

            // Once the page is left, its canvas is no longer repainted.
            screen.Do("back");
            // Deleted again, so a file found after the next pick could only come from a repaint.
            File.Delete(SharePath);
            screen.Do("tap Pilih Photo");
            Assert.False(File.Exists(SharePath));
        }

        [Fact]
        public void AWomansPhotoIsMatchedAgainstTheWomensList()
        {
            var matches = LookAlike(Face("Siti Rahayu"), out _);

            Assert.Equal("Siti Rahayu", matches[0].userData);
            Assert.All(matches, m => Assert.Contains(m.userData, Women));
        }

        [Fact]
        public void TheCompareShowsBothPhotosWithTheVerifyConfidence()
        {
            var screen = StartApp();
            screen.Do("tap Cek Kemiripan");
            screen.Do("tap Pilih Photo 1");
            screen.Do("photo " + Face("Budi Santoso"));
            screen.Do("tap Gallery");
            screen.Do("tap Pilih Photo 2");
            // The second photo is the same person's list picture, so the two must verify as one.
            screen.Do("photo " + Path.Combine(AppContext.BaseDirectory, "data", "faces", "indomale", "Budi Santoso.jpg"));
            // The Cek Mirip button is shown once the second photo is picked.
            Assert.Contains("[Cek Mirip]", screen.Do("tap Gallery"));
            File.Delete(SharePath);

            Assert.StartsWith("== Hasil Kemiripan ==", screen.Do("tap Cek Mirip"));

            var result = ShownViewModel<ResultMiripViewModel>();
            // The confidence is a dot-decimal string, so it is parsed with the invariant culture
            // whatever the current culture is.
            Assert.True(double.Parse(result.Persisted.confidence, CultureInfo.InvariantCulture) > 0.5);
            using (var picture = SKBitmap.Decode(SharePath))
            {
                // x 358 is the white gap between the two photos, while x 100 and x 600 fall inside
                // the left and right photos.
                Assert.Equal(SKColors.White, picture.GetPixel(358, 100));
                Assert.NotEqual(SKColors.White, picture.GetPixel(100, 100));
                Assert.NotEqual(SKColors.White, picture.GetPixel(600, 100));
            }
            Assert.Contains("share sheet: the file " + SharePath, screen.Do("tap Ayo Share"));

            // Once the page is left, its canvas is no longer repainted.
            screen.Do("back");
            File.Delete(SharePath);
            screen.Do("tap Pilih Photo 1");
            Assert.False(File.Exists(SharePath));
        }

        [Fact]
        public void APictureWithNoFaceLeavesEachFaceJobOnItsPage()
        {
            var screen = StartApp();
            screen.Do("tap Mirip Artis");
            screen.Do("tap Pilih Photo");
            // A plain orange picture, 800 by 600 by its arguments, so no face can be found in it.
            screen.Do("photo " + Picture(800, 600, SKColors.Orange));
            screen.Do("tap Gallery");

            var text = screen.Do("tap Cek Mirip");

            // A face job that finds no face must end like this: still on the pick page, not busy
            // and with no error.
            Assert.StartsWith("== Pilih Photo Kamu ==", text);
            Assert.DoesNotContain("(busy)", text);
            Assert.DoesNotContain("error", text);

            // The compare with a second photo left as the placeholder: verify answers an error.
            screen = StartApp();
            screen.Do("tap Cek Kemiripan");
            screen.Do("tap Pilih Photo 1");
            screen.Do("photo " + Face("Budi Santoso"));
            screen.Do("tap Gallery");

            text = screen.Do("tap Cek Mirip");

            Assert.StartsWith("== Pilih Photo Kamu ==", text);
            Assert.DoesNotContain("(busy)", text);
            Assert.DoesNotContain("error", text);
        }

        [Fact]
        public void EachMatchsConfidenceTakesTheColourOfItsThreshold()
        {
            StartApp();
            // Built by hand, outside navigation, and given its parameters through OnNavigatingTo
            // as navigation would give them.
            var result = new ResultPageViewModel(null, null);
            var photo = new SKBitmap(100, 100);
            photo.Erase(SKColors.Gray);
            result.OnNavigatingTo(new NavigationParameters
            {
                { "bitmap", photo },
                { "persisted", new[] { new Similar { userData = "a", confidence = "0.51" }, new Similar { userData = "b", confidence = "0.5" }, new Similar { userData = "c", confidence = "0.2" } } },
            });
            var info = new SKImageInfo(720, 1024);
            var culture = CultureInfo.CurrentCulture;
            using (var surface = SKSurface.Create(info))
            {
                // A phone set to Indonesian writes decimals with a comma; the confidence comes with a dot.
                CultureInfo.CurrentCulture = new CultureInfo("id-ID");
                // The finally block restores the culture even if painting throws, so later tests
                // keep the culture they started with.
                try { result.PaintingCommand.Execute(new SKPaintSurfaceEventArgs(surface, info)); }
                finally { CultureInfo.CurrentCulture = culture; }
                using (var painted = SKBitmap.FromImage(surface.Snapshot()))
                {
                    // The three match tiles: top right, bottom left, bottom right; their text is in the band at each tile's foot.
                    Assert.True(Holds(painted, new SKRectI(362, 237, 720, 357), new SKColor(76, 175, 80)));
                    Assert.True(Holds(painted, new SKRectI(0, 599, 357, 719), new SKColor(255, 235, 59)));
                    Assert.True(Holds(painted, new SKRectI(362, 599, 720, 719), new SKColor(244, 67, 54)));
                    // The 0.51 tile holds the first colour but not the second, while 0.5 takes the
                    // second colour: a colour boundary lies between 0.5 and 0.51.
                    Assert.False(Holds(painted, new SKRectI(362, 237, 720, 357), new SKColor(255, 235, 59)));
                }
            }
        }

        private static bool Holds(SKBitmap bitmap, SKRectI area, SKColor colour)
        {
            // Scans the area with Right and Bottom excluded and stops at the first pixel equal to
            // the colour. Because the match is exact, at least one text pixel must be painted in
            // the full colour, not only blended edge pixels.
            for (var y = area.Top; y < area.Bottom; y++)
                for (var x = area.Left; x < area.Right; x++)
                    if (bitmap.GetPixel(x, y) == colour)
                        return true;
            return false;
        }

        [Fact]
        public void ACancelledPickLeavesThePageAsItWas()
        {
            var screen = StartApp();
            screen.Do("tap Mirip Artis");
            screen.Do("tap Pilih Photo");
            screen.Do("photo " + Picture(800, 600, SKColors.Orange));
            screen.Do("tap Gallery");
            screen.Do("tap Pilih Photo");

            // The second pick gets no photo command before Gallery, so it is cancelled. The first
            // picture must still be shown, at 500 by 375: the 800 by 600 picture scaled to 500
            // wide with its 4:3 shape kept.
            var text = screen.Do("tap Gallery");

            Assert.Contains("image: picture 500x375", text);
            Assert.DoesNotContain("error", text);
            Assert.DoesNotContain("alert", text);
        }
    }
}
