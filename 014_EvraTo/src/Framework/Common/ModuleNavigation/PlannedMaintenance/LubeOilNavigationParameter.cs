/*
 * Bundles the vessel, reading date, ids, flags and callbacks handed to a lube oil screen so that
 * it can report saves and supply changes back to the caller.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class LubeOilNavigationParameter
    {

        #region Properties
        public UserMenuItem SelectedUserMenuItem { get; set; }

        public string VesselId { get; set; }

        public string LosId { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset is distinct from any real date.
        /// </summary>
        public DateTime? ReadingDate { get; set; }

        public bool IsOpeningStock { get; set; }

        public Action<bool> OnSave;
        public Action<bool> OnSupplySave;

        public bool NavigatedFromDashboard { get; set; }

        public object MonthlySummaryData { get; set; }

        public object SupplyEntity { get; set; }
        public Action<int?> UpdateValueOnSave;

        public string LorId { get; set; }

        public string GrdId { get; set; }

        public Action<string> UpdateLordIdOnSave;

        public bool ViewOrderLines { get; set; }
        public bool UnlinkOrderLines { get; set; }

        public Action<DateTime> OpenOpeningStock;

        /// <summary>
        /// Three states: null means not set, which differs from an explicit false.
        /// </summary>
        public bool? IsApprovalBeforeMonthEnd { get; set; }

        #endregion
    }
}
