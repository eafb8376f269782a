/*
 * Code-behind for the DetailNews page; its constructor only loads the build-time compiled XAML
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetailNews : ContentPage
    {
        public DetailNews()
        {
            InitializeComponent();
        }
    }
}
