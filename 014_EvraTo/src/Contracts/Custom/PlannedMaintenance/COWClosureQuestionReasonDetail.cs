/*
 * Pairs a reason id, MlaIdReason, with its ReasonText. It is the element type of
 * COWClosureQuestionDetail.ReasonDetails, and null strings are left out on output.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWClosureQuestionReasonDetail")]
    public class COWClosureQuestionReasonDetail
    {
        [DataMember(Name = "MlaIdReason", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdReason { get; set; }

        [DataMember(Name = "ReasonText", IsRequired = false, EmitDefaultValue = false)]
        public string ReasonText { get; set; }


    }


}
