/*
 * Holds the fixed strings for the CrewHOB module: its name and icon, view names, keys for passed
 * values and action names. Because these are const, each value is copied into every assembly that
 * uses it, so changing one means rebuilding those assemblies too.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.CrewHOB
{
    public class Constants
    {
        public const string ModuleName = "CrewHOB";
        /// <summary>
        /// Same value as HOBSystemGeometry, so both name one icon.
        /// </summary>
        public const string ModuleIcon = "SelectForPaymentGeometry";
        public const string StartView = "CrewHOBStartView";
        /// <summary>
        /// The short label "HOB", which differs from ModuleName "CrewHOB".
        /// </summary>
        public const string CrewHOB = "HOB";
        public const string HOBSystemMaintainer = "HOB System Maintainer";
        public const string HOBSystemGeometry = "SelectForPaymentGeometry";
        public const string HOBSystemMaintainerStartView = "HOBSystemMaintainerStartView";
        public const string AddEditHOBGroupDialogView = "AddEditHOBGroupDialogView";
        public const string HOBManageRulesView = "HOBManageRulesView";
        public const string AddEditHOBManageRulesDialogView = "AddEditHOBManageRulesDialogView";
        public const string MapHOBGroupVesselRulesDialogView = "MapHOBGroupVesselRulesDialogView";
        /// <summary>
        /// The value is "HOBReportManagerStartView", not the constant's own name, so any match by
        /// string must use the value.
        /// </summary>
        public const string HOBReportStartView = "HOBReportManagerStartView";
        public const string AddEditHOBReportDialogView = "AddEditHOBReportDialogView";
        public const string HOBGroupId = "HOBGroupId";
        public const string HOBReportId = "HOBReportId";
        /// <summary>
        /// The value spells "Refresh" in full, so string matching must use that spelling.
        /// </summary>
        public const string HOBRefeshAction = "HOBRefreshAction";
        public const string HOBReportCrewDetailsStartView = "HOBReportCrewDetailsStartView";
        public const string HOBReportStatus = "HOBReportStatus";
        public const string CMPCellId = "CMPCellId";
        public const string RemoveVesselFromActiveHobReportConfirmationView = "RemoveVesselFromActiveHobReportConfirmationView";
        public const string RemoveVesselFromActiveHobReportUserSaveAction = "RemoveVesselFromActiveHobReportUserSaveAction";

        public const string SelectedVesselHobReportDetails = "SelectedVesselHobReportDetails";
        public const string AvailableActiveVesselHobReportDetailsList = "AvailableActiveVesselHobReportDetailsList";

        /// <summary>
        /// The value ends in "ViewModel", unlike the other view names here, whose values end in
        /// "View".
        /// </summary>
        public const string SyncActiveHobGroupDetailsUserConfirmationView = "SyncActiveHobGroupDetailsUserConfirmationViewModel";
        public const string HobGroupReportDetails = "HobGroupReportDetails";
        public const string SyncHobGroupVesselSaveAction = "SyncHobGroupVesselSaveAction";
        public const string HobGroupDetails = "HobGroupDetails";
        public const string AddedVesselsToHobGroup = "AddedVesselsToHobGroup";
        public const string RemovedVesselsFromHobGroup = "RemovedVesselsFromHobGroup";
        public const string RemovedVesselNameFromHobGroup = "RemovedVesselNameFromHobGroup";
    }
}
