// Stand-ins of the phone platform's services (ads, analytics, sharing a file): none can be had on
// the console, so each prints what it would do. The app finds them through DependencyService.
using System;
using Myapp.Platform;
using Myapp.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(AdmobService))]
[assembly: Dependency(typeof(GAService))]
[assembly: Dependency(typeof(ShareService))]

namespace Myapp.Platform
{
    public class AdmobService : IAdmobService
    {
        public void Show() => Console.WriteLine("ad: an interstitial ad would show");

        public void ShowMe() => Console.WriteLine("ad: an interstitial ad would show on leaving the page");
    }

    public class GAService : IGAService
    {
        public void Track_App_Page(string page) => Console.WriteLine("analytics: page view " + page);
    }

    public class ShareService : IShareService
    {
        public void ShareMe(object source) => Console.WriteLine("share sheet: the file " + source);
    }
}
