using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager
{
    /// <summary>
    /// Class DMLabelListRequest.
    /// </summary>
    public class DMLabelListRequest
    {
        /// <summary>
        /// Gets or sets the parent label identifier.
        /// </summary>
        /// <value>The parent label identifier.</value>
        [Newtonsoft.Json.JsonProperty("parentLabelId")]
        public int? ParentLabelId { get; set; }
        /// <summary>
        /// Gets or sets the label ids.
        /// </summary>
        /// <value>The label ids.</value>
        [Newtonsoft.Json.JsonProperty("labelIds")]
        public List<int> LabelIds { get; set; }
    }
}
