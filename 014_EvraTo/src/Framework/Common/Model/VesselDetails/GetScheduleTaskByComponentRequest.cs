/*
 * Holds ComponentId and JobId strings; neither is checked here.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetScheduleTaskByComponentRequest
    {
        public string ComponentId { get; set; }
        public string JobId { get; set; }
    }
}
