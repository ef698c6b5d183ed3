/*
 * Request carrying a HobReportId, a CPLId and that report's active flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class SyncHOBGroupReportDetailsRequest
    {
        public string HobReportId { get; set; }

        public string CPLId { get; set; }

        public bool IsHobReportActive { get; set; }
    }
}
