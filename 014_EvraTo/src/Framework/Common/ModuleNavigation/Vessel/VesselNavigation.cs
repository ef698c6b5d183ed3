/*
 * Packs navigation arguments for vessel screens and hands them to the shared navigation service,
 * almost always under the module name "Vessel"; one method targets "DaughterCraft".
 * VesselListParameter is a mutable bag that callers fill and pass whole to many dialog methods.
 * VesselNavigation keeps no state beyond the service given to its base constructor. Each method
 * forwards a caller's value, builds a new string-keyed dictionary, or passes no parameter, then
 * calls Navigate, NavigateNew, NavigateExisting or NavigateDialog with a view name. The view names
 * and dictionary keys are plain strings, so they are the whole contract with whatever reads them.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;
using EvraTo.Framework.Common.Services;
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.WorkAndRest;

namespace EvraTo.Framework.Common.ModuleNavigation.Vessel
{
    /// <summary>
    /// Mutable argument bag shared by many dialogs. Apart from Filter, every member is an
    /// auto-property left at its default (null, false or 0) until a caller sets it, so an unset
    /// value looks the same as an explicit default.
    /// </summary>
    public class VesselListParameter
    {
        /// <summary>
        /// Created in a constructor and never replaced, because the field is readonly and Filter
        /// has no setter; every read of Filter returns the same instance.
        /// </summary>
        private readonly VesselPreviewFilter _filter;

        public VesselPreviewFilter Filter
        {
            get { return _filter; }
        }

        /// <summary>
        /// Seeds only the filter, with vesselId as VesselId and vesselName as SearchText. The
        /// class's own VesselId and VesselName properties stay null, so new
        /// VesselListParameter("V1", "Alpha").VesselId is null while Filter.VesselId is "V1".
        /// </summary>
        public VesselListParameter(string vesselId, string vesselName)
        {
            _filter = new VesselPreviewFilter() { VesselId = vesselId, SearchText = vesselName };
        }
        /// <summary>
        /// Leaves an empty filter rather than null, so Filter can be read without a null check
        /// whichever constructor was used.
        /// </summary>
        public VesselListParameter()
        {
            _filter = new VesselPreviewFilter();
        }
        public string FilePath { get; set; }

        public string VesselId { get; set; }

        public bool IsNewImage { get; set; }

        public string DocumentId { get; set; }

        public string ParentId { get; set; }

        public string DocAttachmentId { get; set; }

        public string VesselName { get; set; }

        public double VesselImageMaxSize { get; set; }

        public string WelnerenId { get; set; }

        public bool IsFromResponsibilty { get; set; }

        public bool HasElevatedAccess { get; set; }

        public object SharedEntity { get; set; }

        /// <summary>
        /// Callbacks are only carried by this bag; nothing in this class invokes them.
        /// </summary>
        public Action<object> OnSaveAction { get; set; }

        public Action OnSaveRefresh { get; set; }

        public bool IsOverdue { get; set; }

        public string VlkIdMaintenanceType { get; set; }

        public string TechnicalOfficeId { get; set; }

        /// <summary>
        /// Neither constructor creates a list, so MappedFleetIds and SurveyServicesList start as
        /// null until a caller assigns them.
        /// </summary>
        public List<string> MappedFleetIds { get; set; }

        /// <summary>
        /// These members are typed as object, so a reader must cast them back to whatever type the
        /// sender stored, and a mismatch surfaces only at run time.
        /// </summary>
        public object CurrentMappedFleet { get; set; }

        public object MappedFleets { get; set; }

        public object CurrentResponsibility { get; set; }

        public object UpcomingResponsibility { get; set; }

        public string DepartmentId { get; set; }

        /// <summary>
        /// The nullable dates default to null, so a reader sees no date rather than
        /// DateTime.MinValue for any end a caller does not set.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string TechnicalOffice { get; set; }
        public string ManagementType { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        public DateTime? ProcurementStartDate { get; set; }
        public DateTime? ProcurementEndDate { get; set; }
        public DateTime? EstimatedManagementStartDate { get; set; }
        public DateTime? EstimatedManagementEndDate { get; set; }

        public string VdiId { get; set; }
        public bool IsEditMode { get; set; }

        public List<VesselDrydockIwsResponse> SurveyServicesList { get; set; }
        public string UserId { get; set; }
        public string ReportId { get; set; }
        public string EFormName { get; set; }
        public string ReportHistoryId { get; set; }
        public string CoyId { get; set; }
    }

    /// <summary>
    /// The constructor only hands navigationService to the base class, and each method reads the
    /// inherited NavigationService property. Every call builds its own arguments, so one instance
    /// can serve any number of navigations.
    /// </summary>
    public class VesselNavigation : BaseModuleNavigationService, IVesselNavigation
    {
        #region Constructor

        public VesselNavigation(INavigationService navigationService) : base(navigationService) { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Vessel Start Item View
        /// </summary>
        public void VesselNavigateItem(String vesselId, bool isDimensionTabSelected = false, bool isCargoTabSelected = false)
        {
            // Both flags default to false, and nothing here stops both being true. They travel as
            // boxed bools beside the id.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "IsDimensionTabSelected", isDimensionTabSelected }, { "IsCargoTabSelected", isCargoTabSelected } };
            // Uses NavigateNew. VesselNavigationListingItem reaches the same VesselStartItemView
            // through NavigateExisting with the bare id instead of a dictionary, so two different
            // parameter shapes are sent toward one view.
            NavigationService.NavigateNew("Vessel", "VesselStartItemView", viewParameter);
        }
        public void VesselNavigationListingItem(String vesselId)
        {
            NavigationService.NavigateExisting("Vessel", "VesselStartItemView", vesselId);
        }

        /// <summary>
        /// Vessel Listing
        /// </summary>
        public void VesselNavigationListing(object parameter)
        {
            // Forwards parameter untouched and unchecked. VesselNavigateStart reaches the same
            // VesselStartView with no parameter at all.
            NavigationService.NavigateExisting("Vessel", "VesselStartView", parameter);
        }

        public void VesselNavigateStart()
        {
            NavigationService.Navigate("Vessel", "VesselStartView");
        }

        public void VesselNavigationMonthlyPerformance(object parameter, bool isInViewMode)
        {
            // The two monthly performance methods, and VesselNavigateAddEditMainGeneratorTrial
            // further down, build identical two-key dictionaries and differ only in the target
            // view.
            var viewParameter = new Dictionary<string, object> { { "IsViewMode", isInViewMode }, { "SelectedRequest", parameter } };
            NavigationService.NavigateExisting("Vessel", "MonthlyPerformanceTabView", viewParameter);
        }
        public void VesselNavigationMainGeneratorMonthlyPerformance(object parameter, bool isInViewMode)
        {
            var viewParameter = new Dictionary<string, object> { { "IsViewMode", isInViewMode }, { "SelectedRequest", parameter } };
            NavigationService.NavigateExisting("Vessel", "MainGeneratorMonthlyPerformanceView", viewParameter);
        }

        public void VesselNavigationComparePerformance(object parameter)
        {
            NavigationService.NavigateExisting("Vessel", "ComparePerformanceView", parameter);
        }
        /// <summary>
        /// navigation to add Vessel
        /// </summary>
        public void VesselNavigateAddVessel(INavigationContext context)
        {
            // The context is the only argument after the view name. Most other dialog methods also
            // add a parameter after the context.
            NavigationService.NavigateDialog("Vessel", "AddVesselView", context);
        }

        public void VesselNavigateAddEditFairplay(INavigationContext context, String vesselId, Action<String> OnEdit)
        {
            // OnEdit goes under the key "Action" and is only stored here, never called.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "Action", OnEdit } };
            NavigationService.NavigateDialog("Vessel", "AddEditFairplayDialogView", context, viewParameter);
        }

        public void VesselNavigateAddEditBunkerCapacity(INavigationContext navigationContext, String vesselId, String oilType, String oilTypeName, String parentId)
        {
            // All four strings are stored even when null, because Dictionary accepts null values.
            // The initializer calls Add, which throws on a repeated key, but these four keys are
            // distinct.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "OilType", oilType }, { "OilTypeName", oilTypeName }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselBunkerAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditBallastTank(INavigationContext navigationContext, String vesselId, String parentId)
        {
            // The ballast, lub oil, bilge tank, sludge oil and sewage holding tank methods, and
            // NavigateAddEditPropellerPitch, build the same VesselId/ParentId dictionary. Only the
            // view name differs, so a key rename must be repeated in each of them.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselBallastAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditLubOil(INavigationContext navigationContext, String vesselId, String parentId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselLubOilAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditBilgeTanks(INavigationContext navigationContext, String vesselId, String parentId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselBilgeTankAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditSludgeOil(INavigationContext navigationContext, String vesselId, String parentId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselSludgeOilAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditSewageHoldingTanks(INavigationContext navigationContext, String vesselId, String parentId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "VesselSewageHoldingTankAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigationEditContractSupplier(INavigationContext navigationContext, string vesselId, string contractSupplierTypeId, string VesselContractSupplierId, String parentId)
        {
            // Unlike the other builders, this dictionary has string values. A cast of it to
            // Dictionary<string, object> fails, because the two generic types are unrelated.
            var viewParameter = new Dictionary<string, string>();
            // Add throws on a duplicate key. The four keys are distinct, so each call adds exactly
            // four entries, null values included.
            viewParameter.Add("VesselId", vesselId);
            viewParameter.Add("ContractSupplierTypeId", contractSupplierTypeId);
            viewParameter.Add("VesselContractSupplierId", VesselContractSupplierId);
            viewParameter.Add("ParentId", parentId);
            NavigationService.NavigateDialog("Vessel", "ContractSupplierAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditCommunication(INavigationContext navigationContext, string vesselId, string parentId, string vesselCommunicationId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId }, { "VesselCommunicationId", vesselCommunicationId } };
            NavigationService.NavigateDialog("Vessel", "CommunicationAddEditView", navigationContext, viewParameter);
        }

        public void VesselNavigateInvalidEngineDetails(INavigationContext navigationContext, List<InvalidEngineParameterDetails> engineDetailList)
        {
            // The list is stored by reference, so changes the caller makes to it after this call
            // are visible through the dictionary entry.
            var viewParameter = new Dictionary<string, object> { { "EngineDetailList", engineDetailList } };
            NavigationService.NavigateDialog("Vessel", "InvalidEngineDetailsView", navigationContext, viewParameter);
        }

        public void VesselNavigateAddEditMainGeneratorTrial(object parameter, bool isInViewMode)
        {
            var viewParameter = new Dictionary<string, object> { { "IsViewMode", isInViewMode }, { "SelectedRequest", parameter } };
            NavigationService.NavigateExisting("Vessel", "MainGeneratorTrialAddEditView", viewParameter);
        }
        public void NavigateAddEditCrewUnionDialog(INavigationContext context, String vesselId, object parameter, string parentId)
        {
            // The argument order (vesselId, parameter, parentId) differs from the key order. That
            // has no effect, because entries are looked up by key.
            var viewParameter = new Dictionary<string, object> { { "CrewDetails", parameter }, { "ParentId", parentId }, { "VesselId", vesselId } };
            NavigationService.NavigateDialog("Vessel", "CrewUnionAddEditDialogView", context, viewParameter);
        }
        public void NavigateCOBConfigurationDialog(INavigationContext context, string vesselId)
        {
            // Sends the bare vesselId string as the dialog parameter, as the string overload of
            // NavigateToManageDryDockView also does.
            NavigationService.NavigateDialog("Vessel", "COBConfigurationNavigationView", context, vesselId);
        }
        public void NavigateAddEditEquipmentDialog(INavigationContext context, object parameter)
        {
            var viewParameter = new Dictionary<string, object> { { "EquipmentDetails", parameter } };
            NavigationService.NavigateDialog("Vessel", "AddEditEquipmentDialogView", context, viewParameter);
        }
        public void NavigateAddEditPropellerPitch(INavigationContext context, String vesselId, string parentId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ParentId", parentId } };
            NavigationService.NavigateDialog("Vessel", "AddEditPropellerPitchView", context, viewParameter);
        }

        public void NavigateVessels(INavigationContext context)
        {
            // The context is passed in NavigateExisting's parameter slot, the one other methods
            // fill with ids or dictionaries.
            NavigationService.NavigateExisting("Vessel", "VesselsListView", context);
        }
        public void VesselNavigateToAddEditPerformanceTrial(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Vessel", "PerformanceDialogView", context, parameter);
        }
        public void NavigateToMaintainerSetup(INavigationContext context, string vesselId)
        {
            // The id comes before the context, the same parameter-then-context order
            // EformAddEditHtmlView uses for its dictionary.
            NavigationService.NavigateExisting("Vessel", "SetupVesselMaintainerView", vesselId, context);
        }
        public void NaviagteVesselAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, int? maxFileUploadCount, int uploadedFileCount, DocumentCategory category, string vesselId)
        {
            // fileNames.ToList() runs at call time. A null fileNames throws ArgumentNullException
            // before any navigation, and a lazy query is evaluated once, so the dictionary holds a
            // fixed list. A missing maxFileUploadCount is stored as null, while 5 is boxed as a
            // plain int 5.
            var viewParameter = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames.ToList()}, { "ParentId", parentId }, {"MaxFileUploadCountKey", maxFileUploadCount },
                {"FileUploadedCountKey", uploadedFileCount }, {"DocumentCategory", category}, {"VesselId", vesselId}
            };
            NavigationService.NavigateDialog("Vessel", "AttachmentsNavigationView", navigationContext, viewParameter);
        }
        public void NavigateImageViewer(INavigationContext navigationContext, object imageAttachments)
        {
            var viewParameter = new Dictionary<string, object>
            {
                {"ImgAttachments", imageAttachments }
            };
            // imageAttachments is forwarded as object under "ImgAttachments" with no type check.
            NavigationService.NavigateDialog("Vessel", "ImageViewerNavigationView", navigationContext, viewParameter);
        }
        public void NavigateToTankCapacitiesView(INavigationContext context, string vesselId, IEnumerable<VesselCargoTankCapacity> cargoTanklist)
        {
            // cargoTanklist is stored as given. A deferred query passed in stays unevaluated until
            // something enumerates it, unlike the file names in NaviagteVesselAttachments.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CargoTanklist", cargoTanklist } };
            NavigationService.NavigateDialog("Vessel", "TankCapacitiesView", context, viewParameter);
        }

        public void NavigateToCapacitiesAndDimensionsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> cargoCapacityAndDimensionsList)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CargoCapacityAndDimensions", cargoCapacityAndDimensionsList } };
            NavigationService.NavigateDialog("Vessel", "CapacitiesAndDimensionsView", context, viewParameter);
        }

        public void NavigateToContainerHoldsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> containerHoldsList)
        {
            // Container holds, capacities and dimensions, and car deck load lists are all passed
            // under the one key "CargoCapacityAndDimensions", whatever the parameter is called.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CargoCapacityAndDimensions", containerHoldsList } };
            NavigationService.NavigateDialog("Vessel", "ContainerHoldsView", context, viewParameter);
        }
        public void NavigateToCraneDetailsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoCrane> craneDetailsList)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CraneDetails", craneDetailsList } };
            NavigationService.NavigateDialog("Vessel", "CraneDetailsView", context, viewParameter);
        }
        public void NavigateToSlopDetailsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoTankCapacity> cargoTanklist)
        {
            // Same key and shape as NavigateToTankCapacitiesView; only the view name differs.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CargoTanklist", cargoTanklist } };
            NavigationService.NavigateDialog("Vessel", "SlopDetailsNavigationView", context, viewParameter);
        }
        public void NavigateVesselManagementAddEditView(INavigationContext context, string vesselId, string managementId, string parentId, Action<string> refreshAgterSave)
        {
            // The refresh callback is stored under "ActionId", a name unrelated to the parameter,
            // so a reader must look up that exact key.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ManagementId", managementId }, { "ParentId", parentId }, { "ActionId", refreshAgterSave } };
            NavigationService.NavigateDialog("Vessel", "VesselManagementAddEditView", context, viewParameter);
        }
        public void NavigateVesselManagementCompanyDetailsView(INavigationContext context, string vesselId, string managementId)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "ManagementId", managementId } };
            NavigationService.NavigateDialog("Vessel", "ManagementCompanyDetailsView", context, viewParameter);
        }
        public void NavigateVesselManagementFleetView(INavigationContext context, object param, string vesselId, Action<List<VesselManageFleetDetail>> onSaveAction, List<VesselManageFleetDetail> mappedFleet,
            bool isFinalSave, object technicalOffice)
        {
            // param goes under "SharedObject" and the untyped technicalOffice under
            // "TechnicalOfficeId", and isFinalSave is boxed as bool. onSaveAction accepts only
            // List<VesselManageFleetDetail>, so whoever invokes it must supply that type.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "SharedObject", param }, { "SaveAction", onSaveAction }, { "MappedFleets", mappedFleet },
                { "IsFinalSave", isFinalSave }, { "TechnicalOfficeId", technicalOffice }
            };
            NavigationService.NavigateDialog("Vessel", "ManageFleetNavigationView", context, viewParameter);
        }
        public void NavigateToCrewListTabView()
        {
            // The only call here that passes neither a context nor a parameter to
            // NavigateExisting.
            NavigationService.NavigateExisting("Vessel", "CrewListTabView");
        }

        public void NavigatToAddEditCrewView(INavigationContext navigationContext, string vesselId, CrewServiceDetailResponse crewDetails, bool isEditMode)
        {
            // isEditMode is boxed as bool; crewDetails keeps its typed response object.
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CrewDetails", crewDetails }, { "IsEditMode", isEditMode } };
            NavigationService.NavigateDialog("Vessel", "AddEditCrewView", navigationContext, viewParameter);
        }
        public void NavigateAddEditEform(string vesselId, string vesselName, EformTemplate eformTemplate, EformHistory eformHistory,
           EventHandler reloadEformsHandler, bool isInViewMode, string userName)
        {
            // No navigation context is passed, unlike EformAddEditHtmlView. reloadEformsHandler is
            // stored here, not subscribed or raised.
            var viewParameter = new Dictionary<string, object>
            {
                {"UserName", userName},{"VesselId", vesselId}, {"VesselName", vesselName}, {"EformTemplate",eformTemplate},{"EformHistory",eformHistory},
                {"ReloadEformsHandler", reloadEformsHandler }, {"IsInViewMode", isInViewMode }
            };
            NavigationService.NavigateExisting("Vessel", "EformAddEditView", viewParameter);
        }

        public void EformAddEditHtmlView(INavigationContext navigationContext, string vesselId, EformTemplate eformTemplate, EformHistory eformHistory,
            EventHandler reloadEformsHandler, bool isInViewMode, string userId, Action refreshAction)
        {
            // userId is stored under "UserName", the key NavigateAddEditEform fills with userName,
            // so that key holds different values depending on the entry point. refreshAction goes
            // under "SelectedAction".
            var viewParameter = new Dictionary<string, object>
            {
                {"VesselId", vesselId}, { "EformTemplate",eformTemplate},
                {"UserName", userId }, {"EformHistory",eformHistory}, {"ReloadEformsHandler", reloadEformsHandler }, {"IsInViewMode", isInViewMode },
                { "SelectedAction", refreshAction }
            };

            // The context comes after the dictionary as the last argument.
            NavigationService.NavigateExisting("Vessel", "EformAddEditHtmlView", viewParameter, navigationContext);
        }

        /// <summary>
        /// The two overloads share one view and differ only in the parameter type. A call with a
        /// literal null is ambiguous between string and VesselListParameter, so it does not compile
        /// without a cast.
        /// </summary>
        public void NavigateToManageDryDockView(INavigationContext context, string vesselId)
        {
            NavigationService.NavigateDialog("Vessel", "ManageDryDockView", context, vesselId);
        }
        public void NavigateToManageDryDockView(INavigationContext context, VesselListParameter navigationParameter)
        {
            NavigationService.NavigateDialog("Vessel", "ManageDryDockView", context, navigationParameter);
        }
        /// <summary>
        /// Each non-trading period method forwards its untyped object to its own dialog without
        /// inspecting it.
        /// </summary>
        public void NavigateToManageNonTradingPeriod(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "ManageNonTradingPeriodView", context, parameters);
        }
        public void NavigateToAddEditNonTradingPeriod(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "AddEditNonTradingPeriodView", context, parameters);
        }
        public void NavigateToViewNonTradingPeriod(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "ViewNonTradingPeriodView", context, parameters);
        }
        public void NavigateToDeactivateNonTradingPeriod(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "DeactivateNonTradingPeriodView", context, parameters);
        }
        public void NavigateVesselDetailImage(INavigationContext context, object parameters)
        {
            // The image editor and ODS methods below also forward the caller's object unchanged.
            NavigationService.NavigateDialog("Vessel", "VesselDetailImageEditorDialogView", context, parameters);
        }
        public void NavigateVesselOdsSetup(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Vessel", "VesselOdsSetupView", context, parameter);
        }
        public void NavigateAddEditOdsEquipmentView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Vessel", "AddEditOdsEquipmentView", context, parameter);
        }

        public void NavigateToCarDeckLoadAndDeckAreaDialogView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> carDeckLoadAndDeckAreaList)
        {
            var viewParameter = new Dictionary<string, object> { { "VesselId", vesselId }, { "CargoCapacityAndDimensions", carDeckLoadAndDeckAreaList } };
            NavigationService.NavigateDialog("Vessel", "CarDeckLoadAndDeckAreaDialogView", context, viewParameter);
        }
        /// <summary>
        /// From here on, many methods pass a whole VesselListParameter. Any property the caller did
        /// not set reaches the dialog at its default.
        /// </summary>
        public void NavigateToVesselConfigurationDialogView(INavigationContext context, VesselListParameter parameter)
        {
            NavigationService.NavigateDialog("Vessel", "VesselConfigurationDialogView", context, parameter);
        }
        public void NavigateToManagementHistoryDialog(INavigationContext context, VesselListParameter parameter)
        {
            NavigationService.NavigateDialog("Vessel", "ViewHistoryManagementDialogView", context, parameter);
        }
        public void NavigateToCopyCurrentOwnerDetailView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Vessel", "CopyCurrentOwnerDetailView", context, parameter);
        }
        public void NavigateToEditVesselManagementServicesWizard(INavigationContext context, VesselListParameter parameter)
        {
            NavigationService.NavigateDialog("Vessel", "EditVesselManagementServicesWizardView", context, parameter);
        }
        public void NavigateToViewHistoricServices(INavigationContext context, VesselListParameter parameter)
        {
            NavigationService.NavigateDialog("Vessel", "ShowVesselManagementHistoricServicesView", context, parameter);
        }
        public void NavigateSelectRollingPOOrder(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            // The caller's dictionary is forwarded as-is; no keys are added or checked here.
            NavigationService.NavigateDialog("Vessel", "CurrentPeriodPoDialogView", navigationContext, parameter);
        }
        public void NavigateVesselDetailView(Dictionary<string, object> parameter)
        {
            // Same view and NavigateNew call as VesselNavigateItem, but the caller builds the
            // dictionary. It carries whatever keys the caller chose rather than the three
            // VesselNavigateItem always sets.
            NavigationService.NavigateNew("Vessel", "VesselStartItemView", parameter);
        }
        public void NavigateToBunkerFuelOilTypesDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "BunkerFuelOilTypesDialogView", navigationContext, parameters);
        }
        public void NavigateToEditCylinderLoadPointDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "EditCylinderLoadPointDialogView", navigationContext, parameters);
        }

        public void NavigateToMapUnassignedCraftsDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "MapUnassignedCraftsDialogView", navigationContext, parameters);
        }
        public void NavigateToUpdateCraftMovementDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "UpdateCraftMovementDialogView", navigationContext, parameters);
        }
        public void NavigateToCraftMovementStartView(INavigationContext navigationContext)
        {
            // The only call in this class aimed at the "DaughterCraft" module rather than
            // "Vessel". As in NavigateVessels, the context fills the parameter slot.
            NavigationService.NavigateExisting("DaughterCraft", "CraftMovementStartView", navigationContext);
        }
        public void NavigateToCraftSummaryCertificatesDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            // The four craft summary methods differ only in view name, and each passes the same
            // bag unchanged.
            NavigationService.NavigateDialog("Vessel", "CraftSummaryCertificatesDialogView", navigationContext, parameters);
        }
        public void NavigateToCraftSummaryWorkOrdersDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "CraftSummaryWorkOrdersDialogView", navigationContext, parameters);
        }
        public void NavigateToCraftSummaryDefectsDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "CraftSummaryDefectsDialogView", navigationContext, parameters);
        }
        public void NavigateToCraftSummaryInspectionDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "CraftSummaryInspectionDialogView", navigationContext, parameters);
        }
        public void NavigateToEformLinkedShowDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("Vessel", "EformLinkedShowDialogView", navigationContext, parameters);
        }
        public void NavigateToManageServiceFleetDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            // The fleet, office-transfer and responsibility methods below also pass the caller's
            // VesselListParameter unchanged to their own dialogs.
            NavigationService.NavigateDialog("Vessel", "ManageServiceFleetDialogView", navigationContext, parameters);
        }
        public void NavigateToMapNewServiceFleetDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "MapNewServiceFleetDialogView", navigationContext, parameters);
        }

        public void NavigateToTransferOfficeManagementServiceDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "TransferOfficeManagementServiceDialogView", navigationContext, parameters);
        }
        public void NavigateToEditFleetDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "EditMappedFleetView", navigationContext, parameters);
        }
        public void NavigateToChangeResponsibilityDialog(INavigationContext navigationContext, VesselListParameter parameters)
        {
            NavigationService.NavigateDialog("Vessel", "ChangeResponsibilityDialogView", navigationContext, parameters);
        }

        public void NavigateToCopyStandardLimitsDialog(INavigationContext navigationContext, string parentId)
        {
            // parentId is sent as a bare string, not wrapped in a dictionary or
            // VesselListParameter.
            NavigationService.NavigateDialog("Vessel", "CopyStandardLimitsDialogView", navigationContext, parentId);
        }
        public void NavigateToEformPrintPreviewDialogView(INavigationContext navigationContext, VesselListParameter parameter)
        {
            // Returns void like every method here, so no result from the dialog flows back through
            // this call.
            NavigationService.NavigateDialog("Vessel", "EformPrintPreviewDialogView", navigationContext, parameter);
        }

        #endregion
    }
}
