/*
 * Holds the PortPlanning module's name, two geometry keys, its view and dialog names, and one key
 * name as const strings. The compiler copies const values into every assembly that uses them, so a
 * changed value needs those assemblies rebuilt. Other module namespaces also declare a class named
 * Constants, so code that imports more than one must qualify the name.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning
{
    public static class Constants
    {

        /// <summary>
        /// The stored text is CoyId, not the constant's name, so code that matches the raw string
        /// must use CoyId.
        /// </summary>
        public const string AccountingCompanyId = "CoyId";
        public const string ModuleName = "PortPlanning";
		public const string ModuleIcon = "AtPortGeometry";
		/// <summary>
		/// A second geometry key next to ModuleIcon.
		/// </summary>
		public const string HubPortGeometry = "HubPortGeometry";
        public const string PortPlanningStartView = "PortPlanningStartView";
        public const string PortPlanningOverviewView = "PortPlanningOverviewView";
        /// <summary>
        /// Adding or editing a port activity and only editing one have separate names, as do the
        /// NavigateAddEditPortActivity and NavigateEditPortActivity calls.
        /// </summary>
        public const string AddEditPortActivityDialogView = "AddEditPortActivityDialogView";
        public const string EditPortActivityDialogView = "EditPortActivityDialogView";
        public const string OverviewSearchDialogView = "OverviewSearchDialogView";
        public const string AddCountriesDialogView = "AddCountriesDialogView";
        public const string SelectPortDialogView = "SelectPortDialogView";
        public const string ViewSelectedPortsView = "ViewSelectedPortsView";
        public const string AddPortsDialogView= "AddPortsDialogView";
        public const string ExpectedDeliveriesDialogView = "ExpectedDeliveriesDialogView";
        public const string CertificatesDialogView = "CertificatesDialogView";
        public const string CrewLineupDialogView = "CrewLineupDialogView";
        public const string LoadSearchTemplatesView = "LoadSearchTemplatesView";
        public const string PortPlanningTaskBoardStartView = "PortPlanningTaskBoardStartView";
        public const string LineupCrewListView = "LineupCrewListView";

    }
}
