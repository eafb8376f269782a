// Stand-in of Prism's navigation (Prism is not served): pages are found by their registered names,
// a path's segments nest (a NavigationPage takes the next page as its root, a MasterDetailPage as
// its Detail, any other page pushes it onto its NavigationPage, or modally without one), and view
// models hear OnNavigatingTo, OnNavigatedFrom and OnNavigatedTo with the parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public class NavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        public void Add(string key, object value) => _entries.Add(new KeyValuePair<string, object>(key, value));

        /// <summary>The value under key, or null when there is none.</summary>
        public object this[string key] => _entries.FirstOrDefault(e => e.Key == key).Value;

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface INavigatedAware
    {
        void OnNavigatedFrom(NavigationParameters parameters);
        void OnNavigatedTo(NavigationParameters parameters);
    }

    public interface INavigatingAware
    {
        void OnNavigatingTo(NavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware, INavigatingAware
    {
    }

    public interface IDestructible
    {
        void Destroy();
    }

    public interface IMasterDetailPageOptions
    {
        bool IsPresentedAfterNavigation { get; }
    }

    public interface INavigationService
    {
        Task NavigateAsync(string name);
        Task NavigateAsync(string name, NavigationParameters parameters);
    }

    /// <summary>The navigation service of one page; with no page it navigates from the application root.</summary>
    public class PageNavigationService : INavigationService
    {
        private readonly PrismApplicationBase _application;
        private readonly Page _page;

        public PageNavigationService(PrismApplicationBase application, Page page)
        {
            _application = application;
            _page = page;
        }

        public Task NavigateAsync(string name) => NavigateAsync(name, null);

        public async Task NavigateAsync(string name, NavigationParameters parameters)
        {
            parameters = parameters ?? new NavigationParameters();
            Page leaving = _application.DisplayedPage();
            List<Page> pages = name.Split('/').Where(s => s.Length > 0).Select(_application.CreatePage).ToList();
            foreach (var page in pages)
                _application.Notify<INavigatingAware>(page, a => a.OnNavigatingTo(parameters));

            // From the root, the first page becomes the main page once the pages inside it are set.
            Page target = name.StartsWith("/") ? null : _page;
            foreach (var page in pages)
            {
                if (target != null)
                    await Attach(target, page);
                target = page;
            }
            if (_page == null || name.StartsWith("/"))
                _application.MainPage = pages[0];

            if (leaving != null)
                _application.Notify<INavigatedAware>(leaving, a => a.OnNavigatedFrom(parameters));
            foreach (var page in pages)
                _application.Notify<INavigatedAware>(page, a => a.OnNavigatedTo(parameters));
        }

        private async Task Attach(Page target, Page page)
        {
            if (target is MasterDetailPage masterDetail)
            {
                masterDetail.Detail = page;
                var options = masterDetail as IMasterDetailPageOptions ?? masterDetail.BindingContext as IMasterDetailPageOptions;
                masterDetail.IsPresented = options?.IsPresentedAfterNavigation ?? false;
            }
            else
            {
                Element parent = target;
                while (parent != null && !(parent is NavigationPage))
                    parent = parent.Parent;
                if (parent is NavigationPage navigationPage)
                {
                    _application.Watch(navigationPage);
                    await navigationPage.PushAsync(page, false);
                }
                else
                {
                    await target.Navigation.PushModalAsync(page, false);
                }
            }
        }
    }
}
