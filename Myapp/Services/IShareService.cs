/*
 * Declares one sharing action, ShareMe, which takes an untyped source object.
 */
namespace Myapp.Services
{
    public interface IShareService
    {
        void ShareMe(object source);
    }
}
