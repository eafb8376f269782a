/*
 * Pairs an integer count with a FeatItems value wrapping the Feat array.
 */
namespace Myapp.Data
{
    public class FeatObject
    {
        public int count { get; set; }

        public FeatItems value { get; set; }
    }
}
