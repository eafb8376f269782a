/*
 * Converts an amount using the rate carried by a Store passed in on navigation. OnNavigatingTo
 * reads the Store, fills the labels, seeds the amount with 1 and computes the first result.
 * Afterwards CalculateCommand recomputes from whatever Idrnumber holds. Both paths parse Idrnumber
 * and Store.image1 with the Seting.ciIndonesia culture, multiply them, and write the product into
 * Kursnumber formatted to two decimals.
 */
using Myapp.Data;
using Myapp.Views;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using System;
using Xamarin.Forms;

namespace Myapp.ViewModels
{
    public class CalculatorViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;

        private DelegateCommand _calculateCommand;

        /// <summary>
        /// Created on first read and cached, so every read returns the same command instance.
        /// </summary>
        public DelegateCommand CalculateCommand =>
          _calculateCommand ??
          (_calculateCommand = new DelegateCommand(Calculate));

        private Store _storex;
        public Store Storex
        {
            get { return _storex; }
            set
            {
                if (object.Equals(_storex, value))
                    return;

                _storex = value;
                // Also raises a change notice for CalculateCommand, so bindings on that property
                // re-read it when the Store changes.
                OnPropertyChanged("CalculateCommand");
                OnPropertyChanged();
            }
        }

        private string _kurstext;
        public string Kurstext
        {
            get { return _kurstext; }
            set
            {
                if (string.Equals(_kurstext, value, StringComparison.Ordinal))
                    return;
                _kurstext = value;
                OnPropertyChanged();
            }
        }

        private string _kursnumber;
        public string Kursnumber
        {
            get { return _kursnumber; }
            set
            {
                if (string.Equals(_kursnumber, value, StringComparison.Ordinal))
                    return;
                _kursnumber = value;
                OnPropertyChanged();
            }
        }

        private string _idrtext;
        public string Idrtext
        {
            get { return _idrtext; }
            set
            {
                if (string.Equals(_idrtext, value, StringComparison.Ordinal))
                    return;
                _idrtext = value;
                OnPropertyChanged();
            }
        }

        private string _idrnumber;
        public string Idrnumber
        {
            get { return _idrnumber; }
            set
            {
                if (string.Equals(_idrnumber, value, StringComparison.Ordinal))
                    return;
                _idrnumber = value;
                OnPropertyChanged("CalculateCommand");
                OnPropertyChanged();
            }
        }

        public CalculatorViewModel(Prism.Navigation.INavigationService navigationService) : base(navigationService)
        {
            Title = "Kalkulator";

            _navigationService = navigationService;
        }

        /// <summary>
        /// Any failure is swallowed and leaves Kursnumber showing its previous result. Failures
        /// include an empty or non-numeric Idrnumber, or a null Storex. Example: Idrnumber "2" and
        /// image1 "3" give 6, shown with two decimal places.
        /// </summary>
        private void Calculate()
        {
            try
            {
                Kursnumber = string.Format(Seting.ciIndonesia.NumberFormat, "{0:N2}", double.Parse(Idrnumber, Seting.ciIndonesia) * double.Parse(Storex.image1, Seting.ciIndonesia));
            }
            catch (Exception)
            {
            }
        }

        public override async void OnNavigatingTo(NavigationParameters parameters)
        {
            // A missing "store" entry leaves Storex null. The first dereference then throws, the
            // catch swallows it, and no labels are filled.
            Storex = (Store)parameters["store"];
            try
            {
                Title = "Kalkulator " + Storex.brand;
                Idrtext = "IDR";
                // Starting from 1 makes the first result equal the rate itself.
                Idrnumber = "1";
                Kurstext = Storex.gadget;
                Kursnumber = string.Format(Seting.ciIndonesia.NumberFormat, "{0:N2}", double.Parse(Idrnumber, Seting.ciIndonesia) * double.Parse(Storex.image1, Seting.ciIndonesia));
            }
            catch (Exception)
            {
            }
        }
    }
}
