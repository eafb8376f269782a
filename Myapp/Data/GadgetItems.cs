/*
 * Holds an array of Gadget objects in a single items property.
 */
namespace Myapp.Data
{
    public class GadgetItems
    {
        public Gadget[] items { get; set; }
    }
}
