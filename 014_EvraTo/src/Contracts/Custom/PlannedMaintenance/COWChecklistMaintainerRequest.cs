/*
 * Carries a question description, a RefNo and an optional IsActive flag. Each member is nullable
 * and is left out when null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWChecklistMaintainerRequest")]
    public class COWChecklistMaintainerRequest
    {
        [DataMember(Name = "QuestionDescription", IsRequired = false, EmitDefaultValue = false)]
        public string QuestionDescription { get; set; }
        [DataMember(Name = "RefNo", IsRequired = false, EmitDefaultValue = false)]
        public string RefNo { get; set; }
        /// <summary>
        /// bool? keeps three states: false is still written and only null is dropped.
        /// </summary>
        [DataMember(Name = "IsActive", IsRequired = false, EmitDefaultValue = false)]
        public bool? IsActive { get; set; }


    }
}
