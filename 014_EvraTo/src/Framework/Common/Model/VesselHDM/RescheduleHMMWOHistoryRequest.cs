/*
 * Asks for a vessel's reschedule history covering the last InLastDays days.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class RescheduleHMMWOHistoryRequest
    {
        public string VesselId { get; set; }
        public int InLastDays { get; set; }
    }
}
