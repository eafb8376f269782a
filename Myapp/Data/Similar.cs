/*
 * One similarity match; ID binds to JSON "itemid", while confidence and isIdentical are kept as
 * strings.
 */
using Newtonsoft.Json;

namespace Myapp.Data
{
    public class Similar
    {
        [JsonProperty("itemid")]
        public int ID { get; set; }
        public string persistedFaceId { get; set; }
        public string confidence { get; set; }
        public string userData { get; set; }
        public string isIdentical { get; set; }
    }
}
