/*
 * Pairs an integer count with a NewsItems value wrapping the News array.
 */
namespace Myapp.Data
{
    public class NewsObject
    {
        public int count { get; set; }

        public NewsItems value { get; set; }
    }
}
