/*
 * Drives the rates, news, featured apps, about, side menu and tab pages through the PhoneScreen
 * from StartApp. In its commands, open navigates to a path, type sets the search or input text,
 * search and tap act on the page, and row n and tab n pick an item. Each command returns the
 * screen as text. The asserts read the data the local server returns, with amounts in the
 * Indonesian format of dot thousands and comma decimals.
 */
using Xunit;
using static Myapp.Tests.StartTests;

namespace Myapp.Tests
{
    public class RatesNewsAndMenuTests
    {
        [Fact]
        public void TheBankListLoadsAndItsSearchFilters()
        {
            var screen = StartApp();
            var text = screen.Do("open NavigationPage/ListBrand");
            Assert.Contains("1. BCA", text);
            Assert.Contains("4. BRI", text);

            // The search ignores case: bn finds a bank named in capitals, and the filtered list is
            // numbered again from 1.
            screen.Do("type bn");
            text = screen.Do("search");
            Assert.Contains("1. BNI", text);
            Assert.DoesNotContain("BCA", text);

            // type with no text clears the search box, so the next search brings back the full
            // list.
            screen.Do("type");
            Assert.Contains("4. BRI", screen.Do("search"));
        }

        [Fact]
        public void ABanksRatesLoadWithTheirLastUpdate()
        {
            var screen = StartApp();
            screen.Do("open NavigationPage/ListBrand");

            // Row 1 of the bank list opens that bank's rates, each row a currency code with two
            // amounts, followed by the time of the last update.
            var text = screen.Do("row 1");

            Assert.StartsWith("== Kurs BCA ==", text);
            Assert.Contains("1. USD | 15.820,00 | 15.780,00", text);
            Assert.Contains("3. SGD | 12.210,25 | 12.170,25", text);
            Assert.Contains("Last update: 14 Des 2026 16.15 WIB", text);
        }

        [Fact]
        public void ABankWithoutRatesShowsTheEmptyDataAlert()
        {
            var screen = StartApp();
            screen.Do("open NavigationPage/ListBrand");

            // The fifth bank has no rates: its page still opens, shows the empty-data alert and
            // lists no rows.
            var text = screen.Do("row 5");

            Assert.StartsWith("== Kurs Permata ==", text);
            Assert.Contains("alert: Data Kosong: Data tidak ditemukan silahkan mencoba yg lain [OK]", text);
            Assert.DoesNotContain("1. ", text);
        }

        [Fact]
        public void TheCalculatorConvertsAndKeepsTheLastResultOnANonNumber()
        {
            var screen = StartApp();
            screen.Do("open NavigationPage/ListBrand");
            screen.Do("row 1");
            // The second row 1 is tapped on the rates page, so it opens the calculator for that
            // bank's first currency. The calculator starts at 15.800,00, midway between that
            // currency's 15.820,00 and 15.780,00.
            var text = screen.Do("row 1");
            Assert.StartsWith("== Kalkulator BCA ==", text);
            Assert.Contains("15.800,00", text);

            // 2,5 is two and a half in the comma-decimal format: 2.5 times 15 800 gives 39.500,00.
            screen.Do("type 2,5");
            Assert.Contains("39.500,00", screen.Do("tap Hitung"));

            // A non-number leaves the last result shown instead of clearing it or showing an
            // error.
            screen.Do("type abc");
            Assert.Contains("39.500,00", screen.Do("tap Hitung"));
        }

        [Fact]
        public void TheCurrencyListAndOneCurrencysRatesAtEachBank()
        {
            var screen = StartApp();
            Assert.Contains("| USD", screen.Do("open NavigationPage/ListGadget"));

            // Row 2 of the currency list opens that currency at each bank; only two banks list it,
            // so there is no row 3.
            var text = screen.Do("row 2");
            Assert.StartsWith("== Kurs EUR ==", text);
            Assert.Contains("1. BCA | 18.420,50 | 18.360,50", text);
            Assert.Contains("2. Mandiri | 18.440,00 | 18.340,00", text);
            Assert.DoesNotContain("3. ", text);

            screen.Do("type mand");
            text = screen.Do("search");
            Assert.Contains("1. Mandiri", text);
            Assert.DoesNotContain("BCA", text);
        }

