// Stand-in of a phone's screen for the console, not a product: no Xamarin.Forms platform runs
// here, so this one hosts the app. It lays the current page out at a phone's size, reads commands
// (tap <button text>, type <text>, search, row <n>, tab <n>, back, open <path>, photo <file>,
// quit), waits after each until the work it started is done, and shows the page as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Plugin.Media;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StandIn.Screen
{
    /// <summary>
    /// Hosts a Xamarin.Forms Application on the console in place of a phone's platform. Start
    /// builds the app inside MainLoop, and each command from Do goes through Perform, which runs
    /// it, lays the pages out, lets three seconds of timer time pass, lays out again and renders
    /// the pages on show, followed by what was printed and noticed. Displayed and Visible walk the
    /// modal, navigation, master-detail and tabbed pages to find the controls a command acts on.
    /// </summary>
    public sealed class PhoneScreen
    {
        public const double Width = 360;
        public const double Height = 640;
        public const double Scale = 2;

        /// <summary>How long a command may keep the app busy, and how much time passes for timers after it.</summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
        /// <summary>
        /// Timers see only the loop's own clock. After each command, three seconds of that clock
        /// pass at once, whatever real time the work took, unlike on a device.
        /// </summary>
        private static readonly TimeSpan Pause = TimeSpan.FromSeconds(3);
        private static object s_subscriber;

        private readonly MainLoop _loop = new MainLoop();
        private readonly List<string> _notices = new List<string>();
        private Application _application;

        private PhoneScreen()
        {
            _loop.Failed = e => _notices.Add("error: " + (e.InnerException ?? e).Message);
            Device.PlatformServices = new PlatformServices(_loop, _notices.Add);
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            if (s_subscriber != null)
                MessagingCenter.Unsubscribe<Page, AlertArguments>(s_subscriber, Page.AlertSignalName);
            s_subscriber = this;
            // Unlike a phone's platform, which shows the alert and waits for a tap, the alert here
            // is only recorded as a notice and answered at once with false.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                _notices.Add($"alert: {alert.Title}: {alert.Message} [{alert.Cancel}]");
                alert.SetResult(false);
            });
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create));
        }

        /// <summary>Starts the app that createApp makes, as a phone's platform would, and waits until it has shown its first page.</summary>
        public static PhoneScreen Start(Func<Application> createApp)
        {
            var screen = new PhoneScreen();
            screen.Perform(() => screen._application = createApp());
            return screen;
        }

        /// <summary>Reads commands from input until its end or quit, writing the screen after each.</summary>
        public static void Run(Func<Application> createApp, TextReader input, TextWriter output)
        {
            var screen = Start(createApp);
            output.WriteLine(screen.Text);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                if (line == "quit")
                    break;
                output.WriteLine("> " + line);
                output.WriteLine(screen.Do(line));
            }
        }

        /// <summary>The screen as text, with what was printed, alerted, opened or shared during the last command.</summary>
        public string Text { get; private set; }

        /// <summary>Carries out one command and returns the screen after it.</summary>
        public string Do(string command)
        {
            var space = command.IndexOf(' ');
            var verb = space < 0 ? command : command.Substring(0, space);
            var argument = space < 0 ? "" : command.Substring(space + 1).Trim();
            Perform(() => Execute(verb, argument));
            return Text;
        }

        private void Perform(Action action)
        {
            _notices.Clear();
            var console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                _loop.Run(action, Timeout);
                _loop.Run(LayOut, Timeout);
                _loop.Pass(Pause, Timeout);
                _loop.Run(LayOut, Timeout);
            }
            finally
            {
                Console.SetOut(console);
            }
            _notices.InsertRange(0, printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
            Text = Render();
        }

        private void Execute(string verb, string argument)
        {
            switch (verb)
            {
                case "tap":
                    var button = Visible().OfType<Button>().FirstOrDefault(b => string.Equals(b.Text, argument, StringComparison.OrdinalIgnoreCase));
                    if (button == null)
                        throw new ArgumentException("no button " + argument);
                    // A tap only raises the button's pressed, released and clicked events in turn.
                    // No touch passes through a native renderer as on a device.
                    button.SendPressed();
                    button.SendReleased();
                    button.SendClicked();
                    break;
                case "type":
                    var input = Visible().FirstOrDefault(e => e is SearchBar || e is Entry)
                        ?? throw new ArgumentException("no search bar or entry");
                    if (input is SearchBar searchBar)
                        searchBar.Text = argument;
                    else
                        ((Entry)input).Text = argument;
                    break;
                case "search":
                    var bar = Visible().OfType<SearchBar>().FirstOrDefault() ?? throw new ArgumentException("no search bar");
                    bar.OnSearchButtonPressed();
                    break;
                case "row":
                    var list = Visible().OfType<ListView>().FirstOrDefault() ?? throw new ArgumentException("no list");
                    var count = (list.ItemsSource as IList)?.Count ?? 0;
                    if (!int.TryParse(argument, out var row) || row < 1 || row > count)
                        throw new ArgumentException($"no row {argument} (rows 1 to {count})");
                    list.NotifyRowTapped(row - 1, null);
                    break;
                case "tab":
                    var tabbed = Displayed().OfType<TabbedPage>().FirstOrDefault() ?? throw new ArgumentException("no tabs");
                    if (!int.TryParse(argument, out var tab) || tab < 1 || tab > tabbed.Children.Count)
                        throw new ArgumentException("no tab " + argument);
                    tabbed.CurrentPage = tabbed.Children[tab - 1];
                    break;
                case "back":
                    var root = _application.MainPage;
                    if (root.Navigation.ModalStack.Count > 0)
                        root.Navigation.PopModalAsync(false);
                    else if (!root.SendBackButtonPressed())
                        _notices.Add("back: nothing to go back to");
                    break;
                case "open":
                    _application.SendOnAppLinkRequestReceived(new Uri("app://open/" + argument.Trim('/')));
                    break;
                case "photo":
                    if (!File.Exists(argument))
                        throw new FileNotFoundException("no file " + argument);
                    MediaStandIn.NextPicture = Path.GetFullPath(argument);
                    _notices.Add("photo ready for the gallery or camera: " + argument);
                    break;
                default:
                    throw new ArgumentException("unknown command " + verb + " (tap, type, search, row, tab, back, open, photo, quit)");
            }
        }

        /// <summary>The pages on show: the top modal page or the main page, and the current pages inside it.</summary>
        private IEnumerable<Page> Displayed()
        {
            var root = _application?.MainPage;
            if (root == null)
                yield break;
            var modals = root.Navigation.ModalStack;
            var page = modals.Count > 0 ? modals[modals.Count - 1] : root;
            var menus = new List<Page>();
            while (page != null)
            {
                yield return page;
                switch (page)
                {
                    case NavigationPage navigation: page = navigation.CurrentPage; break;
                    case MasterDetailPage masterDetail:
                        menus.AddRange(Displayed(masterDetail.Master));
                        page = masterDetail.Detail;
                        break;
                    case TabbedPage tabbed: page = tabbed.CurrentPage; break;
                    default: page = null; break;
                }
            }
            foreach (var menu in menus)
                yield return menu;
        }

        private static IEnumerable<Page> Displayed(Page page)
        {
            yield return page;
            if (page is NavigationPage navigation && navigation.CurrentPage != null)
                yield return navigation.CurrentPage;
        }

        /// <summary>The visible elements of the pages on show, in reading order.</summary>
        private IEnumerable<Element> Visible() => Displayed().OfType<ContentPage>().SelectMany(p => Visible(p.Content));

        private static IEnumerable<Element> Visible(Element element)
        {
            if (element == null || element is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return element;
            if (element is ListView)
                yield break;
            foreach (var child in element.LogicalChildren)
                foreach (var descendant in Visible(child))
                    yield return descendant;
        }

        /// <summary>Lays the pages out at the phone's size, as a platform's renderers would.</summary>
        private void LayOut()
        {
            var root = _application?.MainPage;
            if (root == null)
                return;
            var bounds = new Rectangle(0, 0, Width, Height);
            foreach (var page in new[] { root }.Concat(root.Navigation.ModalStack))
            {
                Enable(page, bounds);
                page.Layout(bounds);
                page.ForceLayout();
            }
        }

        /// <summary>
        /// No renderers exist here. IsPlatformEnabled is set directly, and master and detail both
        /// get the full 360x640 bounds instead of the sizes a platform would give them.
        /// </summary>
        private static void Enable(Element element, Rectangle bounds)
        {
            if (element is VisualElement visual)
                visual.IsPlatformEnabled = true;
            if (element is IMasterDetailPageController masterDetail)
            {
                masterDetail.MasterBounds = bounds;
                masterDetail.DetailBounds = bounds;
            }
            foreach (var child in element.LogicalChildren)
                Enable(child, bounds);
        }

        private string Render()
        {
            var text = new StringBuilder();
            foreach (var page in Displayed())
            {
                if (page is TabbedPage tabbed)
                    text.AppendLine("tabs: " + string.Join("  ", tabbed.Children.Select((c, i) => $"{i + 1}. {c.Title}" + (c == tabbed.CurrentPage ? " *" : ""))));
                if (!(page is ContentPage content))
                    continue;
                text.AppendLine(page.Parent is NavigationPage navigation && navigation.Parent is MasterDetailPage md && md.Master == navigation
                    ? "-- menu --"
                    : $"== {page.Title} ==");
                foreach (var element in Visible(content.Content))
                    Render(element, text);
            }
            foreach (var notice in _notices)
                text.AppendLine("* " + notice);
            return text.ToString().TrimEnd();
        }

        private static void Render(Element element, StringBuilder text)
        {
            switch (element)
            {
                case Label label when !string.IsNullOrWhiteSpace(label.Text):
                    text.AppendLine(label.Text);
                    break;
                case Button button:
                    text.AppendLine($"[{button.Text}]");
                    break;
                case SearchBar searchBar:
                    text.AppendLine($"search: {searchBar.Text}");
                    break;
                case Entry entry:
                    text.AppendLine($"entry: {entry.Text}");
                    break;
                case ActivityIndicator indicator when indicator.IsRunning:
                    text.AppendLine("(busy)");
                    break;
                case Image image when image.Source != null:
                    text.AppendLine("image: " + Describe(image.Source));
                    break;
                case SKCanvasView canvas when canvas.Width > 0:
                    text.AppendLine($"canvas: {Math.Round(canvas.Width * Scale)}x{Math.Round(canvas.Height * Scale)}");
                    break;
                case ListView list:
                    var row = 0;
                    foreach (var item in list.ItemsSource ?? new object[0])
                    {
                        var cell = (Cell)list.ItemTemplate.CreateContent();
                        cell.BindingContext = item;
                        var parts = new StringBuilder();
                        foreach (var part in Visible((cell as ViewCell)?.View))
                            Render(part, parts);
                        text.AppendLine($"{++row}. " + parts.ToString().TrimEnd().Replace(Environment.NewLine, " | "));
                    }
                    break;
            }
        }

        private static string Describe(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file: return file.File;
                case UriImageSource uri: return uri.Uri?.ToString();
                case IStreamImageSource stream:
                    using (var data = stream.GetStreamAsync().Result)
                    using (var codec = data == null ? null : SKCodec.Create(data))
                        return codec == null ? "picture" : $"picture {codec.Info.Width}x{codec.Info.Height}";
                default: return source.ToString();
            }
        }
    }
}
