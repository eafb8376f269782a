/*
 * Holds an array of Feat objects in a single items property.
 */
namespace Myapp.Data
{
    public class FeatItems
    {
        public Feat[] items { get; set; }
    }
}
