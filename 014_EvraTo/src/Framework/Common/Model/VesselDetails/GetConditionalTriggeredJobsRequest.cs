/*
 * PstId and PtrId strings that select conditionally triggered jobs.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetConditionalTriggeredJobsRequest
    {
        public string PstId { get; set; }
        public string PtrId { get; set; }
    }
}
