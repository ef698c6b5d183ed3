/*
 * Vessel and rank IDs for a rank's default hours.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRankDefaultHourRequest
    {
        public string VesselId { get; set; }
        public string RankId { get; set; }
    }
}
