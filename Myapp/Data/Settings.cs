using Plugin.Settings.Abstractions;
using Plugin.Settings;

namespace Myapp.Data
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Keys name stored values; renaming one leaves earlier saved values unreachable.
        /// </summary>
        private const string DisplayLanguageKey = "display_language_key";
        /// <summary>
        /// Returned by the getter whenever nothing is stored under the key yet.
        /// </summary>
        private static readonly string DisplayLanguageDefault = "Indonesia";

        private const string BuyAppKey = "buy_app_key";
        /// <summary>
        /// Kept as text, so readers must compare against the exact stored string.
        /// </summary>
        private static readonly string BuyAppDefault = "No";

        private const string ShowAdsKey = "show_ads_key";
        /// <summary>
        /// Zero until something writes another value through the setter.
        /// </summary>
        private static readonly int ShowAdsDefault = 0;

        private const string ShowMeKey = "show_me_key";
        private static readonly bool ShowMeDefault = true;

        /// <summary>
        /// Resolved on every access through CrossSettings rather than captured once.
        /// </summary>
        private static ISettings AppSettings => CrossSettings.Current;

        public static string DisplayLanguage
        {
            get { return AppSettings.GetValueOrDefault(DisplayLanguageKey, DisplayLanguageDefault); }
            // Each assignment is written to the settings store straight away.
            set { AppSettings.AddOrUpdateValue(DisplayLanguageKey, value); }
        }

        public static string BuyApp
        {
            get { return AppSettings.GetValueOrDefault(BuyAppKey, BuyAppDefault); }
            set { AppSettings.AddOrUpdateValue(BuyAppKey, value); }
        }

        public static int ShowAds
        {
            // The stored type must stay int to match this getter's default.
            get { return AppSettings.GetValueOrDefault(ShowAdsKey, ShowAdsDefault); }
            set { AppSettings.AddOrUpdateValue(ShowAdsKey, value); }
        }

        public static bool ShowMe
        {
            get { return AppSettings.GetValueOrDefault(ShowMeKey, ShowMeDefault); }
            set { AppSettings.AddOrUpdateValue(ShowMeKey, value); }
        }
    }

}
