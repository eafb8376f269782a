/*
 * Base for the app's view models. It raises PropertyChanged for a bindable title and five theme
 * colors read from Seting hex strings. It also ties Prism navigation callbacks to an ad service
 * and a page-tracking service. Each construction advances an ad counter unless Settings.BuyApp
 * contains "Buy". Arriving at a page sets Settings.ShowMe and tracks a name built from Title, and
 * leaving a page shows an ad while ShowMe is set. Subclasses set Title in their constructors, and
 * OnNavigatedTo requires it to be non-null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Prism.Navigation;
using Xamarin.Forms;
using Myapp.Services;
using Myapp.Data;

namespace Myapp.ViewModels
{
    public class ViewModelBase : INavigationAware, INavigatedAware, INavigatingAware, IDestructible, INotifyPropertyChanged
    {
        private string title;

        /// <summary>
        /// Assigned once by the constructor. The private setter means subclasses can only read it.
        /// </summary>
        private INavigationService navigationServ;
        protected INavigationService NavigationService
        {
            get { return navigationServ; }
            private set
            {
                if (Equals(navigationServ, value))
                {
                    return;
                }
                navigationServ = value;
                OnPropertyChanged(nameof(NavigationService));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get { return title; }
            set
            {
                if (string.Equals(title, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private Color footercolor;
        /// <summary>
        /// Color is a struct compared by its channel values, so setting an equal color raises
        /// nothing.
        /// </summary>
        public Color Footercolor
        {
            get { return footercolor; }
            set
            {
                if (EqualityComparer<Color>.Default.Equals(footercolor, value))
                {
                    return;
                }
                footercolor = value;
                OnPropertyChanged(nameof(Footercolor));
            }
        }

        private Color headercolor;
        public Color Headercolor
        {
            get { return headercolor; }
            set
            {
                if (EqualityComparer<Color>.Default.Equals(headercolor, value))
                {
                    return;
                }
                headercolor = value;
                OnPropertyChanged(nameof(Headercolor));
            }
        }

        private Color primarycolor;
        public Color Primarycolor
        {
            get { return primarycolor; }
            set
            {
                if (EqualityComparer<Color>.Default.Equals(primarycolor, value))
                {
                    return;
                }
                primarycolor = value;
                OnPropertyChanged(nameof(Primarycolor));
            }
        }

        private Color plightcolor;
        public Color Plightcolor
        {
            get { return plightcolor; }
            set
            {
                if (EqualityComparer<Color>.Default.Equals(plightcolor, value))
                {
                    return;
                }
                plightcolor = value;
                OnPropertyChanged(nameof(Plightcolor));
            }
        }

        private Color pdarkcolor;
        public Color Pdarkcolor
        {
            get { return pdarkcolor; }
            set
            {
                if (EqualityComparer<Color>.Default.Equals(pdarkcolor, value))
                {
                    return;
                }
                pdarkcolor = value;
                OnPropertyChanged(nameof(Pdarkcolor));
            }
        }

        public ViewModelBase(INavigationService navigationService)
        {
            // Notifications raised during construction reach no subscriber, because nothing can
            // have bound yet.
            NavigationService = navigationService;

            Primarycolor = Color.FromHex(Seting.color_primary);

            Plightcolor = Color.FromHex(Seting.color_primarylight);

            Pdarkcolor = Color.FromHex(Seting.color_primarydark);


            Headercolor = Color.FromHex(Seting.color_header);
            Footercolor = Color.FromHex(Seting.color_footer);


            // Runs once per constructed view model. With a modulus of 3, for example, counts 0, 3
            // and 6 show an ad. The Seting modulus must be non-zero, or the remainder throws
            // DivideByZeroException.
            if (!Settings.BuyApp.Contains("Buy"))
            {
                if (Settings.ShowAds % Seting.admobinter_mod == 0) DependencyService.Get<IAdmobService>().Show();
                Settings.ShowAds++;
            }
        }

        public virtual void OnNavigatedFrom(NavigationParameters parameters)
        {
            // ShowMe is set by OnNavigatedTo on every arrival, so any page reached through
            // navigation shows this ad when left.
            if (Settings.ShowMe)
            {
                DependencyService.Get<IAdmobService>().ShowMe();
            }
        }

        public virtual void OnNavigatedTo(NavigationParameters parameters)
        {
            Settings.ShowMe = true;

            // The tracked name is "ikurs." plus Title with spaces removed, so "My Page" becomes
            // ikurs.MyPage.
            DependencyService.Get<IGAService>()
                .Track_App_Page("ikurs." + Title.Replace(" ", ""));
        }

        /// <summary>
        /// Empty hooks for subclasses. ResultPageViewModel overrides OnNavigatingTo to load its
        /// data.
        /// </summary>
        public virtual void OnNavigatingTo(NavigationParameters parameters)
        {
        }

        public virtual void Destroy()
        {
        }

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the handler first means a subscriber removed on another thread between the
            // check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
