/*
 * Serves the side menu. It navigates to a path passed in by the view, opens a market URI for
 * rating, and shares the app through the Share plugin. Each command is created lazily and reused.
 * Rating and sharing catch any exception and show the same dialog. The constructor also resets a
 * stored BuyApp setting.
 */
using System;
using Myapp.Data;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class MasterDetailViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private DelegateCommand<string> _navigateCommand;
        private DelegateCommand _rateCommand;
        private DelegateCommand _shareCommand;

        public DelegateCommand<string> NavigateCommand =>
            _navigateCommand ?? (_navigateCommand = new DelegateCommand<string>(NavigateTo));
        public DelegateCommand RateCommand =>
            _rateCommand ?? (_rateCommand = new DelegateCommand(RateApp));
        public DelegateCommand ShareCommand =>
            _shareCommand ?? (_shareCommand = new DelegateCommand(ShareApp));

        public MasterDetailViewModel(INavigationService navigationService, IPageDialogService pageDialogService)
            : base(navigationService)
        {
            Title = "Mirip Siapa";
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
            // A case-sensitive check, so a stored value such as "Buy" or "BuyNow" becomes "No"
            // each time this view model is built.
            if (Settings.BuyApp.Contains("Buy"))
            {
                Settings.BuyApp = "No";
            }
        }

        private async void NavigateTo(string path)
        {
            // The command parameter is used as the navigation path without any check.
            await _navigationService.NavigateAsync(path);
        }
        
        private void RateApp()
        {
            try
            {
                // A platform that cannot open a market: URI may throw, and the catch below then
                // shows a dialog.
                Device.OpenUri(new Uri("market://details?id=com.prinenex.miripsiapa"));
            }
            catch (Exception)
            {
                _pageDialogService.DisplayAlertAsync("Fitur Problem",
                    "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
            }
        }

        private void ShareApp()
        {
	        try
	        {
		        // When sharing is unsupported the method returns quietly, with no dialog.
		        if (!CrossShare.IsSupported)
					return;

				CrossShare.Current.Share(new ShareMessage
				{
					Title = "Share This App",
					Text = "Cobain niy app keren Mirip Siapa !!!",
					Url = "https://goo.gl/ZLsn7L"
				});
			}
	        catch (Exception)
	        {
		        _pageDialogService.DisplayAlertAsync("Fitur Problem",
			        "Maaf untuk saat ini fitur berikut belum bisa digunakan", "OK");
			}
        }
    }
}
