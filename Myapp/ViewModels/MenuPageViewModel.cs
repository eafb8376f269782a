/*
 * Holds bindable state for a menu page. That state is an image source, a description, a SkiaSharp
 * bitmap and five flags. Each setter raises change notification only when the value really
 * changes. Two commands clear Settings.ShowMe and then navigate to "HomePage" or "MiripPage".
 * Nothing in this class assigns the bindable properties, because OnNavigatingTo is empty.
 */
using System;
using Myapp.Data;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using SkiaSharp;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class MenuPageViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private ImageSource homeimage;
        private string homedesc;
        /// <summary>
        /// Kept as a SkiaSharp bitmap next to the Xamarin ImageSource, so the view can bind to
        /// either form.
        /// </summary>
        private SKBitmap homebitmap;
        private bool showCheck;
        private bool showgallery;
        private bool isCheck;
        private bool showpick;
        private bool showcamera;
        private DelegateCommand _homeCommand;
        private DelegateCommand _miripCommand;

        public ImageSource Homeimage
        {
            get => homeimage;
            set
            {
                // Uses object.Equals, so only an equal or identical ImageSource skips the
                // notification.
                if (Equals(homeimage, value))
                {
                    return;
                }
                homeimage = value;
                OnPropertyChanged(nameof(Homeimage));
            }
        }

        public string Homedesc
        {
            get => homedesc;
            set
            {
                // The comparison is ordinal, so "abc" to "ABC" raises a notification, while null
                // to null does not.
                if (string.Equals(homedesc, value, StringComparison.Ordinal))
                {
                    return;
                }
                homedesc = value;
                OnPropertyChanged(nameof(Homedesc));
            }
        }

        public SKBitmap Homebitmap
        {
            get => homebitmap;
            set
            {
                // Setting the same bitmap instance again sends no notification.
                if (Equals(homebitmap, value))
                {
                    return;
                }
                homebitmap = value;
                OnPropertyChanged(nameof(Homebitmap));
            }
        }

        public bool ShowCheck
        {
            get => showCheck;
            set
            {
                // Each flag setter follows this pattern, notifying only on a real true/false flip.
                if (showCheck == value)
                {
                    return;
                }
                showCheck = value;
                OnPropertyChanged(nameof(ShowCheck));
            }
        }

        public bool ShowGallery
        {
            get => showgallery;
            set
            {
                if (showgallery == value)
                {
                    return;
                }
                showgallery = value;
                OnPropertyChanged(nameof(ShowGallery));
            }
        }

        public bool IsCheck
        {
            get => isCheck;
            set
            {
                if (isCheck == value)
                {
                    return;
                }
                isCheck = value;
                OnPropertyChanged(nameof(IsCheck));
            }
        }

        public bool ShowPick
        {
            get => showpick;
            set
            {
                if (showpick == value)
                {
                    return;
                }
                showpick = value;
                OnPropertyChanged(nameof(ShowPick));
            }
        }

        public bool ShowCamera
        {
            get => showcamera;
            set
            {
                if (showcamera == value)
                {
                    return;
                }
                showcamera = value;
                OnPropertyChanged(nameof(ShowCamera));
            }
        }

        public DelegateCommand HomeCommand =>
            _homeCommand ?? (_homeCommand = new DelegateCommand(ItemHome));
        public DelegateCommand MiripCommand =>
            _miripCommand ?? (_miripCommand = new DelegateCommand(ItemMirip));

        public MenuPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService) : base(navigationService)
        {
            Title = "Pilih Menu Mirip";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
        }

        private async void ItemHome()
        {
            // Both commands clear ShowMe before leaving, as the list view models do before opening
            // Calculator.
            Settings.ShowMe = false;
            // The page name is fixed here, not taken from a command parameter as in
            // MasterDetailViewModel.
            await _navigationService.NavigateAsync("HomePage");
        }

        private async void ItemMirip()
        {
            Settings.ShowMe = false;
            await _navigationService.NavigateAsync("MiripPage");
        }

        /// <summary>
        /// Overridden with an empty body, so arriving at this page loads nothing and changes no
        /// state.
        /// </summary>
        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
        }
    }
}
