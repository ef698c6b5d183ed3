/*
 * Lists the kinds of attending user for a claim damage report, each with a display Name and a GLAS
 * code as KeyValue. It matches the AttendingUser member of InsuranceClaimDamageRptUserType.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{
    public enum InsuranceClaimDamageRptAttendingUser
    {

        [EnumValueData(Name = "U/W Survey", KeyValue = "GLAS00000397")]
        UWSurvey,
        [EnumValueData(Name = "P & I Surveyor", KeyValue = "GLAS00000398")]
        PISurveyor,
        [EnumValueData(Name = "Claim Surveyor", KeyValue = "GLAS00000399")]
        ClaimSurveyor,
        [EnumValueData(Name = "EvraTo Superintendent", KeyValue = "GLAS00000400")]
        EvraToSuperintendent
    }
}
