/*
 * Request naming a vessel, an association type and the related record.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class LinkedDefectFindingsRequest
    {
        public string VesselId { get; set; }
        public string VlkAssociationType { get; set; }
        public string RelatedToId { get; set; }
        /// <summary>
        /// StringEnumConverter writes RelatedEntity as its enum member name, not as its numeric
        /// value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationTable RelatedEntity { get; set; }
    }
}
