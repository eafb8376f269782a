/*
 * Holds one face: an ID bound to JSON "itemid", its faceId string and attributes.
 */
using Newtonsoft.Json;

namespace Myapp.Data
{
    public class Face
    {
        [JsonProperty("itemid")]
        public int ID { get; set; }
        public string faceId { get; set; }

        public FaceAttributes faceAttributes { get; set; }
    }
}
