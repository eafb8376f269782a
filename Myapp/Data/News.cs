namespace Myapp.Data
{
    /// <summary>
    /// One news item: gadget is its headline, custom1 its date line and custom2 the words an image
    /// search uses when image is empty.
    /// </summary>
    public class News
    {
        public string gadget { get; set; }

        public string description { get; set; }

        public string custom1 { get; set; }

        public string custom2 { get; set; }

        public string image { get; set; }

        public string link { get; set; }
    }
}
