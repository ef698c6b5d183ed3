/*
 * Holds a vessel id, an optional delivery date and two callback fields; both callbacks are null
 * unless assigned.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class ConfirmRequisitionLocationParameter
    {
        public string VesselId { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public Action<object> OnLocationSelected;
        public Action<bool> OnProceedWithoutLocation;
    }
}
