using Myapp.Services;
using Myapp.ViewModels;
using Myapp.Views;
using Prism;
using Prism.Ioc;
using Prism.Unity;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Myapp
{
    public partial class App : PrismApplication
    {
        /// <summary>
        /// The initializer is handed straight to Prism so each platform project can add its own
        /// registrations; it may be null.
        /// </summary>
        public App (IPlatformInitializer initializer = null) : base(initializer) { }

        protected override void OnInitialized()
        {
            // XAML resources must be loaded before the first page is built, so this runs ahead of
            // navigation.
            InitializeComponent();

            // The start page is wrapped in a NavigationPage so later pages can be pushed onto it
            // with a back button.
            NavigationService.NavigateAsync("NavigationPage/HomePage");
        }

        /// <summary>
        /// Every page named in a navigation path must be registered here, or navigating to it fails
        /// at runtime.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<StoreListPage>();
            containerRegistry.RegisterForNavigation<StorePage, StorePageViewModel>();
            containerRegistry.RegisterForNavigation<DetailCurrencyPage, DetailCurrencyPageViewModel>();
            containerRegistry.RegisterForNavigation<WebViewPage, WebViewPageViewModel>();
            // Tabbed gets no view model mapping here; its tabs are declared in its XAML.
            containerRegistry.RegisterForNavigation<Tabbed>();
            containerRegistry.RegisterForNavigation<ListBrand, ListBrandPageViewModel>();
            containerRegistry.RegisterForNavigation<ListGadget, ListGadgetPageViewModel>();
            containerRegistry.RegisterForNavigation<DetailGadgetPage, DetailGadgetPageViewModel>();
            containerRegistry.RegisterForNavigation<ListNews, ListNewsViewModel>();
            containerRegistry.RegisterForNavigation<ListFavoriteGadget, ListFavoriteGadgetPageViewModel>();
            containerRegistry.RegisterForNavigation<DetailNews, DetailNewsViewModel>();
            containerRegistry.RegisterForNavigation<AboutPage, AboutViewModel>();
            containerRegistry.RegisterForNavigation<HomePage, HomePageViewModel>();
            containerRegistry.RegisterForNavigation<ResultPage, ResultPageViewModel>();
            containerRegistry.RegisterForNavigation<ContributePage, ContributePageViewModel>();
            containerRegistry.RegisterForNavigation<CalculatorPage, CalculatorViewModel>();
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
