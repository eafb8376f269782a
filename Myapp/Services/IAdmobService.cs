/*
 * Declares two parameterless void actions, Show and ShowMe, for displaying ads.
 */
namespace Myapp.Services
{
    public interface IAdmobService
    {
        void Show();
        void ShowMe();
    }
}
