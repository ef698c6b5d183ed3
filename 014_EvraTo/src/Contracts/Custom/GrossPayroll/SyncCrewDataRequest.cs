/*
 * Parameters for a crew data sync by PayId and Crewid, with client-type and estimated-earnings
 * flags that default to false.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SyncCrewDataRequest
    {
        public string PayId { get; set; }
        public string Crewid { get; set; }
        public bool ProcessEstimatedEarnings { get; set; }
        public bool IsSingleVesselClient { get; set; }
        public bool IsZennozaClient { get; set; }
        public bool IsDirectEmploymentClient { get; set; }
    }
}
