/*
 * JSON model for one brand entry. The "itemid" key fills ID, and every other key binds to the
 * property of the same name. These include five numbered image fields and an integer stamp.
 */
using Newtonsoft.Json;

namespace Myapp.Data
{
    public class Brand
    {
        /// <summary>
        /// Only this property is renamed. Newtonsoft matches the rest by name, ignoring case.
        /// </summary>
        [JsonProperty("itemid")]
        public int ID { get; set; }

        public string brand { get; set; }

        public string gadget { get; set; }
		
        public string store { get; set; }

        public string image { get; set; }

        public string description { get; set; }

        public string link { get; set; }

        public string image1 { get; set; }

        public string image2 { get; set; }

        public string image3 { get; set; }

        public string image4 { get; set; }

        public string image5 { get; set; }

        public int stamp { get; set; }
    }
}
