using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class BelvitoCategoryApiResponse
    {
        /// <summary>
        /// Lowercase names produce lowercase keys when serialized.
        /// </summary>
        public int statusCode { get; set; }

        public string status { get; set; }

        /// <summary>
        /// Here the JSON key "data" binds to a single detail, while BelvitoCategoryResponse binds
        /// the same key to a list.
        /// </summary>
        [JsonProperty("data")]
        public BelvitoCategoryDetail CategoryDetail { get; set; }
    }
   public class BelvitoCategoryResponse
    {
        [JsonProperty("data")]
        public List<BelvitoCategoryDetail> CategoryDetail { get; set; }

    }
}
