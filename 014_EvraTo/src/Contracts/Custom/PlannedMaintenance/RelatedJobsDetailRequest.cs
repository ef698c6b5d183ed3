/*
 * Asks for jobs related to one work order and component on a vessel, within an interval.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RelatedJobsDetailRequest
    {
        public string VesselId { get; set; }

        public string ComponentId { get; set; }

        public string WorkOrderId { get; set; }

        /// <summary>
        /// Not nullable, so an unset interval is 0.
        /// </summary>
        public int Interval { get; set; }

        public string IntervaltypeId { get; set; }
    }
}
