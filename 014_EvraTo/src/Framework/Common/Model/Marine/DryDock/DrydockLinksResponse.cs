/*
 * Groups two sets of link statistics into one response object. The order statistics hold a vessel
 * identifier and five integer counters.
 */
namespace EvraTo.Framework.Common.Model.Marine.DryDock
{
    public class DrydockLinksResponse
    {
        public DryDockDefectLinkStatistics DefectLinkStatistics { get; set; }
        public DryDockOrderLinkStatistics OrderLinkStatistics { get; set; }
    }

    public class DryDockOrderLinkStatistics
    {
        public string VesselId { get; set; }

        /// <summary>
        /// Non-nullable counters default to 0 when they are never assigned.
        /// </summary>
        public int AllCount { get; set; }

        public int InProgressCount { get; set; }

        public int RecievedCount { get; set; }

        public int OrderedCount { get; set; }

        public int DeliveryOnWayCount { get; set; }
    }
}
