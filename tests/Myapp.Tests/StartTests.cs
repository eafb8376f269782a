using SkiaSharp;
using StandIn.Screen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Myapp.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The server is built on the first StartApp call and only once per test run, and later
        /// calls reuse its URL.
        /// </summary>
        private static readonly System.Lazy<string> s_server = new System.Lazy<string>(() =>
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // This blocks until the server has started, so the returned URL is reachable.
            StandIn.Server.StandInServer.Build(url).StartAsync().GetAwaiter().GetResult();
            return url;
        });

        /// <summary>Starts the app as the console does, pointed at the stand-in server that this starts once.</summary>
        internal static PhoneScreen StartApp()
        {
            // The URL is set before Start creates the App.
            System.Environment.SetEnvironmentVariable("MYAPP_SERVER", s_server.Value);
            return PhoneScreen.Start(() => new App());
        }

        /// <summary>Writes a picture of the given size and colour to a temporary file.</summary>
        internal static string Picture(int width, int height, SKColor color)
        {
            // The name comes from the size and colour, so the same arguments rewrite the same
            // file.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"myapp-test-{width}x{height}-{color}.jpg");
            using (var bitmap = new SKBitmap(width, height))
            {
                bitmap.Erase(color);
                using (var data = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90))
                    System.IO.File.WriteAllBytes(path, data.ToArray());
            }
            return path;
        }

        [Fact]
        public void TheAppStartsAtTheMenu()
        {
            var text = StartApp().Text;

            Assert.StartsWith("== Pilih Menu Mirip ==", text);
            Assert.Contains("[Mirip Artis]", text);
            Assert.Contains("[Cek Kemiripan]", text);
        }

        [Fact]
        public void TheFirstMenuButtonOpensHomePageAndBackReturns()
        {
            var screen = StartApp();

            var home = screen.Do("tap Mirip Artis");
            Assert.StartsWith("== Pilih Photo Kamu ==", home);
            Assert.Contains("image: unknown.jpg", home);
            Assert.Contains("[Pilih Photo]", home);

            Assert.StartsWith("== Pilih Menu Mirip ==", screen.Do("back"));
        }

        [Fact]
        public void TheSecondMenuButtonOpensMiripPage()
        {
            var text = StartApp().Do("tap Cek Kemiripan");

            Assert.StartsWith("== Pilih Photo Kamu ==", text);
            Assert.Contains("[Pilih Photo 1]", text);
            Assert.Contains("[Pilih Photo 2]", text);
        }

        [Fact]
        public void APictureFromTheGalleryIsShownScaledWithTheCheckButton()
        {
            var screen = StartApp();
            screen.Do("tap Mirip Artis");
            Assert.Contains("[Gallery]", screen.Do("tap Pilih Photo"));
            // The photo command comes before tapping Gallery, which then shows this picture.
            screen.Do("photo " + Picture(800, 600, SKColors.Orange));

            var text = screen.Do("tap Gallery");

            // 800x600 scaled by 0.625 gives 500x375, which keeps the 4:3 ratio.
            Assert.Contains("image: picture 500x375", text);
            Assert.Contains("[Cek Mirip]", text);
        }
    }
}
