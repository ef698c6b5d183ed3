/*
 * Carries start-up options for a marine-maintenance screen as public fields. Every mode flag
 * starts false and Entity starts null, and nothing stops several flags from being true at once.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance {
    public class MarineMaintenanceStartParameter {
        public bool IsEditMode = false;        
        public bool IsViewMode = false;
        public string DrillCampaignId;
        public string GroupId;
        public bool IsCopyMode = false;        
        public string ID;
        public object Entity = null;
        public bool IsActivateMode = false;
    }
}
