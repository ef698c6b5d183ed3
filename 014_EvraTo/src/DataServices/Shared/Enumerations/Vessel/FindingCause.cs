/*
 * Lists the finding causes, values 0 to 4, each marking one cause category as not applicable.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum FindingCause
    {
        /// <summary>
        /// The keys run from INCMAN000230 to INCMAN000234 in the same order as the values.
        /// SubstandardActNotApplicable at 0 takes the first, and
        /// ControlManagementFailureNotApplicable at 4 takes the last.
        /// </summary>
        [EnumValueData(Name = "Substandard Act Not Applicable", KeyValue = "INCMAN000230")]
        SubstandardActNotApplicable=0,

        [EnumValueData(Name = "Substandard Condition Not Applicable", KeyValue = "INCMAN000231")]
        SubstandardConditionNotApplicable=1,

        [EnumValueData(Name = "Human Factor Not Applicable", KeyValue = "INCMAN000232")]
        HumanFactorNotApplicable= 2,

        [EnumValueData(Name = "Job Factor Not Applicable", KeyValue = "INCMAN000233")]
        JobFactorNotApplicable = 3,

        [EnumValueData(Name = "Control Management Failure Not Applicable", KeyValue = "INCMAN000234")]
        ControlManagementFailureNotApplicable=4,
    }
}
