/*
 * Holds filter values: vessel, task and work-order ids, two id lists and an optional date range.
 * The lists start null, not empty, and nothing checks that FromDate precedes ToDate.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class WorkOrderInsufficientSparesRequest
    {
        public string VesselId { set; get; }
        public string ScheduleTaskId { set; get; }
        public string WorkOrderId { set; get; }
        public List<string> JobTypeIds { set; get; }
        public List<string> WorkOrderStatusIds { set; get; }
        public DateTime? FromDate { set; get; }
        public DateTime? ToDate { set; get; }
    }
}
