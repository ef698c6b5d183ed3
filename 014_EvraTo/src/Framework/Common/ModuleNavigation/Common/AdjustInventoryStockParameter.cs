/*
 * Bundles what an inventory stock adjustment receives: vessel, parent and component ids, the
 * selected spare part, a final-save flag, and a SaveAction callback that takes a bool.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class AdjustInventoryStockParameter
    {
        public string VesselId { get; set; }
        public string ParentId { get; set; }
        public bool IsFinalSave { get; set; }
        public SearchPartResponse SelectedSpare { get; set; }
        public string ComponentId { get; set; }
        public Action<bool> SaveAction;
    }
}
