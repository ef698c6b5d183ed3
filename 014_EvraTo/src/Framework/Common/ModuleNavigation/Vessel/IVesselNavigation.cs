using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using System;
using EvraTo.Contracts.Custom.Vessel;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance;
using EvraTo.Contracts.Custom.WorkAndRest;

namespace EvraTo.Framework.Common.ModuleNavigation.Vessel
{
    /// <summary>
    /// Interface for Vessel navigation.
    /// </summary>
    public interface IVesselNavigation
    {
        #region Common Navigation Field

        /// <summary>
        /// Vessel view navigate
        /// </summary>
        void VesselNavigateItem(string vesselId, bool isDimensionTabSelected = false, bool isCargoTabSelected = false);

        /// <summary>
        /// Vessel view navigate to the listing view
        /// </summary>        
        void VesselNavigationListingItem(string vesselId);

        /// <summary>
        /// Vessel View Navigation To List View (Used with view mode and just pass any string parameter)
        /// </summary>
        void VesselNavigationListing(object parameter);

        /// <summary>
        /// Behaviour Add Vessel
        /// </summary>
        void VesselNavigateAddVessel(INavigationContext navigationContext);

        /// <summary>
        /// Vessel view naviagte to add edit fairplay
        /// </summary>
        void VesselNavigateAddEditFairplay(INavigationContext context, string vesselId, Action<string> OnEdit);

        /// <summary>
        /// Vessel view Maintenace Schedule Start View.
        /// </summary>
        void VesselNavigateStart();

        /// <summary>
        /// To Vessel monthly Performance popup Navigation
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isInViewMode"></param>
        void VesselNavigationMonthlyPerformance(object parameter, bool isInViewMode);

        /// <summary>
        /// To Vessel monthly maingenerator Performance popup Navigation
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isInViewMode"></param>
        void VesselNavigationMainGeneratorMonthlyPerformance(object parameter, bool isInViewMode);

        /// <summary>
        /// Navigate to Vessel monthly Performance popup
        /// </summary>
        /// <param name="parameter"></param>
        void VesselNavigationComparePerformance(object parameter);

        /// <summary>
        /// To Vessel Peformance Trial popup Navigation
        /// </summary>
        void VesselNavigateToAddEditPerformanceTrial(INavigationContext context, object parameter);

        /// <summary>
        /// Navigates to VesselNavigationEditSupplier.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="vesId"></param>
        /// <param name="cstId"></param>
        /// <param name="parentId"></param>
        void VesselNavigationEditContractSupplier(INavigationContext navigationContext, string vesId, string cstId, string vcsId, string parentId);
        #endregion Common Navigation Field

        /// <summary>
        /// MultiOilType Bunker Capacity add-edit popup Navigation
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="vesselId"></param>
        /// <param name="oilType"></param>
        /// <param name="oilTypeName"></param>
        /// <param name="parentId"></param>
        void VesselNavigateAddEditBunkerCapacity(INavigationContext navigationContext, string vesselId, string oilType, string oilTypeName, string parentId);

        /// <summary>
        /// Navigate Ballast Tank view.
        /// </summary>
        void VesselNavigateAddEditBallastTank(INavigationContext navigationContext, string vesselId, string parentId);

        /// <summary>
        /// Navigate Lub Oil view.
        /// </summary>
        void VesselNavigateAddEditLubOil(INavigationContext navigationContext, string vesselId, string parentId);

        /// <summary>
        /// Navigate Bilge Tanks view.
        /// </summary>
        void VesselNavigateAddEditBilgeTanks(INavigationContext navigationContext, string vesselId, string parentId);

        /// <summary>
        /// Navigate Sludge Tanks view.
        /// </summary>
        void VesselNavigateAddEditSludgeOil(INavigationContext navigationContext, string vesselId, string parentId);

        /// <summary>
        /// Navigate Sewage Holding Tanks view.
        /// </summary>
        void VesselNavigateAddEditSewageHoldingTanks(INavigationContext navigationContext, string vesselId, string parentId);

