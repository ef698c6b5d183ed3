/*
 * Holds one company's auxiliary code with its CmpId and CoyId, read and written through
 * System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.Company
{
    public class CompanyAuxCodeDetailsResponse 
    {
        /// <summary>
        /// This property has no JsonPropertyName, so its JSON name follows the serializer's naming
        /// policy.
        /// </summary>
        public string CmpId { get; set; }

        [JsonPropertyName("auxiliaryCode")]
        public string AuxiliaryCode { get; set; }

        [JsonPropertyName("coyId")]
        public string CoyId { get; set; }
    
    }
}
