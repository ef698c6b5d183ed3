/*
 * Records one reconciliation entry in a spare part's history: the ROB, its adjustment and the
 * resulting RobAfter, with location, condition, reason, remark, user and related maintenance.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SpareReconcileConsumptionHistory
    {
        #region Props
        public DateTime? ReconciledDate { get; set; }

        public string PartsUsedSource { get; set; }

        public string Location { get; set; }

        public string Condition { get; set; }

        /// <summary>
        /// ROB, AdjustROB and RobAfter are nullable, so an entry may carry any of them as null.
        /// </summary>
        public int? ROB { get; set; }

        public int? AdjustROB { get; set; }

        public int? RobAfter { get; set; }

        public string MaintenanceName { get; set; }

        public string EquipmentName { get; set; }

        public string Reason { get; set; }

        public string Remark { get; set; }

        public string UserName { get; set; }

        public DateTime? CompletionDate { get; set; }
        #endregion
    }
}
