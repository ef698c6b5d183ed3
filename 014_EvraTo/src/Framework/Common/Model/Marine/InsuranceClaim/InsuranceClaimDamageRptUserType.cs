/*
 * Splits damage report users into reporting and attending kinds, each under its own GLAS code; two
 * enums are named after these kinds.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{

    public enum InsuranceClaimDamageRptUserType
    {
        [EnumValueData(Name = "Reporting User", KeyValue = "GLAS00000393")]
        ReportingUser,
        [EnumValueData(Name = "Attending User", KeyValue = "GLAS00000394")]
        AttendingUser
    }
}
