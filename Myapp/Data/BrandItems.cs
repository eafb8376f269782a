/*
 * Holds the array of brand entries that BrandObject carries under value.
 */
namespace Myapp.Data
{
    public class BrandItems
    {
        public Brand[] items { get; set; }
    }
}
