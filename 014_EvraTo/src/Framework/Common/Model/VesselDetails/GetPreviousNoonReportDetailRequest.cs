/*
 * Carries PosId, VesId and SpaId strings with no checks or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPreviousNoonReportDetailRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }

        public string SpaId { get; set; }

    }
}
