using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager
{
    /// <summary>
    /// Class DMLabelListResponse.
    /// </summary>
    public class DMLabelListResponse
    {

        /// <summary>
        /// Gets or sets the label identifier.
        /// </summary>
        /// <value>The label identifier.</value>
        [Newtonsoft.Json.JsonProperty("labelId")]
        public int LabelId { get; set; }

        /// <summary>
        /// Gets or sets the name of the label.
        /// </summary>
        /// <value>The name of the label.</value>
        [Newtonsoft.Json.JsonProperty("labelName")]
        public string LabelName { get; set; }

        /// <summary>
        /// Gets or sets the parent label identifier.
        /// </summary>
        /// <value>The parent label identifier.</value>
        [Newtonsoft.Json.JsonProperty("parentlabelId")]
        public int ParentLabelId { get; set; }

        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        /// <value>The tags.</value>
        [Newtonsoft.Json.JsonProperty("attributes")]
        public List<DMLabelTag> Tags { get; set; }
    }

    /// <summary>
    /// Class DMLabelTag.
    /// </summary>
    public class DMLabelTag
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        [Newtonsoft.Json.JsonProperty("key")]
        public string key { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [Newtonsoft.Json.JsonProperty("value")]
        public string value { get; set; }
    }
}
