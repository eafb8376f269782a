/*
 * Extends the base view model with five bindable fields: flags for running, visibility and data
 * visibility, plus search text and a last-update string. Each setter ignores an unchanged value
 * and otherwise raises PropertyChanged through the base class. A binding therefore updates only on
 * a real change.
 */
using Prism.Navigation;

namespace Myapp.ViewModels
{
    public class ViewModelContent : ViewModelBase
    {
        #region Attributes

        private bool isrunning;
        private bool isvisible;
        private bool datavisible;
        private string searchtext;
        private string lastupdate;
        
        #endregion

        #region Properties

        /// <summary>
        /// The boolean setters compare with ==, so only an actual flip notifies.
        /// </summary>
        public bool Isrunning
        {
            get { return isrunning; }
            set
            {
                if (isrunning == value)
                {
                    return;
                }
                isrunning = value;
                OnPropertyChanged(nameof(Isrunning));
            }
        }
        public bool Isvisible
        {
            get { return isvisible; }
            set
            {
                if (isvisible == value)
                {
                    return;
                }
                isvisible = value;
                OnPropertyChanged(nameof(Isvisible));
            }
        }
        public bool Datavisible
        {
            get { return datavisible; }
            set
            {
                if (datavisible == value)
                {
                    return;
                }
                datavisible = value;
                OnPropertyChanged(nameof(Datavisible));
            }
        }
        /// <summary>
        /// Ordinal comparison means a change in letter case alone still notifies, and null and an
        /// empty string count as different values.
        /// </summary>
        public string Searchtext
        {
            get { return searchtext; }
            set
            {
                if (string.Equals(searchtext, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                searchtext = value;
                OnPropertyChanged(nameof(Searchtext));
            }
        }

        public string Lastupdate
        {
            get { return lastupdate; }
            set
            {
                if (string.Equals(lastupdate, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                lastupdate = value;
                OnPropertyChanged(nameof(Lastupdate));
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Page tracking reports this fixed title as ikurs.ViewModelContent. Each instance also
        /// advances the base ad counter.
        /// </summary>
        public ViewModelContent(INavigationService navigationService)
            :base(navigationService)
        {
            Title = "ViewModelContent";
        }

        #endregion

    }
}
