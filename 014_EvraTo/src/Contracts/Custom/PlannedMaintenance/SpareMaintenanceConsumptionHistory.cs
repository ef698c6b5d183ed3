/*
 * Holds one maintenance entry in a spare part's consumption history: the maintenance, when it
 * completed, on which equipment, how many parts were used and from where.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SpareMaintenanceConsumptionHistory
    {
        #region Props

        public string MaintenanceName { get; set; }

        public DateTime? DateCompleted { get; set; }

        public string EquipmentName { get; set; }

        public int PartsConsumed { get; set; }

        public string Location { get; set; }

        public string Condition { get; set; }

        public string AdjustmentRemarks { get; set; }

        public string PartsUsedSource { get; set; }
        #endregion
    }
}
