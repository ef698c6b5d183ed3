/*
 * Eight linked service detail kinds; the first is set to 1 and each following member counts up by
 * one, so every integer equals its KeyValue text, from VMSAppraisal 1 to Debriefing 8.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum ServiceLinkedDetailType
    {
        [EnumValueData(Name = "VMSAppraisal", KeyValue = "1")]
        VMSAppraisal = 1,

        /// <summary>
        /// Appraisal3 is 2 by counting on from VMSAppraisal; the 3 in its name is not its value.
        /// </summary>
        [EnumValueData(Name = "Appraisal3", KeyValue = "2")]
        Appraisal3,

        [EnumValueData(Name = "Policies", KeyValue = "3")]
        Policies,

        [EnumValueData(Name = "Payroll", KeyValue = "4")]
        Payroll,

        [EnumValueData(Name = "RiskAssessment", KeyValue = "5")]
        RiskAssessment,

        [EnumValueData(Name = "Payslip", KeyValue = "6")]
        Payslip,

        [EnumValueData(Name = "Briefing", KeyValue = "7")]
        Briefing,

        [EnumValueData(Name = "Debriefing", KeyValue = "8")]
        Debriefing
    }
}
