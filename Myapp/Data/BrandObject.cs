/*
 * Top-level shape the brand request parses: a count, plus the items under value.
 */
namespace Myapp.Data
{
    public class BrandObject
    {
        public int count { get; set; }
        public BrandItems value { get; set; }
    }
}
