/*
 * One image search result, holding just its title and link as strings.
 */
namespace Myapp.Data
{
    public class Gimage
    {
        public string title { get; set; }
        public string link { get; set; }
    }
}
