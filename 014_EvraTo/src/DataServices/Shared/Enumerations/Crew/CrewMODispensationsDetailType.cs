/*
 * Lists the kinds of MO dispensation detail, each with a KeyValue equal to the identifier and a
 * spaced Name. The three members are numbered 0 to 2 in order, so MODraftAwaitingApproval is the
 * default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew MO Dispensations Detail Type.
    /// </summary>
    public enum CrewMODispensationsDetailType
    {
        [EnumValueData(Name = "MO Draft Awaiting Approval", KeyValue = "MODraftAwaitingApproval")]
        MODraftAwaitingApproval,

        [EnumValueData(Name = "Dispensation Onboard", KeyValue = "DispensationOnboard")]
        DispensationOnboard,

        [EnumValueData(Name = "MO Dispensation Expired Or Expiring", KeyValue = "MODispensationExpiredOrExpiring")]
        MODispensationExpiredOrExpiring
    }
}
