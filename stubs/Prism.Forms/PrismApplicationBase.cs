// Stand-in of Prism's application base (Prism is not served): it registers the app's pages,
// creates them by name, gives each its view model through the container (with an
// INavigationService and an IPageDialogService for that page) and tells view models of pages
// popped by the back button.
using System;
using System.Runtime.CompilerServices;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Prism
{
    public abstract class PrismApplicationBase : Application
    {
        private readonly ConditionalWeakTable<Page, object> _viewModels = new ConditionalWeakTable<Page, object>();
        private readonly ConditionalWeakTable<NavigationPage, object> _watched = new ConditionalWeakTable<NavigationPage, object>();

        protected PrismApplicationBase(IPlatformInitializer initializer)
        {
            Container = CreateContainerExtension();
            ViewModelLocator.Autowire = Autowire;
            RegisterTypes(Container);
            initializer?.RegisterTypes(Container);
            NavigationService = new PageNavigationService(this, null);
            ModalPopped += (sender, e) => Returned(e.Modal);
            OnInitialized();
        }

        protected IContainerExtension Container { get; }

        protected INavigationService NavigationService { get; }

        protected abstract IContainerExtension CreateContainerExtension();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract void OnInitialized();

        /// <summary>A link into the app names a navigation path, taken from the root.</summary>
        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            await NavigationService.NavigateAsync("/" + uri.AbsolutePath.Trim('/'));
        }

        /// <summary>The page the user sees: the top modal page, else the innermost current page.</summary>
        public Page DisplayedPage()
        {
            var modals = MainPage?.Navigation.ModalStack;
            return Innermost(modals != null && modals.Count > 0 ? modals[modals.Count - 1] : MainPage);
        }

        private static Page Innermost(Page page)
        {
            switch (page)
            {
                case NavigationPage navigation: return Innermost(navigation.CurrentPage);
                case MasterDetailPage masterDetail: return Innermost(masterDetail.Detail);
                case TabbedPage tabbed: return Innermost(tabbed.CurrentPage);
                default: return page;
            }
        }

        internal Page CreatePage(string name)
        {
            var page = (Page)Container.Resolve(typeof(object), name);
            if (!_viewModels.TryGetValue(page, out _))
                Autowire(page);
            if (page is TabbedPage tabbed)
            {
                foreach (var child in tabbed.Children)
                    if (!_viewModels.TryGetValue(child, out _))
                        Autowire(child);
            }
            return page;
        }

        private void Autowire(Page page)
        {
            var viewType = page.GetType();
            var viewModelType = viewType.Assembly.GetType(viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel");
            if (viewModelType == null || _viewModels.TryGetValue(page, out _))
                return;
            var viewModel = Container.Resolve(viewModelType,
                (typeof(INavigationService), new PageNavigationService(this, page)),
                (typeof(IPageDialogService), new PageDialogService(page)));
            _viewModels.Add(page, viewModel);
            page.BindingContext = viewModel;
        }

        /// <summary>Calls action on the view model of page, and of the tabs of a tabbed page, that implement T.</summary>
        internal void Notify<T>(Page page, Action<T> action) where T : class
        {
            if (page != null && _viewModels.TryGetValue(page, out var viewModel) && viewModel is T aware)
                action(aware);
            if (page is TabbedPage tabbed)
                foreach (var child in tabbed.Children)
                    Notify(child, action);
        }

        internal void Watch(NavigationPage navigationPage)
        {
            if (_watched.TryGetValue(navigationPage, out _))
                return;
            _watched.Add(navigationPage, null);
            navigationPage.Popped += (sender, e) => Returned(e.Page);
        }

        private void Returned(Page left)
        {
            var parameters = new NavigationParameters();
            Notify<INavigatedAware>(left, a => a.OnNavigatedFrom(parameters));
            Notify<INavigatedAware>(DisplayedPage(), a => a.OnNavigatedTo(parameters));
            Notify<IDestructible>(left, d => d.Destroy());
        }
    }
}
