/*
 * Holds seven CanCopy... flags that pair by name with the Copy... flags of CopyComponentRequest,
 * CanCopyOdsContainingDetails included.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CopyComponentResponse")]
    public class CopyComponentResponse
    {

        /// <summary>
        /// Every flag is a plain bool with EmitDefaultValue = false, so only true flags are
        /// serialized and an absent flag reads back as false. This differs from the same-named
        /// request member CanCopyOdsContainingDetails, which is always written.
        /// </summary>
        [DataMember(Name = "CanCopySpares", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopySpares { get; set; }
        [DataMember(Name = "CanCopyParameters", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyParameters { get; set; }
        [DataMember(Name = "CanCopyMaintenance", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyMaintenance { get; set; }
        [DataMember(Name = "CanCopyPurchaseDetails", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyPurchaseDetails { get; set; }
        [DataMember(Name = "CanCopyWarrentyDetails", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyWarrentyDetails { get; set; }
        [DataMember(Name = "CanCopyChildComponents", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyChildComponents { get; set; }
        [DataMember(Name = "CanCopyOdsContainingDetails", IsRequired = false, EmitDefaultValue = false)]
        public bool CanCopyOdsContainingDetails { get; set; }
    }
}
