/*
 * Describes one selectable answer of a closure question: its Content, the nullable
 * ValueOnSelected, and the CommentsMandatory and ReasonMandatory flags. It is the element type of
 * COWClosureQuestionDetail.AnswerList.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWClosureAnswerListDetail")]
    public class COWClosureAnswerListDetail
    {
        [DataMember(Name = "Content", IsRequired = false, EmitDefaultValue = false)]
        public string Content { get; set; }
        [DataMember(Name = "ValueOnSelected", IsRequired = false, EmitDefaultValue = false)]
        public bool? ValueOnSelected { get; set; }
        /// <summary>
        /// Both mandatory flags are plain bools, so false is omitted on output and read back as
        /// false.
        /// </summary>
        [DataMember(Name = "CommentsMandatory", IsRequired = false, EmitDefaultValue = false)]
        public bool CommentsMandatory { get; set; }
        [DataMember(Name = "ReasonMandatory", IsRequired = false, EmitDefaultValue = false)]
        public bool ReasonMandatory { get; set; }


    }


}
