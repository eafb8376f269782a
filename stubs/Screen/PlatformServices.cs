// Part of the phone-screen stand-in: the platform services that Xamarin.Forms asks a phone's
// platform for (main thread, timers, text sizes, opening an address), answered on the console.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Loader;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StandIn.Screen
{
    /// <summary>
    /// Answers Xamarin.Forms' platform queries for the console host. Main-thread work and timers go
    /// to MainLoop, text is sized by estimate instead of being measured, and opening an address or
    /// quitting is only recorded as a notice, not carried out.
    /// </summary>
    internal sealed class PlatformServices : IPlatformServices
    {
        private readonly MainLoop _loop;
        private readonly Action<string> _notice;
        private Assembly[] _assemblies;

        public PlatformServices(MainLoop loop, Action<string> notice)
        {
            _loop = loop;
            _notice = notice;
        }

        public bool IsInvokeRequired => Thread.CurrentThread != _loop.Thread;

        /// <summary>
        /// The platform is reported as Android and the theme as light, whatever machine this runs
        /// on.
        /// </summary>
        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _loop.Post(_ => action(), null);

        /// <summary>
        /// This ticker never fires, so Forms animations do not advance as they would with a
        /// device's ticker.
        /// </summary>
        public Ticker CreateTicker() => new StillTicker();

        /// <summary>The app's assemblies and the platform stand-ins beside them, where Dependency attributes are looked for.</summary>
        public Assembly[] GetAssemblies()
        {
            if (_assemblies == null)
            {
                foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                {
                    try { AssemblyLoadContext.Default.LoadFromAssemblyName(AssemblyName.GetAssemblyName(file)); }
                    catch (Exception) { }
                }
                _assemblies = AppDomain.CurrentDomain.GetAssemblies();
            }
            return _assemblies;
        }

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
            => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        /// <summary>
        /// Every named colour gives Color.Default here, instead of a platform colour.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            => new HttpClient().GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "IsolatedStorage"));

        public void OpenUriAction(Uri uri) => _notice("opened: " + uri.OriginalString);

        public void StartTimer(TimeSpan interval, Func<bool> callback) => _loop.StartTimer(interval, callback);

        public void QuitApplication() => _notice("the app quit");

        /// <summary>Text is measured at about half an em a character, 1.3 em a line, wrapped to the width given.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var width = double.IsInfinity(widthConstraint) ? PhoneScreen.Width : widthConstraint;
            switch (view)
            {
                case Label label:
                    return Text(label.Text, label.FontSize, width);
                case Button button:
                    return new SizeRequest(new Size(Math.Min(width, (button.Text?.Length ?? 0) * button.FontSize * 0.6 + 32), 48));
                case SearchBar _:
                case Entry _:
                    return new SizeRequest(new Size(width, 44));
                case ActivityIndicator _:
                    return new SizeRequest(new Size(40, 40));
                case ListView list:
                    return new SizeRequest(new Size(width, ((list.ItemsSource as IList)?.Count ?? 0) * 44));
                default:
                    return new SizeRequest(Size.Zero);
            }
        }

        private static SizeRequest Text(string text, double fontSize, double width)
        {
            fontSize = fontSize > 0 ? fontSize : 14;
            var length = (text?.Length ?? 0) * fontSize * 0.55;
            var lines = Math.Max(1, Math.Ceiling(length / width));
            return new SizeRequest(new Size(Math.Min(length, width), lines * fontSize * 1.3));
        }

        /// <summary>No animation runs on the console.</summary>
        private sealed class StillTicker : Ticker
        {
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }
    }

    /// <summary>The app's own storage: a folder in the user's application data.</summary>
    internal sealed class FolderStorage : IIsolatedStorageFile
    {
        private readonly string _root;

        public FolderStorage(string root)
        {
            _root = root;
        }

        private string Full(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
            => Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    internal sealed class PhoneInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(PhoneScreen.Width * ScalingFactor, PhoneScreen.Height * ScalingFactor);
        public override Size ScaledScreenSize => new Size(PhoneScreen.Width, PhoneScreen.Height);
        public override double ScalingFactor => PhoneScreen.Scale;
    }

    internal sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
