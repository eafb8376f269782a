/*
 * Sets up the Prism application: pages are registered for navigation by type name, then
 * OnInitialized loads App's XAML and opens MenuPage inside a NavigationPage. Navigation segments
 * must match names registered in RegisterTypes.
 */
using System;
using Myapp.Views;
using Prism;
using Prism.Ioc;
using Xamarin.Forms;

namespace Myapp
{
    public partial class App
    {
        /// <summary>
        /// Chains to the initializer overload with null, so no platform initializer is supplied.
        /// </summary>
        public App() : this(null) { }

        public App(IPlatformInitializer initializer) : base(initializer) { }
        
        protected override async void OnInitialized()
        {
            InitializeComponent();

            // The URI has two segments, putting MenuPage inside a NavigationPage; both names must
            // be registered below or navigation fails.
            await NavigationService.NavigateAsync("NavigationPage/MenuPage");
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Each registration keys a page by its class name, the segment used in navigation
            // URIs.
            containerRegistry.RegisterForNavigation<NavigationPage>();
            containerRegistry.RegisterForNavigation<MainPage>();  
            containerRegistry.RegisterForNavigation<Tabbed>();              
            containerRegistry.RegisterForNavigation<MasterDetail>();
            containerRegistry.RegisterForNavigation<ListBrand>();
            containerRegistry.RegisterForNavigation<ListGadget>();
            containerRegistry.RegisterForNavigation<ListStore>();
            containerRegistry.RegisterForNavigation<ListStore2>();
            containerRegistry.RegisterForNavigation<ListNews>();
            containerRegistry.RegisterForNavigation<DetailNews>();
            containerRegistry.RegisterForNavigation<About>();
            containerRegistry.RegisterForNavigation<Featured>();
            containerRegistry.RegisterForNavigation<Calculator>();
            containerRegistry.RegisterForNavigation<HomePage>();
            containerRegistry.RegisterForNavigation<ResultPage>();
            containerRegistry.RegisterForNavigation<MenuPage>();
            containerRegistry.RegisterForNavigation<MiripPage>();
            containerRegistry.RegisterForNavigation<ResultMirip>();
        }
    }
}
