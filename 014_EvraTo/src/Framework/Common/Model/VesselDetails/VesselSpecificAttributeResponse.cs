using System;
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Represents the response containing specific attributes of a vessel.
    /// </summary>
    public class VesselSpecificAttributeResponse
    {
        /// <summary>
        /// Gets or sets the ID of the vessel specific attribute.
        /// </summary>
        [JsonPropertyName("vseId")]
        public string VseId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the vessel.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets the attribute details of the vessel.
        /// </summary>
        [JsonPropertyName("attributeDetail")]
        public VesselAttributeDetail AttributeDetail { get; set; }

        /// <summary>
        /// Gets or sets the ID of the lookup code.
        /// </summary>
        [JsonPropertyName("lookupCodeId")]
        public string LookupCodeId { get; set; }

        /// <summary>
        /// Gets or sets the description of the lookup code.
        /// </summary>
        [JsonPropertyName("lookupDescription")]
        public string LookupDescription { get; set; }

        /// <summary>
        /// Gets or sets the ID of the user who last updated the attribute details.
        /// </summary>
        [JsonPropertyName("updatedById")]
        public string UpdatedById { get; set; }

        /// <summary>
        /// Gets or sets the welneren Id of the attribute.
        /// </summary>
        [JsonPropertyName("welnerenId")]
        public string WelnerenId { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the attribute details were last updated.
        /// </summary>
        [JsonPropertyName("updatedByOn")]
        public DateTime? UpdatedByOn { get; set; }

        /// <summary>
        /// Gets or sets the bit value of the attribute.
        /// </summary>
        [JsonPropertyName("valueBit")]
        public bool ValueBit { get; set; }

        /// <summary>
        /// Gets or sets the integer value of the attribute.
        /// </summary>
        [JsonPropertyName("valueInt")]
        public int ValueInt { get; set; }

        /// <summary>
        /// Gets or sets the date value of the attribute.
        /// </summary>
        [JsonPropertyName("valueDate")]
        public DateTime? ValueDate { get; set; }
    }
}
