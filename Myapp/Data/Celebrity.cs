/*
 * JSON model for one celebrity entry, with "itemid" mapped onto ID.
 */
using Newtonsoft.Json;

namespace Myapp.Data
{
    public class Celebrity
    {
        [JsonProperty("itemid")]
        public int ID { get; set; }
        public string persistedFaceId { get; set; }
		public string userData { get; set; }
    }
}
