/*
 * Names the places an appraisal question or answer can come from. The first member keys on a
 * prefixed code, and the other three key on their own member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// /GLAS00000231
    /// </summary>
    public enum CrewAppraisalQuestionAnswerSource
    {
        [EnumValueData(Name = "Performance Appraisal", KeyValue ="GLAS00000231")]
        PerformanceAppraisal,
        /// <summary>
        /// Its Name adds a space that the key and the member name do not have.
        /// </summary>
        [EnumValueData(Name = "Off Shore", KeyValue = "OffShore")]
        OffShore,
        [EnumValueData(Name = "Question Master List", KeyValue = "QuestionMasterList")]
        QuestionMasterList,
        [EnumValueData(Name = "Appraisal", KeyValue = "Appraisal")]
        Appraisal
    }
}
