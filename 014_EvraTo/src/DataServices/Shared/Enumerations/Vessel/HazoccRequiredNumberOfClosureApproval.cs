/*
 * Two closure-approval options, SingleApproval (0) and TwoApproval (1) by implicit numbering, each
 * carrying a display name and a key through EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HazoccRequiredNumberOfClosureApproval : int
    {
        [EnumValueData(Name = "Single Approval - Any one role", KeyValue = "MRHA00000001")]
        SingleApproval,

        [EnumValueData(Name = "Two Approvals - Any two roles", KeyValue = "MRHA00000002")]
        TwoApproval
    }
}
