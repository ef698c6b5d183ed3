/*
 * Describes one closure question: MlaIdQuestion, the Question text, the answers it offers as
 * COWClosureAnswerListDetail items and the reasons it offers as COWClosureQuestionReasonDetail
 * items. When a list is absent, a reader receives null rather than an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWClosureQuestionDetail")]
    public class COWClosureQuestionDetail
    {

        [DataMember(Name = "MlaIdQuestion", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdQuestion { get; set; }
        [DataMember(Name = "Question", IsRequired = false, EmitDefaultValue = false)]
        public string Question { get; set; }
        [DataMember(Name = "AnswerList", IsRequired = false, EmitDefaultValue = false)]
        public List<COWClosureAnswerListDetail> AnswerList { get; set; }
        [DataMember(Name = "ReasonDetails", IsRequired = false, EmitDefaultValue = false)]
        public List<COWClosureQuestionReasonDetail> ReasonDetails { get; set; }


    }


}
