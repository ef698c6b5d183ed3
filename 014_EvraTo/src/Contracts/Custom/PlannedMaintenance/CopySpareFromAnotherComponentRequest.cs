/*
 * Carries VesId, a SourcePtrId and a TargetPtrId, a list of string entries in SparesToCopy, and a
 * CopyAllSpares switch.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CopySpareFromAnotherComponentRequest")]
    public class CopySpareFromAnotherComponentRequest
    {
        [DataMember(Name = "VesId", IsRequired = false, EmitDefaultValue = false)]
        public string VesId { get; set; }

        [DataMember(Name = "SourcePtrId", IsRequired = false, EmitDefaultValue = false)]
        public string SourcePtrId { get; set; }

        [DataMember(Name = "TargetPtrId", IsRequired = false, EmitDefaultValue = false)]
        public string TargetPtrId { get; set; }

        /// <summary>
        /// A null list is omitted and an empty list is written empty. CopyAllSpares is a separate
        /// flag, and nothing in this type makes one override the other.
        /// </summary>
        [DataMember(Name = "SparesToCopy", IsRequired = false, EmitDefaultValue = false)]
        public List<string> SparesToCopy { get; set; }

        [DataMember(Name = "CopyAllSpares", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyAllSpares { get; set; }
    }
}
