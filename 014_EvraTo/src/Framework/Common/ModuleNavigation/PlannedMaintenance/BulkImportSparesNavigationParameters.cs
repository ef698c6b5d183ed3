/*
 * Carries the inputs for a bulk spare-import screen, with ExcludeInvalidSpares as a public field
 * that is null unless a caller assigns it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public class BulkImportSparesNavigationParameters
    {
        public object VesselHeaderDetail { get; set; }
        public List<ComponentHierarchyResponse> ComponentAreaHierarchyList { get; set; }
        public VesselInventoryEquip MappedComponent { get; set; }
        public object InvalidSparesList { get; set; }
        public Action<bool> ExcludeInvalidSpares;
    }
}
