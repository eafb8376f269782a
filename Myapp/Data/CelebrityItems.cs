/*
 * Holds the array of celebrity entries in a parsed items list.
 */
namespace Myapp.Data
{
    public class CelebrityItems
    {
		public Celebrity[] items { get; set; }
    }
}
