// Stand-in of Prism's page dialog service (Prism is not served): the alert is shown by the page.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Prism.Services
{
    public interface IPageDialogService
    {
        Task DisplayAlertAsync(string title, string message, string cancelButton);
    }

    public class PageDialogService : IPageDialogService
    {
        private readonly Page _page;

        public PageDialogService(Page page)
        {
            _page = page;
        }

        public Task DisplayAlertAsync(string title, string message, string cancelButton)
            => _page.DisplayAlert(title, message, cancelButton);
    }
}
