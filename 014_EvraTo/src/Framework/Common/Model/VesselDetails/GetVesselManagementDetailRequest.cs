/*
 * Carries AccountingCompanyId and VesselId strings, both null until set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselManagementDetailRequest
    {
        public string AccountingCompanyId { get; set; }
        public string VesselId { get; set; }

    }
}
