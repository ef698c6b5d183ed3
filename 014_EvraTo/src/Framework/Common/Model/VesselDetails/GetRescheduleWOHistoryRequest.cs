/*
 * VesselId plus InLastDays and IsCalendarBased, which default to 0 and false when omitted.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRescheduleWOHistoryRequest
    {
        public string VesselId { get; set; }

        public int InLastDays { get; set; }

        public bool IsCalendarBased { get; set; }
    }
}
