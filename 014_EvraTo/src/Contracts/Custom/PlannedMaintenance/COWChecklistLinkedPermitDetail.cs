/*
 * Holds one permit link of a checklist question (MmaId, EpmId, PermitName) and an IsDeleted
 * marker. It is the element type of COWChecklistMaintainerResponse.LinkedPermitDetail.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWChecklistLinkedPermitDetail")]
    public class COWChecklistLinkedPermitDetail
    {
        [DataMember(Name = "MmaId", IsRequired = false, EmitDefaultValue = false)]
        public string MmaId { get; set; }

        [DataMember(Name = "EpmId", IsRequired = false, EmitDefaultValue = false)]
        public string EpmId { get; set; }

        [DataMember(Name = "PermitName", IsRequired = false, EmitDefaultValue = false)]
        public string PermitName { get; set; }

        /// <summary>
        /// A plain bool with EmitDefaultValue = false, so false is never serialized, and a reader
        /// that finds no element gets false.
        /// </summary>
        [DataMember(Name = "IsDeleted", IsRequired = false, EmitDefaultValue = false)]
        public bool IsDeleted { get; set; }
    }


}
