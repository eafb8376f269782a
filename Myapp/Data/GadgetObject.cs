/*
 * Pairs an integer count with a GadgetItems value wrapping the Gadget array.
 */
namespace Myapp.Data
{
    public class GadgetObject
    {
        public int count { get; set; }

        public GadgetItems value { get; set; }
    }
}
