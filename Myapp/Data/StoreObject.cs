/*
 * Pairs an integer count with a StoreItems value wrapping the Store array.
 */
namespace Myapp.Data
{
    public class StoreObject
    {
        public int count { get; set; }

        public StoreItems value { get; set; }
    }
}
