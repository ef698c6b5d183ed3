using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager
{
    /// <summary>
    /// Class SearchLabelResponseDto.
    /// </summary>
    public class SearchLabelResponseDto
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
        /// Gets or sets the name of the parent label.
        /// </summary>
        /// <value>The name of the parent label.</value>
        [Newtonsoft.Json.JsonProperty("parentLabelName")]
        public string ParentLabelName { get; set; }
        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        /// <value>The tags.</value>
        [Newtonsoft.Json.JsonProperty("attributes")]
        public List<KeyValueString> Tags { get; set; }
        /// <summary>
        /// Unlike the neighbouring properties, these five have no JsonProperty attribute.
        /// Newtonsoft.Json writes them with their PascalCase names (for example "Moderator", not
        /// "moderator"). By default it still matches camelCase input case-insensitively when
        /// reading.
        /// </summary>
        public List<string> Moderator { get; set; }
        /// <summary>
        /// A value type, so a missing key gives 0, not null.
        /// </summary>
        public int VersionId { get; set; }
        /// <summary>
        /// A missing key deserializes to false.
        /// </summary>
        public bool ActiveVersion { get; set; }
        /// <summary>
        /// A missing key gives 0; nothing here checks the value.
        /// </summary>
        public int SchemaId { get; set; }
        /// <summary>
        /// A missing key gives 0, which cannot be told apart from a real zero.
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        [Newtonsoft.Json.JsonProperty("status")]
        public int Status { get; set; }
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The created by.</value>
        [Newtonsoft.Json.JsonProperty("createdBy")]
        public string CreatedBy { get; set; }
        /// <summary>
        /// Gets or sets the created on.
        /// </summary>
        /// <value>The created on.</value>
        [Newtonsoft.Json.JsonProperty("createdOn")]
        public string CreatedOn { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [has child].
        /// </summary>
        /// <value><c>true</c> if [has child]; otherwise, <c>false</c>.</value>
        [Newtonsoft.Json.JsonProperty("hasChild")]
        public bool HasChild { get; set; }

        /// <summary>
        /// Gets or sets the name of the grand parent label.
        /// </summary>
        /// <value>The name of the grand parent label.</value>
        [Newtonsoft.Json.JsonProperty("grandParentLabelName")]
        public string GrandParentLabelName { get; set; }
    }
}
