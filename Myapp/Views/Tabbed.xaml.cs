/*
 * Code-behind for a tabbed page; the constructor only loads its XAML-defined content.
 */
using Myapp.ViewModels;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Myapp.Views
{
    public partial class Tabbed : TabbedPage
    {
        public Tabbed()
        {
            InitializeComponent();
        }
    }
}
