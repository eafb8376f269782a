/*
 * Holds an array of Similar matches in a single items property.
 */
namespace Myapp.Data
{
    public class SimilarItems
    {
        public Similar[] items { get; set; }
    }
}
