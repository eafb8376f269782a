/*
 * Holds an array of Gimage results in a single items property.
 */
namespace Myapp.Data
{
    public class GimageItems
    {
        public Gimage[] items { get; set; }
    }
}
