/*
 * Carries PstId and TcmId strings; both stay null unless set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetScheduleTasksToTriggerRequest
    {
        public string PstId { get; set; }
        public string TcmId { get; set; }
    }
}
