namespace Myapp.Data
{
    /// <summary>
    /// One featured app: brand holds its package id, gadget its name.
    /// </summary>
    public class Feat
    {
        public string brand { get; set; }

        public string gadget { get; set; }

        public string image { get; set; }

        public string link { get; set; }
    }
}
