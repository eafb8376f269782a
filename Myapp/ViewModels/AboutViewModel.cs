/*
 * Holds the fixed texts for an about screen as bindable properties. The constructor sets the page
 * title, inherited from ViewModelBase, and then assigns the three texts through their setters, so
 * each one raises its change notification. Within the class only the constructor writes them.
 */
using System;

namespace Myapp.ViewModels
{
    public class AboutViewModel : ViewModelBase
    {
        private string _abouttitle;
        public string Abouttitle
        {
            get { return _abouttitle; }
            set
            {
                // Ordinal comparison counts as unchanged only an exact character-for-character
                // match, or null against null. In that case the setter returns early and no
                // PropertyChanged is raised.
                if (string.Equals(_abouttitle, value, StringComparison.Ordinal))
                    return;
                _abouttitle = value;
                OnPropertyChanged();
            }
        }

        private string _aboutsummary;
        public string Aboutsummary
        {
            get { return _aboutsummary; }
            set
            {
                if (string.Equals(_aboutsummary, value, StringComparison.Ordinal))
                    return;
                _aboutsummary = value;
                OnPropertyChanged();
            }
        }

        private string _abouttext;
        public string Abouttext
        {
            get { return _abouttext; }
            set
            {
                if (string.Equals(_abouttext, value, StringComparison.Ordinal))
                    return;
                _abouttext = value;
                OnPropertyChanged();
            }
        }

        public AboutViewModel(Prism.Navigation.INavigationService navigationService) : base(navigationService)
        {
            Title = "Tentang Aplikasi";

            Abouttitle = "Info Kurs Currency";
            Aboutsummary = "Menyediakan informasi kurs mata uang terbaru dengan cepat dan mudah.";
            // The two newline characters put a blank line before the closing paragraph when the
            // text is displayed.
            Abouttext = "Aplikasi untuk mendapatkan nilai kurs dan mata uang terupdate dari bank-bank di Indonesia " +
                "dengan cara yang cepat dan mudah di smartphone Anda. Aplikasi akan mengambil update data " +
                "secara otomatis dari server kami. Data kami kumpulkan dari berbagai sumber, nilai mata uang sifatnya " +
                "dinamis dan berubah dari waktu ke waktu. Masuk ke detail mata uang untuk menggunakan kalkulator kurs. "+
                "\n\nSilahkan memberikan review dan saran Anda untuk kebaikan pengembangan aplikasi ini selanjutnya, terima kasih.";
        }
    }
}
