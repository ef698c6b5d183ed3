/*
 * Collects the vessel module's names as compile-time constants: module names, view and dialog
 * names, string keys and flag names, two pieces of data text, a speed factor, and row limits for
 * two cargo grids. Most view constants hold a string equal to their own name, so a view can be
 * searched for either way; the exceptions are marked below. Being const, each value is copied into
 * calling assemblies at compile time, so changing one means rebuilding them.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Vessel
{
    public static class Constants
    {
        /// <summary>
        /// Equals the number of knots in one metre per second, so a speed of 10 multiplied by it
        /// gives 19.43844, and dividing by it converts back.
        /// </summary>
        public const double KnotValue = 1.943844;
        /// <summary>
        /// Besides this module's own name, the class carries the daughter craft and planned
        /// maintenance module names, so vessel code can name those modules without literals.
        /// </summary>
        public const string ModuleName = "Vessel";
        public const string DaughterModuleName = "DaughterCraft";
        public const string PlannedMaintenanceModuleName = "PlannedMaintenance";
        public const string ModuleIcon = "VesselGeometry";
        public const string AddVesselView = "AddVesselView";
        /// <summary>
        /// This value and the next begin with Vessel while their constant names do not, so the
        /// strings differ from the names.
        /// </summary>
        public const string StartView = "VesselStartView";
        public const string NavItemView = "VesselStartItemView";
        public const string CommunicationAddEditView = "CommunicationAddEditView";
        public const string VesselBunkerAddEditView = "VesselBunkerAddEditView";
        public const string VesselLubOilAddEditView = "VesselLubOilAddEditView";
        public const string VesselBallastAddEditView = "VesselBallastAddEditView";
        public const string VesselSewageHoldingTankAddEditView = "VesselSewageHoldingTankAddEditView";
        public const string TanksCapacityDialogView = "TanksCapacityDialogView";
        public const string ManagementEditView = "ManagementEditView";
        public const string ManagementOfficeView = "ManagementOfficeView";        
        public const string OperationalEditView = "OperationalEditView";
        public const string CargoAddEditView = "CargoAddEditView";
        public const string CargoHoldAddEditView = "CargoHoldAddEditView";
        /// <summary>
        /// The value is the bare word DialogView with no module prefix, so it identifies a view
        /// only together with the Vessel module name.
        /// </summary>
        public const string DialogView = "DialogView";
        public const string PerformanceDialogView = "PerformanceDialogView";
        /// <summary>
        /// Name and value differ here: the constant is named as a crew list dialog, but the string
        /// it holds is CrewManagementNavigationView.
        /// </summary>
        public const string CrewListViewDialog = "CrewManagementNavigationView";
        public const string COBConfigurationNavigationView = "COBConfigurationNavigationView";
        public const string CrewPersonalDetailsNavigationView = "CrewPersonalDetailsNavigationView";
        public const string TrainingAddEditView = "TrainingAddEditView";
        public const string PerformanceAddEditView = "PerformanceAddEditView";        
        public const string ManagementAddEditView = "ManagementAddEditView";
        public const string ContractSupplierAddEditView = "ContractSupplierAddEditView";
        public const string CrewUnionAddEditDialogView = "CrewUnionAddEditDialogView";
        public const string PerformanceReportView = "PerformanceReportView";
        public const string MonthlyPerformanceTabView = "MonthlyPerformanceTabView";
        public const string MainGeneratorMonthlyPerformanceView = "MainGeneratorMonthlyPerformanceView";
        public const string ComparePerformanceView = "ComparePerformanceView";
        public const string InvalidEngineDetailsView = "InvalidEngineDetailsView";
        public const string MarpolTankDialogView = "MarpolTankDialogView";
        /// <summary>
        /// From here the block mixes in identifier and flag names rather than view names, each
        /// holding its own name as text; VesselId, for example, holds the string VesselId.
        /// </summary>
        public const string ContractSupplierTypeId = "ContractSupplierTypeId";
        public const string VesselContractSupplierId = "VesselContractSupplierId";
        public const string VesselBilgeTankAddEditView = "VesselBilgeTankAddEditView";
        public const string VesselSludgeOilAddEditView = "VesselSludgeOilAddEditView";
        public const string AddEditPropellerPitchView = "AddEditPropellerPitchView";
        public const string AddEditFairplayDialogView = "AddEditFairplayDialogView";
        public const string Action = "Action";
        public const string VesselId = "VesselId";
        public const string ParentId = "ParentId";
        public const string OilType = "OilType";
        public const string OilTypeName = "OilTypeName";
        /// <summary>
        /// The three tab flag names here follow one pattern, shared by the contracts and insurance
        /// tab names further down.
        /// </summary>
        public const string IsDimensionTabSelected = "IsDimensionTabSelected";
        public const string IsCargoTabSelected = "IsCargoTabSelected";
        public const string IsManagementTabSelected = "IsManagementTabSelected";
        public const string VesselCommunicationId = "VesselCommunicationId";
        public const string EngineDetailList = "EngineDetailList";
        /// <summary>
        /// This value and the injured party text hold display text with spaces rather than
        /// identifiers, so any comparison with them depends on the data matching this exact wording
        /// and case.
        /// </summary>
        public const string PassengerVesselType = "Passenger Ship";
        public const string MainGeneratorTrialAddEditView = "MainGeneratorTrialAddEditView";
        public const string HazOccAccidentTypeDesc = "Injured Party";
        public const string VesselPreviewEntity = "VesselPreviewEntity";
        public const string GeneratorTrialId = "GeneratorTrialId";
        public const string SetupEngineLogBookView = "SetupEngineLogBookView";
        public const string PropulsionTypeDialogView = "PropulsionTypeDialogView";
        public const string AddEditEquipmentDialogView = "AddEditEquipmentDialogView";
        public const string VesselsListView = "VesselsListView";
        public const string VesselsEformsView = "VesselsEformsView";
        public const string SetupVesselMaintainerView = "SetupVesselMaintainerView";
        public const string AttachmentsNavigationView = "AttachmentsNavigationView";
        public const string ImageViewerNavigationView = "ImageViewerNavigationView";
        public const string TankCapacitiesView = "TankCapacitiesView";
        public const string CraneDetailsView = "CraneDetailsView";
        public const string SlopDetailsNavigationView = "SlopDetailsNavigationView";
        public const string CapacitiesAndDimensionsView = "CapacitiesAndDimensionsView";
        public const string ContainerHoldsView = "ContainerHoldsView";
        public const string EformAddEditView = "EformAddEditView";
        public const string EformAddEditHtmlView = "EformAddEditHtmlView";
        public const string MainEnginePerformanceStartView = "MainEnginePerformanceStartView";
        public const string GeneratorPerformanceStartView = "GeneratorPerformanceStartView";
        public const string VesselManagementAddEditView = "VesselManagementAddEditView";
        public const string ManagementCompanyDetailsView = "ManagementCompanyDetailsView";
        public const string ManageFleetNavigationView = "ManageFleetNavigationView";
        public const string CrewListTabView = "CrewListTabView";
        public const string AddEditCrewView = "AddEditCrewView";
        public const string ManageDryDockView = "ManageDryDockView";
        public const string ManageNonTradingPeriodView = "ManageNonTradingPeriodView";
        public const string AddEditNonTradingPeriodView = "AddEditNonTradingPeriodView";
        public const string ViewNonTradingPeriodView = "ViewNonTradingPeriodView";
        public const string DeactivateNonTradingPeriodView = "DeactivateNonTradingPeriodView";
        public const string VesselDetailImageEditorDialogView = "VesselDetailImageEditorDialogView";
        public const string ManageCrewNavigationView = "ManageCrewNavigationView";
        public const string VesselOdsSetupView = "VesselOdsSetupView";
        public const string AddEditOdsEquipmentView = "AddEditOdsEquipmentView";
        public const string CarDeckLoadAndDeckAreaDialogView = "CarDeckLoadAndDeckAreaDialogView";
        public const string VesselConfigurationDialogView = "VesselConfigurationDialogView";
        public const string ViewHistoryManagementDialogView = "ViewHistoryManagementDialogView";
        public const string CopyCurrentOwnerDetailView = "CopyCurrentOwnerDetailView";
        public const string EditVesselManagementServicesWizardView = "EditVesselManagementServicesWizardView";
        public const string ShowVesselManagementHistoricServicesView = "ShowVesselManagementHistoricServicesView";
        public const string EditContractValueDialogView = "EditContractValueDialogView";
        public const string CurrentPeriodPoDialogView = "CurrentPeriodPoDialogView";
        public const string ManagementGeneralDetailsView = "ManagementGeneralDetailsView";
        public const string ManagementServiceAndResponsibilitiesDetailsView = "ManagementServiceAndResponsibilitiesDetailsView";
        public const string ManagementVesselProfileDetailsView = "ManagementVesselProfileDetailsView";
        /// <summary>
        /// This line holds two constants: the last management details view and IsViewOnly, which is
        /// a flag name like the tab flags rather than a view.
        /// </summary>
        public const string ManagementPurchasingProfileDetailsView = "ManagementPurchasingProfileDetailsView";        public const string IsViewOnly = "IsViewOnly";
        public const string IsContractsTabSelected = "IsContractsTabSelected";
        public const string IsInsuranceTabSelected = "IsInsuranceTabSelected";
        public const string BunkerFuelOilTypesDialogView = "BunkerFuelOilTypesDialogView";
        public const string EditCylinderLoadPointDialogView = "EditCylinderLoadPointDialogView";
        /// <summary>
        /// The craft views come in two groups, each made of one start view followed by its dialogs:
        /// movement with two dialogs, and summary with four.
        /// </summary>
        public const string CraftMovementStartView = "CraftMovementStartView";
        public const string MapUnassignedCraftsDialogView = "MapUnassignedCraftsDialogView";
        public const string UpdateCraftMovementDialogView = "UpdateCraftMovementDialogView";
        public const string CraftSummaryStartView = "CraftSummaryStartView";
        public const string CraftSummaryCertificatesDialogView = "CraftSummaryCertificatesDialogView";
        public const string CraftSummaryWorkOrdersDialogView = "CraftSummaryWorkOrdersDialogView";
        public const string CraftSummaryDefectsDialogView = "CraftSummaryDefectsDialogView";
        public const string CraftSummaryInspectionDialogView = "CraftSummaryInspectionDialogView";
        public const string EformLinkedShowDialogView = "EformLinkedShowDialogView";

        public const string ManageServiceFleetDialogView = "ManageServiceFleetDialogView";
        public const string MapNewServiceFleetDialogView = "MapNewServiceFleetDialogView";

        public const string TransferOfficeManagementServiceDialogView = "TransferOfficeManagementServiceDialogView";
        public const string EditMappedFleetView = "EditMappedFleetView";
        public const string ChangeResponsibilityDialogView = "ChangeResponsibilityDialogView";
        public const string CopyStandardLimitsDialogView = "CopyStandardLimitsDialogView";
        public const string EformPrintPreviewDialogView = "EformPrintPreviewDialogView";

        /// <summary>
        /// Bounds for the cargo capacity and dimension grid: 1 is the lowest allowed row count and
        /// 30 the highest, so counts of 0 or 31 fall outside them wherever code checks against
        /// them.
        /// </summary>
        public const int MaximumRowsCargoCapacityAndDimension = 30;
        public const int MinimumRowsCargoCapacityAndDimension = 1;

        /// <summary>
        /// The container hold grid uses the same range of 1 to 30 but through its own pair of
        /// constants, so either grid's limit can change without the other.
        /// </summary>
        public const int MaximumRowsCargoContainerHold = 30;
        public const int MinimumRowsCargoContainerHold = 1;
    }
}