        [Fact]
        public void TheNewsListLoadsOnlyFinanceNewsAndItsSearchFilters()
        {
            var screen = StartApp();
            var text = screen.Do("open NavigationPage/ListNews");
            Assert.Contains("1. Rupiah menguat terhadap dolar", text);
            Assert.Contains("3. Harga emas naik tipis", text);
            // Only finance news is listed, so the item with Liga in its title is left out.
            Assert.DoesNotContain("Liga", text);

            // EMAS in capitals still finds the title written in lower case.
            screen.Do("type EMAS");
            text = screen.Do("search");
            Assert.Contains("1. Harga emas naik tipis", text);
            Assert.DoesNotContain("Rupiah", text);
        }

        [Fact]
        public void ANewsItemsDetailShowsItsOwnPicture()
        {
            var screen = StartApp();
            screen.Do("open NavigationPage/ListNews");

            // The detail shows the item's own picture path and text, and the read-more button
            // opens the item's link.
            var text = screen.Do("row 2");

            Assert.StartsWith("== Detail Berita ==", text);
            Assert.Contains("/pictures/news-bunga.png", text);
            Assert.Contains("Bank sentral menahan suku bunga acuan bulan ini.", text);
            Assert.Contains("opened: http://news.example/suku-bunga", screen.Do("tap Baca Selengkapnya"));
        }

        [Fact]
        public void ANewsItemWithoutAPictureTakesTheImageSearchsFirstHit()
        {
            var screen = StartApp();
            screen.Do("open NavigationPage/ListNews");

            // This item has no picture of its own, so its image is the first hit of the image
            // search, served from the local server.
            var text = screen.Do("row 1");

            Assert.Contains("Rupiah menguat terhadap dolar", text);
            Assert.Contains("image: http://127.0.0.1:", text);
            Assert.Contains("/pictures/rupiah-dolar.png", text);
        }

        [Fact]
        public void TheFeaturedAppsLeaveOutTheAppsOwnEntryAndOpenOne()
        {
            var screen = StartApp();
            // The app's own entry is left out, and each remaining row shows an image and a name.
            var text = screen.Do("open NavigationPage/Featured");
            Assert.Contains("1. image: ", text);
            Assert.Contains("| Kalkulator Kurs", text);
            Assert.Contains("2. image: ", text);
            Assert.DoesNotContain("Mirip Siapa", text);

            Assert.Contains("opened: market://details?id=com.example.kalkulator", screen.Do("row 1"));
        }

        [Fact]
        public void TheAboutPageShowsItsText()
        {
            var text = StartApp().Do("open NavigationPage/About");

            Assert.StartsWith("== Tentang Aplikasi ==", text);
            Assert.Contains("Info Kurs Currency", text);
        }

        [Fact]
        public void TheSideMenuNavigatesRatesAndShares()
        {
            var screen = StartApp();
            // Opening through MasterDetail puts the side menu around the bank list; tapping a menu
            // item changes the page and keeps the menu.
            Assert.StartsWith("== Kurs Bank ==", screen.Do("open MasterDetail/NavigationPage/ListBrand"));

            var text = screen.Do("tap Kurs Mata Uang");
            Assert.StartsWith("== Kurs Mata Uang ==", text);
            Assert.Contains("-- menu --", text);

            // Rate Us! opens a store link, and Share This! hands the share text to the share
            // sheet.
            Assert.Contains("opened: market://details?id=", screen.Do("tap Rate Us!"));
            Assert.Contains("share sheet: Share This App: Cobain niy app keren Mirip Siapa !!!", screen.Do("tap Share This!"));
        }

        [Fact]
        public void TheTabsShowBanksCurrenciesAndNews()
        {
            var screen = StartApp();
            var text = screen.Do("open NavigationPage/Tabbed");
            // The asterisk marks the selected tab, which starts as the first one.
            Assert.Contains("tabs: 1. Kurs Bank *  2. Kurs Mata Uang  3. Berita Finance", text);
            Assert.Contains("1. BCA", text);

            Assert.Contains("| EUR", screen.Do("tab 2"));
            Assert.Contains("1. Rupiah menguat terhadap dolar", screen.Do("tab 3"));
        }
    }
}
