/*
 * Declares a single call, Track_App_Page, taking a page name string.
 */
namespace Myapp.Services
{
    public interface IGAService
    {
        void Track_App_Page(string page);
    }
}
