/*
 * Declares the contract through which planned-maintenance code asks to move to another view or
 * dialog, covering work orders, jobs, components, counters, spares and inventory, vessel orders,
 * reports, permits and lube oil. The interface has no bodies, so the implementing class decides
 * which view or dialog each member reaches and how it is shown. Most members take an
 * INavigationContext, usually as the first argument. The rest take only their own arguments, such
 * as a UserMenuItem, a parameter object or plain identifiers, or nothing at all. Arguments travel
 * as typed parameter objects, as string-keyed dictionaries or as plain object, and the last two
 * shapes are checked only when the implementation reads them. The two aliases below the usings
 * bind VesselInventoryResponse and VesselOrderSearchRequest to the PMSOrders model types, so those
 * names cannot resolve to a same-named type from another imported namespace.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services;
using VesselInventoryResponse = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselInventoryResponse;
using VesselOrderSearchRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselOrderSearchRequest;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    /// <summary>
    /// Every member returns void. A caller learns the outcome only through what the implementation
    /// does, or, for NavigateReopenReschedule, through its onSave callback.
    /// </summary>
    public interface IPlannedMaintenanceNavigation
    {
        /// <summary>
        /// Takes no arguments, so any state the starting view needs must come from the
        /// implementation itself.
        /// </summary>
        void NavigateStart();

        /// <summary>
        /// Only menuItem is required. When callers omit the rest, the implementation receives null
        /// for request and workOrderId and false for both flags, so those defaults must be valid
        /// inputs.
        /// </summary>
        void NavigateWorkBasket(UserMenuItem menuItem, WorkBasketDetailRequest request = null, string workOrderId = null, bool isFromVesselDashBoard = false, bool locateComponent = false);

        /// <summary>
        /// The dictionary's keys are fixed only by agreement between caller and implementation, and
        /// each value needs a cast. A missing key throws KeyNotFoundException if read through the
        /// indexer but not if read with TryGetValue.
        /// </summary>
        void NavigateReportWorkDone(Dictionary<string, object> parameters);

        /// <summary>
        /// Takes no navigation context, unlike the work order detail members further down, so
        /// everything the view needs must be inside the parameter object.
        /// </summary>
        void NavigateWorkOrder(PMSNavigationParameter navigationParameters);

        /// <summary>
        /// workOrderDetails is typed as object, so any value compiles here. A value of the wrong
        /// type fails only at run time, where the implementation casts it.
        /// </summary>
        void NavigateWorkOrderJobDescription(INavigationContext navigationContext, object workOrderDetails, string jobId);

        /// <summary>
        /// fileNames is an IEnumerable, which may be a deferred query; if the implementation
        /// enumerates it more than once, the query runs again each time.
        /// </summary>
        void ReportWorkDoneNavigateAddAttachments(INavigationContext navigationContext, string vesselId, string workOrderId, IEnumerable<string> fileNames);

        /// <summary>
        /// isVesselDescription is the only input that separates the vessel-level description from
        /// the other kind, so callers must set it explicitly because it has no default.
        /// </summary>
        void NavigateUpdateWorkOrderDescription(INavigationContext navigationContext, string parentId, string jobId, string description, bool isVesselDescription);

        /// <summary>
        /// The component and job are named by separate ids, and parentId is passed alongside them.
        /// </summary>
        void NavigateConditionalTriggerDailogue(INavigationContext navigationContext, string parentId, string componentId, string jobId);

        /// <summary>
        /// addedPartIds is a List passed by reference, so caller and implementation share one list
        /// instance. isLinkStore has no default, while isMapSpare defaults to false.
        /// </summary>
        void NavigateLinkSpare(INavigationContext navigationContext, string vesselId, string componentId, string parentId, List<string> addedPartIds, bool isLinkStore, bool isMapSpare = false);

        /// <summary>
        /// hseAssessmentList is untyped, and isInEditMode has no default, so every caller states
        /// the mode.
        /// </summary>
        void NavigateRelatedJobHSEAssessment(INavigationContext navigationContext, string vesselId, string scheduletaskId, string workOrderId, object hseAssessmentList, bool isInEditMode);

        /// <summary>
        /// Takes only the menu item, with no navigation context.
        /// </summary>
        void NavigateJobs(UserMenuItem menuItem);

        /// <summary>
        /// Takes a typed parameter, while the dialog variant below takes an untyped object, so the
        /// two cannot share a call site without conversion.
        /// </summary>
        void NavigateMapComponent(INavigationContext navigationContext, PMSNavigationParameter navigationParameter);

        void NavigateMapComponentDialog(INavigationContext navigationContext, object parameters);

        void NavigateAdjustStock(INavigationContext navigationContext, PMSNavigationParameter navigationParameter);

        /// <summary>
        /// vesselId is optional and arrives as null when omitted; only vesselInventoryId is
        /// required.
        /// </summary>
        void NavigateStockLocationDetails(INavigationContext navigationContext, string vesselInventoryId, string vesselId = null);

        /// <summary>
        /// existingInventories is untyped; its expected shape is set by what the implementation
        /// casts it to.
        /// </summary>
        void NavigateAddInventoryStockSearchView(INavigationContext navigationContext, string vesselId, string locationId, string parentId, object existingInventories);

        /// <summary>
        /// componentList and componentDetail are both untyped objects passed next to parentId.
        /// </summary>
        void NavigateCloneResource(INavigationContext navigationContext, string parentId, object componentList, object componentDetail);

        /// <summary>
        /// jobIds is a mutable List shared with the implementation, and isMapJob defaults to false
        /// when omitted.
        /// </summary>
        void NavigateCopyDescriptionDialog(INavigationContext navigationContext, string vesselId, string parentId, string jobTypeId, List<string> jobIds, bool isMapJob = false);

        /// <summary>
        /// Identifies the vessel by a vesselId string, while the dialog variant below takes the
        /// whole UserMenuItem.
        /// </summary>
        void NavigateSystemAreaTree(INavigationContext navigationContext, string vesselId, string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob);

        /// <summary>
        /// The dialog variant has the same flags as the member above plus an optional
        /// hierarchyTemplateId, which is null when omitted.
        /// </summary>
        void NavigateSystemAreaTreeDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob, string hierarchyTemplateId = null);

        /// <summary>
        /// The navigation context is the eighth argument here rather than the first. The four
        /// trailing flags all default to false. With eight positional arguments before them, naming
        /// each flag at the call site keeps the booleans from being misordered.
        /// </summary>
        void NavigateAddEditJob(string vesselName, string vesselId, string jobId, string categoryId, string parentId, bool createCopy, bool isInViewMode, INavigationContext navigationContext, bool retrieve = false, bool isFromPendingDialog = false, bool isApproveRequestMode = false, bool isApproveTechRequestMode = false);

        /// <summary>
        /// maxFileUploadCount is nullable, so a caller can pass no limit value, while
        /// uploadedFileCount is a plain int and always carries a number.
        /// </summary>
        void NaviagteFileAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, int? maxFileUploadCount, int uploadedFileCount);

        /// <summary>
        /// imageSource is untyped, and isViewOnly has no default, so each caller chooses whether
        /// the editor opens read-only.
        /// </summary>
        void NavigateImageEditorView(INavigationContext context, object imageSource, string parentId, string title, bool isViewOnly);

        /// <summary>
        /// Takes its inputs only through the typed parameter object.
        /// </summary>
        void NavigateHseAssessment(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// This and the following menu-level members take only a UserMenuItem and no navigation
        /// context.
        /// </summary>
        void NavigateComponentCounter(UserMenuItem menuItem);

        void NavigateComponent(UserMenuItem menuItem);

        /// <summary>
        /// Passes its inputs through a string-keyed dictionary with no navigation context, so the
        /// key names are the only link between caller and implementation.
        /// </summary>
        void NavigateAndLocateComponentListing(Dictionary<string, object> parameters);

        /// <summary>
        /// Combines the menu item with a typed search request and a separate inventory id; all
        /// three are required.
        /// </summary>
        void NavigateSpares(UserMenuItem menuItem, SearchSparePartRequest request, string vesInventoryId);

        void NavigateComponentGroup(UserMenuItem menuItem);

        /// <summary>
        /// VesselOrderSearchRequest here is the PMSOrders model type, through the alias at the top
        /// of the file.
        /// </summary>
        void NavigateVesselOrders(UserMenuItem menuItem, VesselOrderSearchRequest request);

        /// <summary>
        /// componentRunTimeId identifies the running-hour entry, and isViewMode, which has no
        /// default, selects read-only display.
        /// </summary>
        void NavigateComponentCounterEditRunningHourDetails(INavigationContext navigationContext,
            string vesselId,
            string componentId,
            string componentRunTimeId,
            string parentId,
            bool isViewMode);

        /// <summary>
        /// Identifies the readings to update by vessel and interval type, with no component id.
        /// </summary>
        void NavigateComponentCounterUpdateReadings(INavigationContext navigationContext,
            string vesselId,
            string intervalTypeId,
            string parentId);

        /// <summary>
        /// Unlike most flags in this interface, isInViewMode defaults to true, so a caller that
        /// omits it gets view mode, not edit mode. copyComponentRequest, sfiCode and the other
        /// options default to null or false.
        /// </summary>
        void NavigateAddOrEditComponent(string parentNavigationId, string systemAreaId, string componentId, string parentComponentId, UserMenuItem menuItem, object copyComponentRequest = null, bool isInViewMode = true, bool retrieveComponent = false, bool isFromPendingComponents = false, string sfiCode = null, bool isFromComponentsView = false);

        /// <summary>
        /// Takes the same kind of request as the member above, bundled into one typed parameter
        /// object instead of separate arguments.
        /// </summary>
        void NavigateAddOrEditComponentView(PMSNavigationParameter navigationParameter);

        /// <summary>
        /// systemAreaHierarchyList defaults to null and isViewMode to false, so omitting both gives
        /// edit mode with no hierarchy supplied.
        /// </summary>
        void NavigateAddOrEditSpares(INavigationContext navigationContext,
            UserMenuItem selectedVessel,
            string selectedSpareId,
            string componentId,
            object systemAreaHierarchyList = null,
            bool isViewMode = false);

        /// <summary>
        /// Takes the selected vessel without a navigation context, and systemAreaHierarchyList is
        /// untyped.
        /// </summary>
        void NavigateUpdateInventoryByLocationView(UserMenuItem selectedVessel, string componentId, object systemAreaHierarchyList);

        /// <summary>
        /// The component tree takes an untyped object, while the spares tree below takes a
        /// dictionary, so their inputs are built differently.
        /// </summary>
        void NavigateComponentCategorySystemAreaTree(INavigationContext navigationContext, object parameter);

        void NavigateSparesCategorySystemAreaTree(INavigationContext navigationContext, Dictionary<string, object> parameters);

        /// <summary>
        /// Adding a location needs the vessel, while the edit member below identifies the location
        /// by locationId alone.
        /// </summary>
        void NavigateAddInventoryLocation(INavigationContext navigationContext, string vesselId, string parentId);

        void NavigateEditInventoryLocation(INavigationContext navigationContext, string locationId, string parentId);

        /// <summary>
        /// The condition data arrives as an untyped object next to parentId.
        /// </summary>
        void NavigateEditCBMStandards(INavigationContext navigationContext, string parentId, object ConditionList);

        void NavigateViewDuplicateSparePartDetails(INavigationContext navigationContext, string vesselInventoryId);

        /// <summary>
        /// The bulk import inputs are string-keyed, so a misspelled key surfaces only when the
        /// implementation reads it.
        /// </summary>
        void NavigateBulkImport(INavigationContext navigationContext, Dictionary<string, object> parameters);

        void NavigateFindSpare(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// selectedSpare is untyped and is passed with the vessel id.
        /// </summary>
        void NavigateAddMultipleLocations(INavigationContext navigationContext, string vesselId, object selectedSpare);

        /// <summary>
        /// Passes the description text itself, not an id to look it up, together with jobKey.
        /// </summary>
        void NavigateUpdateJobDescription(INavigationContext navigationContext, string jobDescription, string jobKey);

        /// <summary>
        /// The reschedule inputs travel in a dictionary, while the reopen variant below takes
        /// explicit workOrderId and parentId strings.
        /// </summary>
        void NavigateRescheduleWorkOrder(INavigationContext navigationContext, Dictionary<string, object> parameters);

        void NavigateReopenRescheduleWorkOrder(INavigationContext navigationContext, string workOrderId, string parentId);

        /// <summary>
        /// componentId and vesselId are optional and arrive as null when omitted; hseRisks is
        /// untyped.
        /// </summary>
        void NavigateViewHSEAssessment(INavigationContext navigationContext, object hseRisks, string scheduleTaskId, string componentId = null, string vesselId = null);

        void NavigateWorkOrderRequiredSpares(INavigationContext navigationContext, PMSNavigationParameter parameter);
        
        /// <summary>
        /// Uses the same dictionary shape as NavigateRescheduleWorkOrder, so both depend on key
        /// names agreed with the implementation.
        /// </summary>
        void NavigateApproveRescheduleWorkOrder(INavigationContext navigationContext, Dictionary<string, object> parameters);

        /// <summary>
        /// Takes one untyped object and no navigation context.
        /// </summary>
        void NavigateCreateRequisition(object parameter);

        void NavigateAddNewService(INavigationContext context, object orderParameters);

        /// <summary>
        /// Has the same six string parameters as NavigateViewVesselOrderMemo, and both identify the
        /// order by vesselId, orderNumber and accountingCompanyId.
        /// </summary>
        void NavigateViewVesselOrderDetails(string vesselId, string orderNumber, string accountingCompanyId, string parentId, string componentCategoryId, string systemAreaId);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        void NavigateOrdersForVesselView();

        void NavigateViewVesselOrderMemo(string vesselId, string orderNumber, string accountingCompanyId, string parentId, string componentCategoryId, string systemAreaId);

        /// <summary>
        /// Takes one untyped object and no navigation context.
        /// </summary>
        void NavigateAddGoodsReceipt(object parameters);

        void NavigateManifestReport(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// parameter defaults to null, so a caller may open work history with only the menu item.
        /// </summary>
        void NavigateWorkHistory(UserMenuItem menuItem, PlannedMaintenanceStartParameter parameter = null);

        void NavigateVesselServiceListingView(INavigationContext navigationContext, object orderParameters);

        /// <summary>
        /// isFromRequistion has no default, so each caller states which path it comes from.
        /// </summary>
        void NavigateVesselOrderConfirmationView(INavigationContext navigationContext, bool isFromRequistion, string parentId);

        void NavigateComponentRotation(UserMenuItem menuItem);

        /// <summary>
        /// The Obsolete attribute makes every call site compile with a warning pointing to
        /// NavigateToViewWorkHistoryDetail, which takes one PMSNavigationParameter instead of these
        /// separate ids. Implementers must still provide this member. Its four trailing options
        /// default to false or null.
        /// </summary>
        [Obsolete("Use NavigateToViewWorkHistoryDetail")]
        void NavigateWorkHistoryDetail(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId, bool isRejectRWD = false, string parentId = null, bool isRWDRejected = false, bool isFromBreakInPassage = false);

        /// <summary>
        /// Uses the same seven parameters as the certificates history and rounds report work done
        /// dialogs below.
        /// </summary>
        void NavigateRoundsHistoryDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId);

        void NavigateCertificatesHistoryDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId);

        void NavigateRoundsReportWorkDoneDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId);

        /// <summary>
        /// isDefectWorkOrder defaults to false and hierarchyTemplateId to null when omitted.
        /// </summary>
        void NavigateSelectComponent(INavigationContext navigationContext, string vesselId, string vesselName, string parentId, string moduleId, bool isDefectWorkOrder = false, string hierarchyTemplateId = null);

        void NavigateUnplannedWorkOrder(INavigationContext navigationContext, object parameters);

        void NavigateStandingWODialog(INavigationContext navigationContext, UserMenuItem selectedVessel);

        /// <summary>
        /// VesselInventoryResponse here is the PMSOrders model type, through the alias at the top
        /// of the file. The currency is passed by name as a string.
        /// </summary>
        void NavigateViewOrderHistory(INavigationContext navigationContext, VesselInventoryResponse selectedPart, string vesselId, string currencyName);

        void NavigateSuggestedOrderLine(INavigationContext navigationContext, object parameter);
        
        /// <summary>
        /// isNewService has no default and selects between a new service and the alternative.
        /// </summary>
        void NavigateAddComponentCreateRequisitionService(INavigationContext navigationContext, string vesselId, string vesselInventoryId, string vesselName, bool isNewService, string moduleId);

        /// <summary>
        /// Takes the vessel without a navigation context. fromSelectComponent and parentComponentId
        /// say where the request comes from.
        /// </summary>
        void NavigateInventoryUpdateByComponent(UserMenuItem selectedVessel, string componentId, string categoryId, string parentId, bool fromSelectComponent, string parentComponentId);

        /// <summary>
        /// purchaseBasketComponentId is optional and is null when omitted.
        /// </summary>
        void NavigatePurchaseBasket(INavigationContext context, string vesselId, string purchaseBasketComponentId = null);

        void NavigateUpdateCertificate(INavigationContext context, string vesselId);

        void NavigateAddPartToLocation(INavigationContext navigationContext, string parentId, string vesselId, object selectedInventory);

        void NavigateInventoryUpdateSelectComponent(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId, string moduleId);

        /// <summary>
        /// PurchaseOrderType is written with its full namespace because that enumerations namespace
        /// is not imported. Because it is a C# enum, any cast integer compiles, even one that
        /// matches no named value. isFromDefect defaults to false.
        /// </summary>
        void NavigateSearchComponent(INavigationContext navigationContext, string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType orderType, bool isFromDefect = false);

        /// <summary>
        /// Takes the search inputs through the typed parameter object.
        /// </summary>
        void NavigateSearchSpareComponentTreeDialogView(INavigationContext navigationContext, PMSNavigationParameter navigationParameters);

        void NavigatePendingFreightOrders(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// Passes the guidelines as a string value, not as an id.
        /// </summary>
        void NavigateVesselGuidelines(INavigationContext context, string _vesselGuidelines);

        /// <summary>
        /// Freight orders are named by coyId and freightOrderNumber plus the vessel, the same
        /// triple the freight memo member below takes.
        /// </summary>
        void NavigateFreightOrder(INavigationContext navigationContext, string coyId, string freightOrderNumber, string vesselId);

        void NavigateFreightMemo(INavigationContext navigationContext, string coyId, string freightOrderNumber, string vesselId);

        /// <summary>
        /// showThumbnails has no default, and imageAttachments is untyped.
        /// </summary>
        void NavigateImageViewer(INavigationContext navigationContext, object imageAttachments, bool showThumbnails, string workOrderHistoryId);

        /// <summary>
        /// Nothing in the signature ties selectedIndex to the size of imageAttachments, so the
        /// index range is not enforced at compile time.
        /// </summary>
        void NavigateImageViewerNavigation(INavigationContext navigationContext, object imageAttachments, int selectedIndex);

        void NavigateAddNewPart(INavigationContext navigationContext, object parameter);

        void NavigateMapSparesDailogue(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Takes only the vessel and parentId beside the context.
        /// </summary>
        void NavigateAddComponentRotation(INavigationContext navigationContext, string vesselId, string parentId);

        void NavigateMapLocation(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// selectedLocations is untyped, and both vesselId and vesselName are passed.
        /// </summary>
        void NavigateMapInventoryLocation(INavigationContext navigationContext, string vesselId, string vesselName, string parentId, object selectedLocations);

        void NavigateReportForm(INavigationContext navigationContext, object reportFormParameters);

        void NavigateSetDefaultLocation(INavigationContext navigationContext, string vesselId);

        /// <summary>
        /// getActiveLogs and isCounterBased have no defaults, while modId is optional and is null
        /// when omitted.
        /// </summary>
        void NavigateToRescheduleDetail(INavigationContext navigationContext, string workOrderId, string workOrderHistoryId, bool getActiveLogs, bool isCounterBased, string modId = null);

        void NavigateToMeasurementStandardPopup(INavigationContext navigationContext, string pstId, string vesId);

        /// <summary>
        /// Matches NaviagteFileAttachments with one extra argument, a DocumentCategory enum written
        /// with its full namespace.
        /// </summary>
        void NaviagtePlannedMaintenanceAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, int? maxFileUploadCount, int uploadedFileCount, EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory category);
        
        void NavigateReportForms(UserMenuItem menuItem);

        /// <summary>
        /// Takes the selected vessel, two system-area ids and parentId.
        /// </summary>
        void NavigateMapFormMasterSystemTree(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId, string systemAreaId, string syaId);
        
        void NavigateReportFormMapForm(INavigationContext navigationContext, string systemAreaId, string vesselId);

        /// <summary>
        /// The wizard's inputs arrive as one untyped object.
        /// </summary>
        void NavigateCloseOrderWizardViewDialog(INavigationContext navigationContext, object parameters);

        /// <summary>
        /// Model.Purchasing resolves relative to the enclosing EvraTo.Framework.Common namespaces.
        /// searchTag is a nullable enum, so null is a valid value distinct from every named tag.
        /// </summary>
        void NaviagteSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, string docId, string accountingCompanyId, string orderNumber, Model.Purchasing.TechnicalDocumentEntityDetail selectedDoc, EvraTo.DataServices.Shared.Enumerations.Common.SubModule subModule, string dctId, EvraTo.DataServices.Shared.Enumerations.Common.DocumentTypeSearchTag? searchTag, string vesselId);

        void NavigateToLocationDetailsView(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// The form is identified by pjlId and pgrId and is passed with its display name.
        /// </summary>
        void NavigateReassignReportFormsView(INavigationContext navigationContext, UserMenuItem selectedVessel, string pjlId, string pgrId, string formName);

        /// <summary>
        /// Both selectedComponent and selectedVessel are untyped here, unlike the UserMenuItem used
        /// for the vessel elsewhere.
        /// </summary>
        void NavigateCopyComponent(INavigationContext navigationContext, string parentId, object selectedComponent, object selectedVessel);

        void NavigateToPreviouslyServicedView(INavigationContext navigationContext, string vesselInventoryId);

        /// <summary>
        /// The current workOrderStatusId is passed along with the work order id.
        /// </summary>
        void NavigateChangeResponsibility(INavigationContext navigationContext, string parentId, string workOrderId, string workOrderStatusId);

        /// <summary>
        /// The three retrieve members share one signature: context, selected vessel and parentId.
        /// </summary>
        void NavigateToRetrieveComponentView(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId);

        void NavigateToRetrieveJobView(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId);

        void NavigateToRetrieveSparesView(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId);

        /// <summary>
        /// The inventory-by-location and hazardous goods reports take only the context and the
        /// selected vessel.
        /// </summary>
        void NavigateInventoryByLocationReport(INavigationContext navigationContext, UserMenuItem selectedVessel);

        void NavigateHazardousGoodsReport(INavigationContext navigationContext, UserMenuItem selectedVessel);

        /// <summary>
        /// Staff details travel in a string-keyed dictionary.
        /// </summary>
        void NavigateToAddEditStaff(INavigationContext navigationContext, Dictionary<string, object> staffParameter);

        void NavigateToAddThirdParty(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// The job list arrives as an untyped object.
        /// </summary>
        void NavigateToMapJobDialog(INavigationContext navigationContext, object jobListParameter);

        /// <summary>
        /// Passes the description text itself.
        /// </summary>
        void NavigateToOfficeJobDescription(INavigationContext navigationContext, string officeJobDescription);

        void NavigateInventoryByComponentReport(INavigationContext navigationContext, PMSNavigationParameter navigationParameter);

        /// <summary>
        /// selectedSpare is untyped, so a value of the wrong type fails only when the
        /// implementation casts it.
        /// </summary>
        void NavigateUsageHistory(INavigationContext navigationContext, object selectedSpare);

        void NavigateSpareAttributesView(INavigationContext navigationContext, object attributeList);

        void NavigateCatalogueMappedComponentDetailsView(INavigationContext navigationContext, object sharedObject);

        /// <summary>
        /// Takes no navigation context. isCounterReadingUpdated has no default.
        /// </summary>
        void NavigateSurveyScheduleView(string vesselId, bool isCounterReadingUpdated);

        void NavigateWorkOrderPlannerView(INavigationContext navigationContext, string vesselId);

        void NavigateRoundsReportWorkOrder(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// Identifies the certificate work order by separate id strings instead of a parameter
        /// object.
        /// </summary>
        void NavigateCertificatesReportWorkOrder(INavigationContext navigationContext, string parentId, UserMenuItem selectedVessel, string workOrderId, string componentId, string workOrderHistoryId);

        /// <summary>
        /// Takes only parentId beside the context.
        /// </summary>
        void NavigateAuthoriseRequisition(INavigationContext context, string parentId);

        void NavigateUnassignedSparesView(INavigationContext context, UserMenuItem selectedVessel);

        /// <summary>
        /// Passes a list of spare search results, while the member below passes a single spare of
        /// the same type.
        /// </summary>
        void NavigateAddToPurchaseBasket(INavigationContext context, List<SearchSparePartResponse> sparesList);

        void NavigateSpareDetailsAddToPurchaseBasket(INavigationContext context, SearchSparePartResponse spare);

        void NavigateCloseWorkOrderDialog(INavigationContext context, PMSNavigationParameter parameters);

        /// <summary>
        /// Default supplier inputs travel in a dictionary.
        /// </summary>
        void NavigateAddEditDefaultSupplierViewModel(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateAddFromCatalogueView(INavigationContext navigationContext, object parameter);

        void NavigateToMapToInventory(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// partList and orderLineNumbers are mutable lists shared with the implementation. The
        /// three trailing flags default to false, and only _isFromSpare and isComsumable must
        /// always be supplied.
        /// </summary>
        void NavigateValidateSparesView(INavigationContext navigationContext, ValidateCatalogueRequest parameter, List<ValidateCatalogueResponse> partList, bool _isFromSpare, bool isComsumable, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> orderLineNumbers, bool isOrderLineViewClosing = false, bool isFromEditSpares = false, bool isEditSparesPopup = false);

        void NavigateCopySparesDialog(INavigationContext navigationContext, PMSNavigationParameter parameters);

        /// <summary>
        /// Takes the selected vessel with no navigation context.
        /// </summary>
        void NavigateMoveSparesView(UserMenuItem selectedVessel);

        /// <summary>
        /// QrCodeType is written with its full namespace, and the vessel is passed as a string id.
        /// </summary>
        void NavigateQrCodeView(INavigationContext navigationContext, string parentId, EvraTo.DataServices.Shared.Enumerations.Document.QrCodeType qrCodeType, string vesselId);
        
        /// <summary>
        /// The pending component and pending job dialogs share one signature, and the reject
        /// dialogs below take only parentId.
        /// </summary>
        void NavigatePendingComponentDialog(INavigationContext navigationContext, string parentId, UserMenuItem selectedVessel);

        void NavigateRejectComponentDialog(INavigationContext context, string parentId);

        void NavigateRejectJobDialog(INavigationContext context, string parentId);

        void NavigatePendingJobDialog(INavigationContext navigationContext, string parentId, UserMenuItem selectedVessel);

        /// <summary>
        /// The members from here through NavigateToSupportingWorkOrder all take a dictionary, so
        /// each depends on key names agreed with the implementation.
        /// </summary>
        void NavigateEditJobDialog(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateMapJsaDialog(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateProcessRequest(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateLinkJobs(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateToViewHistoryOfRemarksAndFindings(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateInventoryValueReport(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateManageBarcodeDialog(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateToSupportingWorkOrder(INavigationContext context, Dictionary<string, object> parameters);

        /// <summary>
        /// The members from here through NavigateToManageParameters take one untyped object each.
        /// </summary>
        void NavigateToPlannedForWorkOrder(INavigationContext context, object parameters);

        void NavigateToPostponeWorkOrder(INavigationContext context, object parameters);

        void NavigateToReactivationWODialog(INavigationContext context, object parameters);

        void NavigateToRoundsPostponeDialog(INavigationContext context, object parameters);

        void NavigateToDeleteWorkOrder(INavigationContext context, object parameters);

        void NavigateToProcessDeleteWorkOrder(INavigationContext context, object parameters);

        void NavigateToManageParameters(INavigationContext context, object parameters);

        /// <summary>
        /// Passes the instructions text itself.
        /// </summary>
        void NavigateViewGuidelines(INavigationContext context, string instructions);

        /// <summary>
        /// onSave is the only callback in this interface, so it is the one member where the caller
        /// can receive a string back. dueDate is nullable, so null means no date is supplied.
        /// </summary>
        void NavigateReopenReschedule(INavigationContext context, Action<string> onSave, string vesselId, string workOrderId, DateTime? dueDate);

        /// <summary>
        /// history is untyped.
        /// </summary>
        void NavigateRevisitRescheduleHistory(INavigationContext context, object history);
        
        void NavigateStockAgeingReport(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// associatedJobs is untyped.
        /// </summary>
        void NavigateViewAssociatedJobs(INavigationContext context, object associatedJobs);

        /// <summary>
        /// Has the same dictionary shape as NavigateRescheduleWorkOrder.
        /// </summary>
        void NavigateRescheduleWorkOrderPopup(INavigationContext navigationContext, Dictionary<string, object> parameters);

        void NavigatePendingRequestPopup(INavigationContext navigationContext, object parameters);

        void NavigateAwaitingApprovalPopup(INavigationContext navigationContext, object parameters);

        /// <summary>
        /// The vessel inventory id, vessel id and component id are passed as three separate
        /// strings.
        /// </summary>
        void NavigateToPendingOrdersView(INavigationContext navigationContext, string vesselInventoryId, string vesselId, string componentId);

        /// <summary>
        /// Takes only the navigation context.
        /// </summary>
        void NavigateToMOCProcessFlowView(INavigationContext navigationContext);

        void NavigateToFixEquipmentCodeView(INavigationContext navigationContext, object parameter);

        void NavigateToViewJobDescription(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// The order is named by accountingCompanyId and orderNumber, with no vessel id.
        /// </summary>
        void NavigateToOrderDetailsReport(INavigationContext navigationContext, string accountingCompanyId, string orderNumber);

        void NavigateParameterPerformanceDialog(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateSelectCatalogueView(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// Takes no navigation context.
        /// </summary>
        void NavigateToSpareForecastView(PMSNavigationParameter parameters);

        void NavigateAddEditUniqueIdentifierView(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateAddUniqueIdentifierDialogView(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateViewUniqueIdentifierDialog(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateAddComponentToLandingBasketDialog(INavigationContext navigationContext, PMSNavigationParameter parameters);

        /// <summary>
        /// The counter members from here through NavigateToViewCounterMeterCalibrationDetail all
        /// take the typed parameter object.
        /// </summary>
        void NavigateToUpdateInheritParentCounter(INavigationContext navigationContext, PMSNavigationParameter parameters);
        
        void NavigateToComponentCounterResetMeter(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateToViewCounterMeterBrokenDetail(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateToViewCounterMeterCalibrationDetail(INavigationContext navigationContext, PMSNavigationParameter parameters);

        /// <summary>
        /// The partial quantity inputs are untyped.
        /// </summary>
        void NavigateMoveSparesPartialQuantityDialogView(INavigationContext navigationContext, object parameter);

        void NavigateToComponentCounterReport(INavigationContext navigationContext, object parameter);

        void NavigateToUpdatePreviousReadingView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToSpareUsedListReportDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);
        
        void NavigateToWorkBasketAwaitingApprovalView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAssignedComponentsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToRejectedRWDDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);
        /// <summary>
        /// Takes a dictionary, unlike the typed members around it.
        /// </summary>
        void NavigateReportPerformanceRangeWO(INavigationContext navigationContext, Dictionary<string, object> parameters);

        void NavigateToImportComponentView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToImportJobView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes no navigation context.
        /// </summary>
        void NavigateToMapComponentsToJobsWizard(PMSNavigationParameter parameter);

        /// <summary>
        /// selectedVessel is untyped here, and isUnmapDialog has no default.
        /// </summary>
        void NavigateUnmapComponentFromVesselDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog);

        void NavigateToMergePurchaseBasketItemView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToOpenViewSSLinkDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAddEditAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateAddEditLinkedHDMComponentDetailsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAcknowledgeCrewDetailsViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// This and the other work-planning start members take a start parameter and no navigation
        /// context.
        /// </summary>
        void NavigateToWorkPlanningView(PlannedMaintenanceStartParameter parameter);

        void NavigateToWorkPlanningStartView(PlannedMaintenanceStartParameter parameter);

        void NavigateToRescheduleViaMOC(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToConfirmMapCatalogueItemToInventoryView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToFluidAnalysisReportWorkDoneView(INavigationContext navigationContext, PMSNavigationParameter navigationParameter);

        void NavigateToCompleteFluidAnalysisWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter navigationParameter);

        void NavigateToMapAuthoritiesDialogView(INavigationContext navigationContext, object parameter);

        void NavigateToMapCrewDialogView(INavigationContext navigationContext, object parameter);

        void NavigateToMappedCrewListDialogView(INavigationContext navigationContext, object parameter);

        void NavigateAddVesselEPermitDialog(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateToStartAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToCompleteAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToStopAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes no navigation context, unlike NavigateAddVesselEPermitDialog above.
        /// </summary>
        void NavigateAddVesselEPermitDetail(PMSNavigationParameter parameters);

        void NavigateToViewHSEAssessment(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToWorkPlanningLinksNavigationView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToInactiveComponentWorkOrdersView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigatePmsOverviewReport(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigateVesselServiceListingTreeView(INavigationContext navigationContext, object orderParameters);

        /// <summary>
        /// Takes a dictionary.
        /// </summary>
        void NavigateSupplierPreferredReasonView(INavigationContext navigationContext, Dictionary<string, object> parameter);
        
        void NavigateToWorkPlanningHistoryView(PlannedMaintenanceStartParameter parameter);

        void NavigateToSpareUsageListReportView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// The lube oil vessel setup receives an untyped object, while most lube oil members take a
        /// typed parameter.
        /// </summary>
        void NavigateToLubeOilVesselSetup(INavigationContext navigationContext, object parameters);

        void NavigateToLubeOilMapGradesWizardViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToLubeOilSetupMapGradesDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToLubeOilViewGradesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Has no Navigate prefix but has the same context and parameter signature as the members
        /// around it.
        /// </summary>
        void LubeOilMappedConsumablesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes a start parameter and no navigation context.
        /// </summary>
        void NavigateToLubeOilConsumptionStartView(PlannedMaintenanceStartParameter parameter);

        /// <summary>
        /// The members from here on that use LubeOilNavigationParameter take a separate typed
        /// parameter from PMSNavigationParameter, so the two are not interchangeable.
        /// </summary>
        void NavigateToLubeOilUpdateAdjustmentView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateToLubeOilSetupPendingAlertView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToLubeOilCurrentRobSetupView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        /// <summary>
        /// Takes no navigation context.
        /// </summary>
        void NavigateToLubeOilOpeningStockView(LubeOilNavigationParameter parameter);

        void NavigateToLubeOilConsumptionPrintReportDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateToUpdateLubeOilConsumptionAndSupplyView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateToSubmitLubeOilMonthlyReportView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateToApproveLubeOilMonthlyReportView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        /// <summary>
        /// Has no Navigate prefix and takes a LubeOilNavigationParameter.
        /// </summary>
        void ConsumptionApprovalConfirmationDialog(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateInsufficientSparesWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateGlobalPartsSearchDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateOrderLinesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToMappedToolsAndJigsDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToMappedCertificatesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);
        
        void NavigateToShipWorkOrderRWDDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateValidateFromMarketPlaceView(INavigationContext navigationContext, object parameter);

        void NavigateNoCatalogOrderLineReasonView(INavigationContext navigationContext, object parameter);

        void NavigateToChangePerformingAuthorityDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToSimultaneousOperationsDialog(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// This and the member below take a PlannedMaintenanceStartParameter together with a
        /// navigation context.
        /// </summary>
        void NavigateToMapCrewWithoutCertificateDialog(INavigationContext navigationContext, PlannedMaintenanceStartParameter parameter);

        void NavigateToMappedCrewWithoutCertificateDialogView(INavigationContext navigationContext, PlannedMaintenanceStartParameter parameter);

        void NavigateToDailyPlanningReportDialog(INavigationContext navigationContext, PMSNavigationParameter param);

        void NavigateBulkImportSummaryView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToReviewWorkOrderDetailsView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToPlanCOWDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToReviewWorkOrderDetailsAlertDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAddEditAdhocJobView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateAwaitingAreaAuthorityApprovalDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateEPermitLinkedDetailsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes its own typed parameter class rather than PMSNavigationParameter.
        /// </summary>
        void NavigateBulkSpareImportBeyondMaxLengthView(INavigationContext navigationContext, BulkImportSparesNavigationParameters parameters);

        void NavigateSelectHazardousGoodsView(INavigationContext navigationContext, PMSNavigationParameter parameters);

        void NavigatePostponementBulkWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter parameters);
        
        /// <summary>
        /// Takes a ConfirmRequisitionLocationParameter.
        /// </summary>
        void NavigateConfirmOrderDeliveryLocationView(INavigationContext navigationContext, ConfirmRequisitionLocationParameter parameters);
            
        void NavigateToRoundWOPlannedForDialog(INavigationContext context, PMSNavigationParameter parameters);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        void NavigateControlOfWorkDashboardOverview();

        void NavigateToUpdateComponentNameRequestDialog(INavigationContext context, PMSNavigationParameter parameter);

        void NavigateToUpdateComponentProcessRequestDialog(INavigationContext context, PMSNavigationParameter parameter);

        void NavigateToSelectRelatedJobsDialog(INavigationContext context, PMSNavigationParameter parameter);

        void NavigateToPrintVesselEPermitDialogView(INavigationContext context, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes only the navigation context.
        /// </summary>
        void NavigateToCrewMeetingGuidelinesDialogView(INavigationContext context);

        void NavigateToPendingOfficeApprovalDialogView(INavigationContext context, PMSNavigationParameter parameter);

        void NavigateToCancelWorkPlanningJobDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// This and the view member below take an EformNavigationParameter.
        /// </summary>
        void NavigateToMapReportEform(INavigationContext navigationContext, EformNavigationParameter parameter);

        void NavigateToViewReportEform(INavigationContext navigationContext, EformNavigationParameter parameter);

        void NavigateToAwaitingApprovalReviewCommentDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAdhocjobsForCopyDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAwaitingApprovalJobDescriptionDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAwaitingApprovalReviewRequestDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToUnlinkRelatedJobsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes the single parameter object that the Obsolete attribute on
        /// NavigateWorkHistoryDetail points to.
        /// </summary>
        void NavigateToViewWorkHistoryDetail(INavigationContext navigationContext, PMSNavigationParameter workHistoryDetailParameters);

        void NavigateToAwaitingApprovalReviewRequestCompleteDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAwaitingApprovalReviewRequestLinkJobDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToEditComponentDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        void NavigateToAwaitingApprovalHistoryDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);

        /// <summary>
        /// Takes a LubeOilNavigationParameter, like the supply order lines member below.
        /// </summary>
        void NavigateToLinkOrderLinesWizardDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        void NavigateToViewLubeOilSupplyOrderLinesDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter);

        /// <summary>
        /// Takes the typed parameter object.
        /// </summary>
        void NavigateToAwaitingApprovalEditProcessRequestDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter);
    }
}
