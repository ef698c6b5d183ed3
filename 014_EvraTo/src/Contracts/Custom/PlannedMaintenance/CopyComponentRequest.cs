/*
 * Carries the options for copying a component: ComponentId, VesselId, PgrId, ParentPtrId,
 * NewComponentName and the parent and child positions. It adds Copy... flags for maintenance,
 * spares, parameters, purchase, warranty and child data, plus an optional LastCompletionDate. The
 * Copy... flags pair by name with the CanCopy... flags of CopyComponentResponse.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CopyComponentRequest")]
    public class CopyComponentRequest
    {
        [DataMember(Name = "ComponentId", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentId { get; set; }
        /// <summary>
        /// The Copy... flags are plain bools with EmitDefaultValue = false, so a flag left false is
        /// not sent and arrives as false.
        /// </summary>
        [DataMember(Name = "CopyMaintenance", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyMaintenance { get; set; }
        [DataMember(Name = "CopySpares", IsRequired = false, EmitDefaultValue = false)]
        public bool CopySpares { get; set; }
        [DataMember(Name = "CopyParameters", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyParameters { get; set; }
        /// <summary>
        /// Nullable so that a request can carry no date. EmitDefaultValue = false omits null, and
        /// ShouldSerializeLastCompletionDate below returns false for it too.
        /// </summary>
        [DataMember(Name = "LastCompletionDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? LastCompletionDate { get; set; }
        [DataMember(Name = "CopyPurchaseDetails", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyPurchaseDetails { get; set; }
        [DataMember(Name = "CopyWarrentyDetails", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyWarrentyDetails { get; set; }
        [DataMember(Name = "CopyChildComponents", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyChildComponents { get; set; }
        [DataMember(Name = "CopyChildComponentSpares", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyChildComponentSpares { get; set; }
        [DataMember(Name = "CopyChildComponentWarrantyDate", IsRequired = false, EmitDefaultValue = false)]
        public bool CopyChildComponentWarrantyDate { get; set; }
        [DataMember(Name = "NewComponentName", IsRequired = false, EmitDefaultValue = false)]
        public string NewComponentName { get; set; }
        [DataMember(Name = "VesselId", IsRequired = false, EmitDefaultValue = false)]
        public string VesselId { get; set; }
        [DataMember(Name = "PgrId", IsRequired = false, EmitDefaultValue = false)]
        public string PgrId { get; set; }
        [DataMember(Name = "ParentPtrId", IsRequired = false, EmitDefaultValue = false)]
        public string ParentPtrId { get; set; }

        /// <summary>
        /// ParentComponentPosition, ChildComponentPosition and CanCopyOdsContainingDetails set no
        /// EmitDefaultValue, so they are written even when null or false.
        /// </summary>
        [DataMember(Name = "ParentComponentPosition")]
        public string ParentComponentPosition { get; set; }
        [DataMember(Name = "ChildComponentPosition")]
        public string ChildComponentPosition { get; set; }
        [DataMember(Name = "CanCopyOdsContainingDetails")]
        public bool CanCopyOdsContainingDetails { get; set; }
        /// <summary>
        /// Named by the ShouldSerialize&lt;Property&gt; pattern. It returns true only when
        /// LastCompletionDate has a value, so a null date gives false.
        /// </summary>
        public bool ShouldSerializeLastCompletionDate()
        {
            return LastCompletionDate.HasValue;
        }
    }
}
