/*
 * Vessel ID and job name text for a job safety analysis lookup.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetJobSafetyAnalysisLookupRequest
    {
        public string VesselId { get; set; }
        public string JobName { get; set; }
    }
}
