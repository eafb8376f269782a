/*
 * Code-behind for a compiled-XAML page that tells Prism whether its master pane stays open after
 * navigation.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterDetail : IMasterDetailPageOptions
    {
        public MasterDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// False only on phones, so the menu pane closes after each navigation there and stays open
        /// on other device types.
        /// </summary>
        public bool IsPresentedAfterNavigation => Device.Idiom != TargetIdiom.Phone;
    }
}
