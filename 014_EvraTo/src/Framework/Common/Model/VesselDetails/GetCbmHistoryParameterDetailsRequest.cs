/*
 * Work order history ID and schedule task ID that select CBM history parameters.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCbmHistoryParameterDetailsRequest
    {

        public string WorkOrderhistoryId { get; set; }

        public string ScheduleTaskId { get; set; }
    }
}
