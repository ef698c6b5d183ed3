/*
 * Header row for one port-call event. It holds the event name, view name, date range, off-hire
 * type, delay hours and distance, several ids, an optional linked defect work order and break
 * attribute rows. LinkedDefectWorkOrderDetail and POSSeaBreakAttributeData are declared in the
 * referenced contracts namespaces.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PortcallHeaderDetailResponse
    {
        public string EventName { get; set; }

        public string EventViewName { get; set; }

        /// <summary>
        /// Both dates are plain DateTime, so an unfilled instance reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string OffHireType { get; set; }

        /// <summary>
        /// A plain decimal defaulting to 0, so "no delay" and "not given" look the same.
        /// </summary>
        public decimal DelayHrs { get; set; }

        public string OffHireTypeId { get; set; }

        public string VmaId { get; set; }

        public string WorkOrderId { get; set; }

        public string VesId { get; set; }

        public string PosId { get; set; }

        public string PsfId { get; set; }

        /// <summary>
        /// A plain decimal here, while the off-hire report keeps TotalDistance as float?.
        /// </summary>
        public decimal Distance { get; set; }

        public string ComponentId { get; set; }

        public string PgrId { get; set; }

        public string PpfId { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// Null when no defect work order is linked; nothing here creates one.
        /// </summary>
        public LinkedDefectWorkOrderDetail LinkedDefectWorkOrderDetail { get; set; }

        /// <summary>
        /// Null until assigned, like the other lists in this namespace.
        /// </summary>
        public List<POSSeaBreakAttributeData> Attributes { get; set; }

        public string PpbId { get; set; }

        public string ActivityTypeName { get; set; }

        public string ActivityTypeNameId { get; set; }

        public string ActivityTypeNameType { get; set; }

        public string BreakInPassageTypeId { get; set; }

        public string BreakInPassageType { get; set; }
    }
}
