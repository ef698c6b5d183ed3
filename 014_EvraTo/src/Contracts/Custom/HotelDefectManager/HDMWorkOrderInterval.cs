/*
 * Holds one interval row for a work order, and both HDMWorkOrder.Intervals and
 * HDMReportWorkOrder.JobIntervalValues are lists of this type.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkOrderInterval
    {
        public string HivId { get; set; }

        public string HdwId { get; set; }

        public string PjiId { get; set; }

        /// <summary>
        /// IntervalValue and IntervalToValue are both nullable, so a row can give a single value, a
        /// from-to pair, or neither.
        /// </summary>
        public int? IntervalValue { get; set; }

        public int? IntervalToValue { get; set; }

        public string EventDescription { get; set; }

        public bool IsDeleted { get; set; }

        public string IntervalType { get; set; }

        public bool IsCalenderBased { get; set; }
    }
}