        /// <summary>
        /// Navigate Add / Edit Communication view.
        /// </summary>
        void VesselNavigateAddEditCommunication(INavigationContext navigationContext, string vesselId, string parentId, string vesselCommunicationId);

        /// <summary>
        /// Navigates to VesselInvalidEngineDetails popup.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="engineDetailList"></param>
        void VesselNavigateInvalidEngineDetails(INavigationContext navigationContext, List<InvalidEngineParameterDetails> engineDetailList);

        /// <summary>
        /// To Vessel Main Generator Trial popup Navigation
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isInViewMode"></param>
        void VesselNavigateAddEditMainGeneratorTrial(object parameter, bool isInViewMode);

        /// <summary>
        /// Vessel Crew Union view add edit
        /// </summary>
        void NavigateAddEditCrewUnionDialog(INavigationContext context, string vesselId, object parameter, string parentId);

        /// <summary>
        /// Vessel COB Stock Configuration view
        /// </summary>
        void NavigateCOBConfigurationDialog(INavigationContext context, string vesselId);

        /// <summary>
        /// Vessel to navigate to vessel life saving equipment dialog
        /// </summary>
        void NavigateAddEditEquipmentDialog(INavigationContext context, object parameter);

        /// <summary>
        /// Method to navigate to vessel listing view
        /// </summary>
        /// <param name="context"></param>
        void NavigateVessels(INavigationContext context);

        /// <summary>
        /// To Navigate to Maintainer Setup Start view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        void NavigateToMaintainerSetup(INavigationContext context, string vesselId);

        /// <summary>
        /// Vessel view naviagte to add edit propellerpitch
        /// </summary>
        void NavigateAddEditPropellerPitch(INavigationContext context, string vesselId, string parentId);

        /// <summary>
        /// To navigate vessel attachment view
        /// </summary>
        /// <param name="fileNames"> File names</param>
        /// <param name="parentId"> Parent Identifier</param>
        /// <param name="maxFileUploadCount">Maximun Number of files upload.</param>
        /// <param name="uploadedFileCount">Number of files uploaded.</param>
        /// <param name="category">File attachment category</param>
        /// <param name="vesselId">Vessel identifier</param>
        void NaviagteVesselAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, int? maxFileUploadCount, int uploadedFileCount, DocumentCategory category, string vesselId);

        /// <summary>
        /// Navigates to the image viewer
        /// </summary>
        /// <param name="imageAttachments"></param>
        void NavigateImageViewer(INavigationContext navigationContext, object imageAttachments);

        /// <summary>
        /// To navigate to Cargo Tank capacities view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="cargoTanklist">cargo Tank list</param>
        void NavigateToTankCapacitiesView(INavigationContext context, string vesselId, IEnumerable<VesselCargoTankCapacity> cargoTanklist);

