/*
 * Two integer counts, requested and in progress, both 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBVesselReportCountResponse
    {
        public int RequestedCount { get; set; }

        public int InProgressCount { get; set; }
    }
}
