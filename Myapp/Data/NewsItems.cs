/*
 * Holds an array of News objects in a single items property.
 */
namespace Myapp.Data
{
    public class NewsItems
    {
        public News[] items { get; set; }
    }
}
