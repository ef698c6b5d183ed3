/*
 * A maintenance work order need. QuantityNeeded and WorkOrderDueDate are non-nullable, so when
 * unset they read as 0 and DateTime.MinValue.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PlannedMaintenanceDetail
    {
        public string WorkOrderName { get; set; }
        public int QuantityNeeded { get; set; }
        public DateTime WorkOrderDueDate { get; set; }
        public string PjbId { get; set; }
        public string PgrId { get; set; }
    }
}