        /// <summary>
        /// Navigate to Capacities And Dimensions view.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="cargoCapacityAndDimensionsList"></param>
        void NavigateToCapacitiesAndDimensionsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> cargoCapacityAndDimensionsList);

        /// <summary>
        /// Navigate to To Container Holds view.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="containerHoldsList"></param>
        void NavigateToContainerHoldsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> containerHoldsList);

        /// <summary>
        /// Navigate to Crane detail view.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="craneDetailsList"></param>
        void NavigateToCraneDetailsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoCrane> craneDetailsList);

        /// <summary>
        /// To navigate to Cargo Tank capacities view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="cargoTanklist">cargo Tank list</param>
        void NavigateToSlopDetailsView(INavigationContext context, string vesselId, IEnumerable<VesselCargoTankCapacity> cargoTanklist);

        /// <summary>
        /// To navigate to Vessel management Add(complete)/Edit(partial) view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="managementId"> Management Identifier</param>
        /// <param name="parentId"> Parent Identifier</param>
        /// <param name="refreshAgterSave"> Do Refresh after Save</param>
        void NavigateVesselManagementAddEditView(INavigationContext context, string vesselId, string managementId, string parentId, Action<string> refreshAgterSave);

        /// <summary>
        /// To navigate to management company details view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="managementId"> Management Identifier</param>
        void NavigateVesselManagementCompanyDetailsView(INavigationContext context, string vesselId, string managementId);

        /// <summary>
        /// To navigate to Vessel management fleet view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        void NavigateVesselManagementFleetView(INavigationContext context, object param, string vesselId, Action<List<VesselManageFleetDetail>> onSaveAction, List<VesselManageFleetDetail> mappedFleet, bool isFinalSave, object technicalOffice);


        /// <summary>
        /// To navigate to Crew Tab view(7 Tab)
        /// </summary>
        void NavigateToCrewListTabView();

        /// <summary>
        /// To navigate to accounts manager history view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToManagementHistoryDialog(INavigationContext context, VesselListParameter parameter);

        /// <summary>
        /// To navigate Vessel managemement Complete service wizard
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="parameter">parameter</param>
        void NavigateToEditVesselManagementServicesWizard(INavigationContext context, VesselListParameter parameter);

        /// <summary>
        /// To Navigate to AddEditCrewView
        /// </summary>
        /// <param name="navigationContext">The Navigation(INavigationContext) Context</param>
        /// <param name="vesselId">string</param>
        /// <param name="crewDetails">CrewServiceDetailResponse</param>
        void NavigatToAddEditCrewView(INavigationContext navigationContext, string vesselId, CrewServiceDetailResponse crewDetails, bool isEditMode);

        /// <summary>
        /// To Navigate to Eform AddEdit Page
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="eformTemplate"></param>
        /// <param name="eformHistory"></param>
        /// <param name="reloadEformsHandler"></param>
        /// <param name="isInViewMode"></param>
        /// <param name="userName"></param>
        void NavigateAddEditEform(string vesselId, string vesselName, EformTemplate eformTemplate, EformHistory eformHistory, EventHandler reloadEformsHandler, bool isInViewMode, string userName);
        /// <summary>
        /// Opens the HTML form for an eform template as a dialog within the given context. Unlike
        /// NavigateAddEditEform it takes a user identifier rather than a user name, and no vessel
        /// name. It takes two callbacks. reloadEformsHandler is an event handler in the same role
        /// as in NavigateAddEditEform, and Refreshaction is a parameterless action, so the caller
        /// can supply either or both. When isInViewMode is true the form is meant for reading only.
        /// Implementations decide whether a null eformHistory means a new entry, because the
        /// contract does not say.
        /// </summary>
        void EformAddEditHtmlView(INavigationContext context, string vesselId, EformTemplate eformTemplate, EformHistory eformHistory, EventHandler reloadEformsHandler, bool isInViewMode, string userId, Action Refreshaction);

        /// <summary>
        /// Navigate to Manage Dry Dock view with vessel Id
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        void NavigateToManageDryDockView(INavigationContext context, string vesselId);

        /// <summary>
        /// To navigate to VVessel Manage Dry Dock View.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="navigationParameter"></param>
        void NavigateToManageDryDockView(INavigationContext context, VesselListParameter navigationParameter);


        /// <summary>
        /// To navigate to ManageNonTradingPeriodView view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToManageNonTradingPeriod(INavigationContext context, object parameters);

        /// <summary>
        /// To navigate to AddEditNonTradingPeriod view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToAddEditNonTradingPeriod(INavigationContext context, object parameters);

        /// <summary>
        /// To navigate to NavigateToViewNonTradingPeriod view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToViewNonTradingPeriod(INavigationContext context, object parameters);

        /// <summary>
        /// To navigate to DeactivateNonTradingPeriod view
        /// </summary>
        /// <param name="context"></param>
        void NavigateToDeactivateNonTradingPeriod(INavigationContext context, object parameters);

        /// <summary>
        /// To navigate to Vessel Image view
        /// </summary>
        /// <param name="context"></param>
        void NavigateVesselDetailImage(INavigationContext context, object parameters);

        /// <summary>
        /// To Navigate to Vessel Ods Setup View
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateVesselOdsSetup(INavigationContext context, object parameter);

        /// <summary>
        /// To Navigate to Ods Equipment View
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateAddEditOdsEquipmentView(INavigationContext context, object parameter);

        /// <summary>
        /// To navigate to Car Deck Load And Deck Area view
        /// </summary>
        /// <param name="context">The Navigation Context</param>
        /// <param name="vesselId">Vessel Identifier</param>
        /// <param name="carDeckLoadAndDeckAreaList">carDeckLoadAndDeckAreaList</param>
        void NavigateToCarDeckLoadAndDeckAreaDialogView(INavigationContext context, string vesselId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> carDeckLoadAndDeckAreaList);
        /// <summary>
        /// To navigate to VesselDetails Configuration View
        /// </summary>
        void NavigateToVesselConfigurationDialogView(INavigationContext context, VesselListParameter parameter);

        /// <summary>
        /// Used to Navigate to the CopyCurrentOwner Details view
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToCopyCurrentOwnerDetailView(INavigationContext context, object parameter);

        /// <summary>
        /// To navigate to HistoricServices view
        /// </summary>
        /// <param name="parameter"></param>
        void NavigateToViewHistoricServices(INavigationContext context, VesselListParameter parameter);

        /// <summary>
        /// Navigate to Select Rolling PO Order View
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateSelectRollingPOOrder(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// Opens the vessel detail view from a keyed parameter bag rather than typed arguments, and
        /// it takes no navigation context, so it is not tied to a parent dialog. The keys and value
        /// types are not fixed by this signature. Callers and the implementation must agree on
        /// them, and a misspelt key fails only at run time, not at compile time. Any key the
        /// receiving view reads but the caller omits comes through as absent, so that view must
        /// handle a missing entry. Keep the key names in one place when adding callers, so that
        /// sender and receiver cannot drift apart. This member and NavigateSelectRollingPOOrder are
        /// the only ones here that take a dictionary.
        /// </summary>
        void NavigateVesselDetailView(Dictionary<string, object> parameter);

        /// <summary>
        /// Function to navigate to Bunker Fuel Oil Types Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToBunkerFuelOilTypesDialog(INavigationContext navigationContext, object parameters);

        /// <summary>
        /// Function to Navigate To EditingCylinderLoadPoint Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToEditCylinderLoadPointDialog(INavigationContext navigationContext, object parameters);

        /// <summary>
        /// Function to Navigate To Map UnassignedCrafts Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToMapUnassignedCraftsDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To Update Craft Movement Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToUpdateCraftMovementDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To Craft Movement Start View
        /// </summary>
        /// <param name="navigationContext"></param>
        void NavigateToCraftMovementStartView(INavigationContext navigationContext);

        /// <summary>
        /// Function to Navigate To CraftSummary Certificates Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToCraftSummaryCertificatesDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To CraftSummary WorkOrders Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToCraftSummaryWorkOrdersDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To CraftSummary Defects Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToCraftSummaryDefectsDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To CraftSummary Inspection Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToCraftSummaryInspectionDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To EformLinkedShow Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToEformLinkedShowDialog(INavigationContext navigationContext, object parameters);

        /// <summary>
        /// Function to Navigate To Manage ServiceFleet Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToManageServiceFleetDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To Map NewServiceFleet Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToMapNewServiceFleetDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To Transfer Office Of Management Service Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToTransferOfficeManagementServiceDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate To EditFleet Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToEditFleetDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate to Change Responsibility Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToChangeResponsibilityDialog(INavigationContext navigationContext, VesselListParameter parameters);

        /// <summary>
        /// Function to Navigate to Copy Standard Limits Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parentId"></param>
        void NavigateToCopyStandardLimitsDialog(INavigationContext navigationContext, string parentId);

        /// <summary>
        /// Function to Navigate to EformPrintPreview Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameters"></param>
        void NavigateToEformPrintPreviewDialogView(INavigationContext navigationContext, VesselListParameter parameters);
    }
}
