/*
 * Lists the two reporting-side roles for a claim damage report, the counterpart of the
 * ReportingUser member of InsuranceClaimDamageRptUserType.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.InsuranceClaim
{

    public enum InsuranceClaimDamageRptReportUser
    {
        [EnumValueData(Name = "Received From Ins. Dept By", KeyValue = "GLAS00000395")]
        ReceivedFromInsDeptBy,
        [EnumValueData(Name = "Received OPD By", KeyValue = "GLAS00000396")]
        ReceivedOPDBy

    }
}
