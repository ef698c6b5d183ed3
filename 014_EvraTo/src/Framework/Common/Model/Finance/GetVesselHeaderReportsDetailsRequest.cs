/*
 * Request payload carrying two strings, ChhId and ReportType, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVesselHeaderReportsDetailsRequest
    {
        public string ChhId { get; set; }
        public string ReportType { get; set; }
    }
}
