/*
 * Holds the ids and view flag for e-form navigation. All members are strings or a bool, except
 * OnEformSelectedToMap, a public field that is null until set.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class EformNavigationParameter
    {
        /// <summary>
        /// VesselId, ComponentId and the other id members are independent strings, and nothing here
        /// checks that they refer to the same work order.
        /// </summary>
        public string VesselId { get; set; }
        public string SelectedReportFormEtpId { get; set; }
        public string EfhId { get; set; }
        public string ComponentId { get; set; }
        public string EtpId { get; set; }
        public string WorkOrderId { get; set; }        
        public string SystemAreaId { get; set; }        
        public string ReportEformTemplateName { get; set; }
        public bool IsViewMode { get; set; }
        public string PwhId { get; set; }
        public string ParentId { get; set; }
        public Action<string> OnEformSelectedToMap;
    }
}
