/*
 * Carries the edit flag, company id and an optional save callback handed to a general maintenance
 * screen.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance
{
    public class GeneralMaintenanceParameter
    {
        public bool IsEdit { get; set; }
        public string CompanyId { get; set; }
        public Action OnSaveAction;
    }
}
