using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Approval Statuses for Onboard Approvals.
    /// </summary>
    public enum OnboardApprovalStatus
    {
        /// <summary>
        /// These codes also appear in PMSRescheduledRules, so a code is only meaningful together
        /// with its enum type.
        /// </summary>
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "GLAS00000099")]
        AwaitingApproval,
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000100")]
        Approved,
        [EnumValueData(Name = "Not Approved", KeyValue = "NotApproved")]
        NotApproved

    }


}
