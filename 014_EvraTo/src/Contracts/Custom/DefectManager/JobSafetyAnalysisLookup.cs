/*
 * Lookup row of five strings identifying a job by id, name, reference number, status and system
 * area.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class JobSafetyAnalysisLookup
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string RefNo { get; set; }
        public string Status { get; set; }
        public string SystemArea { get; set; }
    }
}
