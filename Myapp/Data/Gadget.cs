namespace Myapp.Data
{
    /// <summary>
    /// One currency; custom1 holds the address of its picture.
    /// </summary>
    public class Gadget
    {
        public string gadget { get; set; }

        public string custom1 { get; set; }
    }
}
