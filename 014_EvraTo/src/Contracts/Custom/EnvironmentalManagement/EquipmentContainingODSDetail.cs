/*
 * One piece of equipment on a vessel with its refrigerant type, substance and nullable mass. The
 * work orders linked to the component arrive as ODSEquipmentWorkOrderResponse rows, and that list
 * is null until set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EquipmentContainingODSDetail
    {
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
        public string ComponentName { get; set; }
        public DateTime? DateOfInstallation { get; set; }
        public string RefrigerantTypeId { get; set; }

        public string RefrigerantType { get; set; }
        public string SubstanceName { get; set; }


        public decimal? Mass { get; set; }

        public List<ODSEquipmentWorkOrderResponse> MappedWorkOrder { get; set; }


    }
}
