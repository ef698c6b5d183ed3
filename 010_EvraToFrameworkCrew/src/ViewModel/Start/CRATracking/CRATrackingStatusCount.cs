/*
 * Holds one status id, its description and a count for that status.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CRATracking
{
    public class CRATrackingStatusCount
    {
        public int StatusId { get; set; }
        public string StatusDesc { get; set; }
        public int StatusCount { get; set; }
    }
}
