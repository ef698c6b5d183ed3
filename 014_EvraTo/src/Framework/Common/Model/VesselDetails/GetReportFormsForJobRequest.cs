/*
 * PgrId, vessel ID and job layout ID that select report forms for a job.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetReportFormsForJobRequest
    {
        public string PgrId { get; set; }
        public string VesId { get; set; }
        public string JobLayoutId { get; set; }
    }
}
