/*
 * Central constants for the app: theme colors, store links, service endpoints, ad and key
 * identifiers, and Indonesian UI text. Entries under API Endpoint are relative file names with no
 * scheme or host, unlike the full addresses under Parse Endpoint. Url lets an environment setting
 * send a full address to another server while keeping its path and query. Everything here is a
 * compile-time const except ciIndonesia, a static id-ID culture.
 */
using System;
using System.Globalization;

namespace Myapp.Data
{
    public class Seting
    {
        //Color
        public const string color_primary       = "2196F3";
        /// <summary>
        /// RGB parts of color_primary, kept by hand: 0x21=33, 0x96=150, 0xF3=243, so change them
        /// together with the hex string.
        /// </summary>
        public const int color_primary_r        = 33;
        public const int color_primary_g        = 150;
        public const int color_primary_b        = 243;
        public const string color_primarydark   = "1976D2";
        /// <summary>
        /// Same split for color_primarydark: 0x19=25, 0x76=118, 0xD2=210.
        /// </summary>
        public const int color_primarydark_r    = 25;
        public const int color_primarydark_g    = 118;
        public const int color_primarydark_b    = 210;
        public const string color_primarylight  = "BBDEFB";
        public const string color_accent        = "00BCD4";
        public const string color_header        = "9E9E9E";
        public const string color_footer        = "757575";

        //App Config
        public const string appname = "Mirip Siapa";
        public const string appid = "9WZDNCRDGWSK";
        public const string appnick = "ikurs";
        public const string appclass = "com.example.miripsiapa";
        public const string url_ios = "https://itunes.apple.com/us/app/apple-store/id892299462";
        public const string url_droid = "market://details?id=com.example.miripsiapa";
        public const string url_wp = "9WZDNCRDGWSK";
        public const string url_bb = "appworld://content/21716316";
        public const string link_ios = "http://goo.gl/Mp0I9W";
        public const string link_droid = "https://goo.gl/ZLsn7L";
        public const string link_wp = "http://goo.gl/ZHwWVd";

        //Parse Endpoint
        public const string url_parse = "http://api.example/parse/ikurs/";
        public const string url_parsenews = "http://api.example/parse/maku/";
        public const string url_parsegimage = "https://www.googleapis.com/customsearch/v1/";
        public const string url_parselink = "http://api.example/parse/link/";

        //API Endpoint
        public const string url_listbrand = "kurs3.php";
        public const string url_listgadget = "kurs4.php";
        /// <summary>
        /// Ends with "brand=", so a brand value must be appended; url_liststore2 does the same with
        /// "gadget=".
        /// </summary>
        public const string url_liststore = "kurs1.php?brand=";
        public const string url_liststore2 = "kurs2.php?gadget=";
        public const string url_listnews = "news1.php?store=finance&limit=20";
        /// <summary>
        /// Starts with "?" and ends with "q=", so it is a query string completed by a search term;
        /// its key and cx values are written inline and do not follow googleapi_key or
        /// googlesearch_key.
        /// </summary>
        public const string url_listgimage = "?searchType=image&enableImageSearch=true&disableWebSearch=true&key=YOUR_GOOGLE_API_KEY&cx=YOUR_SEARCH_ENGINE_ID&q=";
        public const string url_listlink = "featuredlink-info.json";

        //Admob
        public const string admobdevice_ios = "YOUR_TEST_DEVICE_ID_IOS";
        public const string admobdevice_droid = "YOUR_TEST_DEVICE_ID_DROID";
        public const string admobapp_droid = "YOUR_ADMOB_APP_ID_DROID";
        public const string admobinter_ios = "YOUR_ADMOB_INTERSTITIAL_ID_IOS";
        public const string admobinter_droid = "YOUR_ADMOB_INTERSTITIAL_ID_DROID";
        public const string admobinter_wp = "YOUR_ADMOB_INTERSTITIAL_ID_WP";
        public const int admobinter_mod = 4;

        //Api Key
        public const string googleapi_key = "YOUR_GOOGLE_API_KEY";
        public const string googlesearch_key = "YOUR_SEARCH_ENGINE_ID";
        public const string faceapi_key = "YOUR_FACE_API_KEY";
        public const string faceapi_endpoint = "https://southeastasia.api.cognitive.microsoft.com/face/v1.0";

        /// <summary>
        /// The setting MYAPP_SERVER (an environment variable such as http://127.0.0.1:5080), where
        /// set, takes the place of the scheme and host of address; without it address stays.
        /// </summary>
        public static string Url(string address)
        {
            // Read on every call, so a change to the variable at run time takes effect on the next
            // call.
            var server = Environment.GetEnvironmentVariable("MYAPP_SERVER");
            return string.IsNullOrEmpty(server) ? address : server.TrimEnd('/') + new Uri(address).PathAndQuery;
        }

        /// <summary>
        /// Created once at type initialization; a static field rather than const because
        /// CultureInfo is a runtime object.
        /// </summary>
        public static CultureInfo ciIndonesia = new CultureInfo("id-ID");

        //Analytics
        public const string analytics_ios = "YOUR_ANALYTICS_ID_IOS";
        public const string analytics_droid = "YOUR_ANALYTICS_ID_DROID";
        public const string analytics_wp = "YOUR_ANALYTICS_ID_WP";

        public const string about_title = "Info Kurs Currency";
        public const string about_summary = "Menyediakan informasi kurs mata uang terbaru dengan cepat dan mudah.";
        /// <summary>
        /// Joined at compile time from literals; "\n\n" puts the closing request for reviews in its
        /// own paragraph.
        /// </summary>
        public const string about_desc = "Aplikasi untuk mendapatkan nilai kurs dan mata uang terupdate dari bank-bank di Indonesia dengan cara yang cepat dan mudah di smartphone Anda. " +
            "Aplikasi akan mengambil update data secara otomatis dari server kami. " +
            "Data kami kumpulkan dari berbagai sumber, nilai mata uang sifatnya dinamis dan berubah dari waktu ke waktu. " +
            "Masuk ke detail mata uang untuk menggunakan kalkulator kurs. " +
            "\n\nSilahkan memberikan review dan saran Anda untuk kebaikan pengembangan aplikasi ini selanjutnya, terima kasih.";

        public const string empty_title = "Data Kosong";
        public const string empty_label = "Data tidak ditemukan silahkan mencoba yg lain";

        public const string noinet_title = "Masalah Koneksi";
        public const string noinet_label = "Tidak ada koneksi internet tidak bisa ambil data";

        public const string error_title = "Fitur Problem";
        public const string error_label = "Maaf untuk saat ini fitur berikut belum bisa digunakan";

        public const string noimg_title = "Photos Not Supported";
        public const string noimg_label = "Permission not granted to photos";

        public const string share_title = "Share This App";
        public const string share_label = "Cobain niy app keren Mirip Siapa !!!";
    }
}
