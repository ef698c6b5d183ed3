/*
 * Carries the filter values for a vessel search as a data contract. Single values are plain
 * strings, and multi-select filters are lists of string ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    [DataContract]
    public class VesDbMaintainerSearchVesselRequest
    {
        [DataMember] public string VesselName { get; set; }
        [DataMember] public string ImoNumber { get; set; }
        /// <summary>
        /// None of the properties has an initializer, so a new request has null here and in
        /// VesselTypeIds; a consumer has to treat a null list and an empty list as separate cases.
        /// </summary>
        [DataMember] public List<string> VesselStatusIds { get; set; }
        [DataMember] public string ClientId { get; set; }
        [DataMember] public string EffectiveGroupClientId { get; set; }
        [DataMember] public string TechnicalOfficeId { get; set; }
        [DataMember] public List<string> VesselTypeIds { get; set; }
        [DataMember] public string DatabaseTypeId { get; set; }
    }
}
