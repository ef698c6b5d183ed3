/*
 * Carries only the HdsId and HdsName fields that HobCrewDataReportStatus also holds.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobCrewReportStatusResponse
    {
        public string HdsId { get; set; }

        public string HdsName { get; set; }
    }
}
