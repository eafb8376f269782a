namespace Myapp.Data
{
    /// <summary>
    /// The rate of one currency at one bank: fimage1 and fimage2 are the sell and buy rates as
    /// shown, image1 the rate the calculator multiplies by, fstamp the time of the last update.
    /// </summary>
    public class Store
    {
        public string brand { get; set; }

        public string gadget { get; set; }

        public string image1 { get; set; }

        public string fimage1 { get; set; }

        public string fimage2 { get; set; }

        public string fstamp { get; set; }
    }
}
