/*
 * Holds an array of Store objects in a single items property.
 */
namespace Myapp.Data
{
    public class StoreItems
    {
        public Store[] items { get; set; }
    }
}
