/*
 * Carries one vessel's id and name for the certificate dashboard.
 */
namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    public class DaughterCraftCertificatesDashboardDetailsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
