/*
 * Routes Planned Maintenance screen requests to the shared navigation service. Each public method
 * packs its arguments into at most one parameter object and makes a single NavigationService call
 * with the module name "PlannedMaintenance" and a fixed view name. The service arrives through the
 * constructor and is held by BaseModuleNavigationService; this class keeps no state of its own, so
 * its methods can be called in any order. Most methods call NavigateDialog with the caller's
 * INavigationContext as the third argument; the rest call NavigateExisting or, in one case,
 * Navigate. Arguments reach the view either as a Dictionary<string, object>, whose keys the view
 * must spell exactly because the default comparer is case-sensitive, or as a typed object, string
 * or list passed through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using VesselInventoryResponse = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselInventoryResponse;
using VesselOrderSearchRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselOrderSearchRequest;

namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    /// <summary>
    /// Declares no fields. Each method builds at most one parameter object and makes exactly one
    /// call on the inherited NavigationService, so the methods do not depend on each other and none
    /// returns anything to its caller.
    /// </summary>
    public class PlannedMaintenanceNavigation : BaseModuleNavigationService, IPlannedMaintenanceNavigation
    {
        #region Constructor

        /// <summary>
        /// Passes the injected service straight to BaseModuleNavigationService and stores nothing
        /// itself; the methods below reach it only through the base class's NavigationService
        /// property.
        /// </summary>
        public PlannedMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        #endregion

        #region Duplicate Spare Parts

        /// <summary>
        /// Sends the inventory id under "SelectedSpareIdKey", the same key
        /// NavigateStockLocationDetails and NavigateAddOrEditSpares use for a spare id. A view that
        /// reads this key can therefore be fed from any of the three.
        /// </summary>
        public void NavigateViewDuplicateSparePartDetails(INavigationContext navigationContext, string vesselInventoryId)
        {
            // A collection initializer calls Add for each entry, so a repeated key here would
            // throw ArgumentException at run time rather than overwrite. Every initializer in this
            // class relies on its keys being distinct.
            var parameters = new Dictionary<string, object>
            {
                {"SelectedSpareIdKey", vesselInventoryId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "DuplicateSpareView", navigationContext, parameters);
        }

        #endregion

        #region "Add To Purchase Basket"

        /// <summary>
        /// Passes orderParameter to VesselServiceListingView exactly as the caller built it, with
        /// no dictionary wrapper. The caller alone decides the shape of the data and the keys or
        /// properties the view will find.
        /// </summary>
        public void NavigateVesselServiceListingView(INavigationContext navigationContext, object orderParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "VesselServiceListingView", navigationContext, orderParameter);
        }

        /// <summary>
        /// purchaseBasketComponentId defaults to null, but "PurchaseBasketParameter" is still added
        /// with that null value. For example, NavigatePurchaseBasket(ctx, "V1") sends two keys, one
        /// of them null, so the view must test the value rather than whether the key exists.
        /// </summary>
        public void NavigatePurchaseBasket(INavigationContext context, string vesselId, string purchaseBasketComponentId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"PurchaseBasketParameter", purchaseBasketComponentId}
            };
            // The string vessel id and the optional component id are the only data
            // PurchaseBasketNavigationView receives from this path; nothing else about the basket
            // is sent.
            NavigationService.NavigateDialog("PlannedMaintenance", "PurchaseBasketNavigationView", context, parameters);
        }

        #endregion

        #region Update Certificate

        /// <summary>
        /// Sends a single "VesselId" entry. Unlike most dialogs here it carries no "ParentId", so
        /// the certificate view gets only the vessel to work on.
        /// </summary>
        public void NavigateUpdateCertificate(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "UpdateCertificateNavigationView", context, parameters);
        }

        #endregion

        #region "Create Requisition / Add Goods Receipt - Wizard"

        /// <summary>
        /// Several parameter names differ from their keys: isViewOnly becomes "IsViewMode" and
        /// imageSource becomes "ImageSourceKey". The view reads the keys, so renaming a C#
        /// parameter is harmless, but editing a key string breaks the hand-off.
        /// </summary>
        public void NavigateImageEditorView(INavigationContext context, object imageSource, string parentId, string title, bool isViewOnly)
        {
            // imageSource is typed object and is stored as given; the dictionary holds the
            // reference the caller passed, not a converted image.
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"ImageSourceKey", imageSource},
                {"Title", title},
                {"IsViewMode", isViewOnly},
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "ImageEditorView", context, parameters);
        }

        /// <summary>
        /// The flag is stored as a boxed bool under "IsFromOrderRequisitionKey", so a reader must
        /// unbox it as bool; casting it to any other value type throws InvalidCastException.
        /// </summary>
        public void NavigateVesselOrderConfirmationView(INavigationContext navigationContext, bool isFromRequistion, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"IsFromOrderRequisitionKey", isFromRequistion}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "OrderConfirmationView", navigationContext, parameters);
        }

        /// <summary>
        /// existingInventories goes under "SelectedSpare", the key NavigateAddMultipleLocations,
        /// NavigateAddPartToLocation and NavigateViewOrderHistory also use. The values differ in
        /// declared type across these methods, so the key alone does not tell a reader what type it
        /// holds.
        /// </summary>
        public void NavigateAddInventoryStockSearchView(INavigationContext navigationContext, string vesselId,
            string locationId,
            string parentId, object existingInventories)
        {
            // The argument order is vesselId, locationId, parentId, but the keys are written in a
            // different order. Dictionary lookups ignore insertion order, so only the key names
            // matter.
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"SelectedSpare", existingInventories},
                {"ParentId", parentId},
                {"LocationId", locationId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "AddInventoryStockSearchView", navigationContext, parameters);
        }

        #endregion

        #region "Stock Locations"

        /// <summary>
        /// Uses NavigateExisting, so no INavigationContext is involved. The menu item travels under
        /// "UserMenuItemParam", the key NavigateJobs, NavigateComponent, NavigateSpares and the
        /// other menu-entry methods also use.
        /// </summary>
        public void NavigateComponentGroup(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentGroupingView", parameters);
        }

        /// <summary>
        /// vesselId is optional. When it is omitted "VesselId" is still present with a null value,
        /// next to the required "SelectedSpareIdKey".
        /// </summary>
        public void NavigateStockLocationDetails(INavigationContext navigationContext, string vesselInventoryId, string vesselId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedSpareIdKey", vesselInventoryId},
                {"VesselId", vesselId}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "StockDetailsView", navigationContext, parameters);
        }

        /// <summary>
        /// hseAssessmentList is stored under "HseAssessmentKey", the key NavigateViewHSEAssessment
        /// also uses for its risk list, and isInEditMode becomes "IsEditMode". The three ids keep
        /// their own names as keys.
        /// </summary>
        public void NavigateRelatedJobHSEAssessment(INavigationContext navigationContext, string vesselId,
            string scheduleTaskId, string workOrderId, object hseAssessmentList, bool isInEditMode)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ScheduleTaskId", scheduleTaskId},
                {"WorkOrderId", workOrderId},
                {"HseAssessmentKey", hseAssessmentList},
                {"IsEditMode", isInEditMode},
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "RelatedJobHseAssessmentView", navigationContext, parameters);
        }

        #endregion

        #region "Work Orders"

        /// <summary>
        /// workOrderDetails goes under "WorkOrderRequest", the key NavigateWorkBasket uses for a
        /// WorkBasketDetailRequest. This method accepts any object for it, so the type a reader
        /// finds depends on the caller.
        /// </summary>
        public void NavigateWorkOrderJobDescription(INavigationContext navigationContext, object workOrderDetails, string jobId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"WorkOrderRequest", workOrderDetails},
                {"JobId", jobId}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "WorkBasketJobDetailsView", navigationContext, parameters);
        }

        /// <summary>
        /// description is stored under "DescriptionKey" and the boolean under
        /// "IsVesselDescription". The view receives the text itself rather than an id to look it up
        /// by.
        /// </summary>
        public void NavigateUpdateWorkOrderDescription(INavigationContext navigationContext,
            string parentId, string jobId, string description, bool isVesselDescription)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"JobId", jobId},
                {"DescriptionKey", description},
                {"IsVesselDescription", isVesselDescription}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "UpdateWorkOrderDescriptionView", navigationContext, parameters);
        }

        /// <summary>
        /// All three ids are plain strings whose keys match the C# parameter names apart from
        /// capitalisation. Because ParentId, ComponentId and JobId share a type, swapping arguments
        /// would still compile.
        /// </summary>
        public void NavigateConditionalTriggerDailogue(INavigationContext navigationContext, string parentId,
            string componentId, string jobId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"ComponentId", componentId},
                {"JobId", jobId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ConditionalTriggerPopupView", navigationContext, parameters);
        }

        /// <summary>
        /// Passes the PMSNavigationParameter object itself instead of a dictionary, so its property
        /// names, not string keys, form the contract with AdjustStockView.
        /// </summary>
        public void NavigateAdjustStock(INavigationContext navigationContext, PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AdjustStockView", navigationContext, navigationParameter);
        }

        #endregion

        #region "Components"

        /// <summary>
        /// componentList and componentDetail are typed object and stored as passed under
        /// "ComponentListKey" and "ComponentDetailKey"; the method does not inspect or convert
        /// them.
        /// </summary>
        public void NavigateCloneResource(INavigationContext navigationContext, string parentId,
            object componentList, object componentDetail)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"ComponentListKey", componentList},
                {"ComponentDetailKey", componentDetail}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "CloneResourceView", navigationContext, parameters);
        }

        /// <summary>
        /// The signature takes workOrderId before parentId, while the dictionary lists "ParentId"
        /// first. Both are strings, so passing them in the wrong order compiles and only shows up
        /// as wrong ids in the dialog.
        /// </summary>
        public void NavigateReopenRescheduleWorkOrder(INavigationContext navigationContext, string workOrderId, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"WorkOrderId", workOrderId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ReopenRescheduleDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Spares"

        /// <summary>
        /// The last two arguments are optional, yet all five keys are always written. For example,
        /// a call without them sends "SystemAreaKey" = null and "IsInViewMode" = false, so the view
        /// always finds both keys.
        /// </summary>
        public void NavigateAddOrEditSpares(INavigationContext navigationContext,
            UserMenuItem selectedVessel, string selectedSpareId, string componentId, object systemAreaHierarchyList = null, bool isViewMode = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVesselKey", selectedVessel},
                {"SelectedSpareIdKey", selectedSpareId},
                {"ComponentId", componentId},
                {"SystemAreaKey", systemAreaHierarchyList},
                {"IsInViewMode", isViewMode},
            };
            // Sent through NavigateExisting rather than NavigateDialog, so the context argument is
            // not forwarded to the service on this path.
            NavigationService.NavigateExisting("PlannedMaintenance", "SparesAddEditView", parameters);
        }

        /// <summary>
        /// Sends the same "SelectedVesselKey", "ComponentId" and "SystemAreaKey" entries as
        /// NavigateAddOrEditSpares but omits the spare id and view-mode flag. The target is
        /// InventoryUpdateLocationView.
        /// </summary>
        public void NavigateUpdateInventoryByLocationView(UserMenuItem selectedVessel, string componentId,
            object systemAreaHierarchyList)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVesselKey", selectedVessel},
                {"ComponentId", componentId},
                {"SystemAreaKey", systemAreaHierarchyList}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "InventoryUpdateLocationView", parameters);
        }

        #endregion

        #region "Jobs"

        /// <summary>
        /// jobIds is stored as the caller's List&lt;string&gt; reference, not a snapshot as the
        /// file-name methods make with ToList, so later edits to that list by its holder are
        /// visible through "JobIdListKey". isMapJob defaults to false.
        /// </summary>
        public void NavigateCopyDescriptionDialog(INavigationContext navigationContext,
            string vesselId, string parentId, string jobTypeId, List<string> jobIds, bool isMapJob = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ParentId", parentId},
                {"JobTypeId", jobTypeId},
                {"IsMapJobKey", isMapJob},
                {"JobIdListKey", jobIds}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "CopyDescriptionDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// systemAreaId is written under "CategoryId", and the vessel is a bare id under
        /// "VesselId". NavigateSystemAreaTreeDialog sends the whole UserMenuItem under
        /// "SelectedVessel" instead.
        /// </summary>
        public void NavigateSystemAreaTree(INavigationContext navigationContext, string vesselId,
            string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ParentId", parentId},
                {"CategoryId", systemAreaId},
                {"IsJobDetailsKey", isJobDetails},
                {"JobNameKey", jobName},
                {"JobId", jobId},
                {"IsAdd", isAddNewJob},
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "SystemAreaTreeView", navigationContext, parameters);
        }

        /// <summary>
        /// Shares the seven job and category keys of NavigateSystemAreaTree but carries the vessel
        /// as a UserMenuItem, and may add an eighth key for the hierarchy template.
        /// </summary>
        public void NavigateSystemAreaTreeDialog(INavigationContext navigationContext,
            UserMenuItem selectedVessel, string parentId, string systemAreaId, bool isJobDetails, string jobName, string jobId, bool isAddNewJob, string hierarchyTemplateId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVessel", selectedVessel},
                {"ParentId", parentId},
                {"CategoryId", systemAreaId},
                {"IsJobDetailsKey", isJobDetails},
                {"JobNameKey", jobName},
                {"JobId", jobId},
                {"IsAdd", isAddNewJob},
            };

            // The template id is added only when it has a non-blank value, so for null, "" or "
            // " the key is missing rather than null. A reader must allow for "HierarchyTemplateId"
            // being absent; an indexer lookup would throw KeyNotFoundException.
            if (!string.IsNullOrWhiteSpace(hierarchyTemplateId))
            {
                // Add cannot collide here, because the initializer above never writes
                // "HierarchyTemplateId".
                parameters.Add("HierarchyTemplateId", hierarchyTemplateId);
            }

            NavigationService.NavigateDialog("PlannedMaintenance", "SystemAreaTreeDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Map Component"

        /// <summary>
        /// Typed PMSNavigationParameter version; NavigateMapComponentDialog below targets a
        /// different view and accepts any object.
        /// </summary>
        public void NavigateMapComponent(INavigationContext navigationContext, PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapComponentView", navigationContext, navigationParameter);
        }

        /// <summary>
        /// parameters is typed object, so the caller may pass a dictionary, a typed parameter or
        /// anything else; MapComponentDialogView receives it unchanged.
        /// </summary>
        public void NavigateMapComponentDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapComponentDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Planned Maintenance Navigation"

        /// <summary>
        /// The only method that uses Navigate, and it passes neither a parameter nor a context.
        /// </summary>
        public void NavigateStart()
        {
            NavigationService.Navigate("PlannedMaintenance", "PlannedMaintenanceStartView");
        }

        #endregion

        #region "Work Basket / Failed Work Orders"

        /// <summary>
        /// Every argument after menuItem is optional. NavigateWorkBasket(item) still sends all five
        /// keys: "WorkOrderRequest" and "WorkOrderId" as null, and "IsFromVesselDashboard" and
        /// "LocateComponent" as false.
        /// </summary>
        public void NavigateWorkBasket(UserMenuItem menuItem, WorkBasketDetailRequest request = null, string workOrderId = null, bool isFromVesselDashBoard = false, bool locateComponent = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem},
                {"WorkOrderRequest", request},
                {"WorkOrderId", workOrderId},
                {"IsFromVesselDashboard", isFromVesselDashBoard},
                {"LocateComponent", locateComponent
                }
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "WorkBasketView", parameters);
        }

        #endregion

        #region "Delegate Reporting"

        /// <summary>
        /// The caller supplies the whole dictionary, so this class adds no keys and checks none.
        /// ReportWorkDoneWizardView gets exactly the entries the caller put in, by reference.
        /// </summary>
        public void NavigateReportWorkDone(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ReportWorkDoneWizardView", parameters);
        }

        /// <summary>
        /// WorkOrderId is read from the parameter and passed to NavigateExisting as a fourth
        /// argument alongside the object. A null navigationParameters therefore throws
        /// NullReferenceException here, before any navigation happens.
        /// </summary>
        public void NavigateWorkOrder(PMSNavigationParameter navigationParameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "WorkOrderView", navigationParameters, navigationParameters.WorkOrderId);
        }

        /// <summary>
        /// fileNames.ToList() runs at call time, so a lazy sequence is evaluated once and the
        /// dialog gets a List&lt;string&gt; that is independent of the source. A null fileNames
        /// throws ArgumentNullException before the dialog opens.
        /// </summary>
        public void ReportWorkDoneNavigateAddAttachments(INavigationContext navigationContext, string vesselId,
            string workOrderId, IEnumerable<string> fileNames)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"WorkOrderId", workOrderId},
                {"FilesToUpload", fileNames.ToList()}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "DocumentsAddView", navigationContext, parameters);
        }

        #endregion

        #region "Spare Parts"

        /// <summary>
        /// isMapSpare defaults to false. isLinkStore is stored under "IsStoreKey" and the caller's
        /// addedPartIds list, by reference, under "PartListKey".
        /// </summary>
        public void NavigateLinkSpare(INavigationContext navigationContext, string vesselId, string componentId,
            string parentId, List<string> addedPartIds, bool isLinkStore, bool isMapSpare = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ComponentId", componentId},
                {"ParentId", parentId},
                {"IsStoreKey", isLinkStore},
                {"PartListKey", addedPartIds},
                {"IsMapSpareKey", isMapSpare},
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "LinkSpareView", navigationContext, parameters);
        }

        #endregion

        #region "Jobs"
        /// <summary>
        /// Menu entry into JobsView with only the menu item; NavigateAddEditJob carries the
        /// job-level detail.
        /// </summary>
        public void NavigateJobs(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "JobsView", parameters);
        }

        /// <summary>
        /// The navigation context comes eighth, after five strings and two bools, and the four
        /// trailing bools are optional with default false. Because most arguments share a type,
        /// misordered positional arguments compile and reach the view under the wrong keys.
        /// </summary>
        public void NavigateAddEditJob(string vesselName, string vesselId,
            string jobId, string systemAreaId, string parentId, bool createCopy, bool isInViewMode,
            INavigationContext navigationContext, bool retrieve = false,
            bool isFromPendingDialog = false, bool isApproveRequestMode = false, bool isApproveTechRequestMode = false)
        {
            // systemAreaId goes under "SystemAreaKey" here, whereas the tree and order-detail
            // methods write it under "CategoryId". createCopy becomes "CopyJobKey" and
            // isFromPendingDialog becomes "PendingDialogParameter".
            var parameters = new Dictionary<string, object>
            {
                {"VesselName", vesselName},
                {"VesselId", vesselId},
                {"JobId", jobId},
                {"ParentId", parentId},
                {"CopyJobKey", createCopy},
                {"SystemAreaKey", systemAreaId},
                {"IsInViewMode", isInViewMode},
                {"RetrieveJob", retrieve},
                {"PendingDialogParameter", isFromPendingDialog},
                {"ApproveRequestParameter", isApproveRequestMode},
                {"ApproveTechRequestParameter", isApproveTechRequestMode},
            };
            // Uses NavigateExisting, so the navigationContext argument is not passed to the
            // service on this path.
            NavigationService.NavigateExisting("PlannedMaintenance", "AddEditJobNavigationView", parameters);
        }
        #endregion

        #region "Job File Attachments"

        /// <summary>
        /// maxFileUploadCount is int?, so a null boxes to a null reference under
        /// "MaxFileUploadCountKey", while uploadedFileCount is always a boxed int. ToList snapshots
        /// the file names as in ReportWorkDoneNavigateAddAttachments.
        /// </summary>
        public void NaviagteFileAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames,
            string parentId, int? maxFileUploadCount, int uploadedFileCount)
        {
            var parameters = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames.ToList()},
                {"ParentId", parentId},
                {"MaxFileUploadCountKey", maxFileUploadCount},
                {"FileUploadedCountKey", uploadedFileCount}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "JobFileAttachmentNavigationView", navigationContext, parameters);
        }

        #endregion

        #region "HSE Assessment"

        /// <summary>
        /// Typed hand-off to HseAssessmentAddEditView; the view-only HSE screens are reached
        /// through NavigateViewHSEAssessment or NavigateToViewHSEAssessment.
        /// </summary>
        public void NavigateHseAssessment(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "HseAssessmentAddEditView", navigationContext, parameter);
        }

        #endregion

        #region "Component Counter"

        /// <summary>
        /// Menu entry to ComponentCounterView; the edit and update-readings dialogs below take
        /// explicit ids instead of the menu item.
        /// </summary>
        public void NavigateComponentCounter(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentCounterView", parameters);
        }

        /// <summary>
        /// Five entries, with isViewMode under "IsViewMode", the same key the image editor uses for
        /// its read-only flag. componentRunTimeId keeps its own name as key.
        /// </summary>
        public void NavigateComponentCounterEditRunningHourDetails(INavigationContext navigationContext,
            string vesselId, string componentId, string componentRunTimeId, string parentId, bool isViewMode)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ComponentId", componentId},
                {"ComponentRunTimeId", componentRunTimeId},
                {"ParentId", parentId},
                {"IsViewMode", isViewMode}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ComponentCounterEditView", navigationContext, parameters);
        }

        /// <summary>
        /// intervalTypeId is the only value not found in the other counter methods; it is stored
        /// under "IntervalTypeId".
        /// </summary>
        public void NavigateComponentCounterUpdateReadings(INavigationContext navigationContext,
            string vesselId, string intervalTypeId, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"IntervalTypeId", intervalTypeId},
                {"ParentId", parentId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ComponentCounterUpdateReadingsView", navigationContext, parameters);
        }
        #endregion

        #region "Components"

        /// <summary>
        /// Opens ComponentView with only "UserMenuItemParam". NavigateAndLocateComponentListing
        /// targets the same view with a dictionary the caller builds.
        /// </summary>
        public void NavigateComponent(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentView", parameters);
        }
        /// <summary>
        /// Both this method and NavigateComponent reach ComponentView, so that view may receive
        /// either a one-key dictionary or any set of keys chosen by this caller.
        /// </summary>
        public void NavigateAndLocateComponentListing(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentView", parameters);
        }

        #endregion

        #region "Spares"

        /// <summary>
        /// request goes under "SpareDetail" and vesInventoryId under "VesselInventoryId". Both are
        /// required arguments, but either may still be passed as null and would then be stored as
        /// null.
        /// </summary>
        public void NavigateSpares(UserMenuItem menuItem, SearchSparePartRequest request, string vesInventoryId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem},
                {"SpareDetail", request },
                {"VesselInventoryId", vesInventoryId }
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "SparesView", parameters);
        }

        #endregion

        #region "Add/Edit Components"

        /// <summary>
        /// isInViewMode defaults to true, unlike the spare and job editors, where view mode
        /// defaults to false. For example, NavigateAddOrEditComponent(p, s, c, pc, m) sends
        /// "IsInViewMode" = true, "CopyComponent" = null, "SFICodeKey" = null and the three
        /// remaining flags as false.
        /// </summary>
        public void NavigateAddOrEditComponent(string parentNavigationId, string systemAreaId,
            string componentId, string parentComponentId, UserMenuItem menuItem, object copyComponentRequest = null,
            bool isInViewMode = true, bool retrieveComponent = false, bool isFromPendingComponents = false, string sfiCode = null, bool isFromComponentsView = false)
        {
            // The key "isFromComponentsView" starts in lower case, unlike the others. Lookups are
            // case-sensitive, so a reader asking for "IsFromComponentsView" would not find it.
            var parameters = new Dictionary<string, object>
            {
                {"ParentNavigationIdKey", parentNavigationId},
                {"UserMenuItemParam", menuItem},
                {"CategoryId", systemAreaId},
                {"ComponentId", componentId},
                {"ParentComponentIdKey", parentComponentId},
                {"CopyComponent", copyComponentRequest},
                {"IsInViewMode", isInViewMode},
                {"RetrieveComponent", retrieveComponent},
                {"PendingDialogParameter", isFromPendingComponents},
                {"SFICodeKey", sfiCode},
                {"isFromComponentsView", isFromComponentsView}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentAddEditView", parameters);
        }

        /// <summary>
        /// Reaches the same ComponentAddEditView as NavigateAddOrEditComponent but with a
        /// PMSNavigationParameter rather than the eleven-key dictionary.
        /// </summary>
        public void NavigateAddOrEditComponentView(PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentAddEditView", navigationParameter);
        }

        #endregion

        #region "Inventory Locations Tree View"

        /// <summary>
        /// parameter is typed object and goes straight to ComponentCategorySystemAreaTreeView; no
        /// keys are added here.
        /// </summary>
        public void NavigateComponentCategorySystemAreaTree(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ComponentCategorySystemAreaTreeView", navigationContext, parameter);
        }

        /// <summary>
        /// The add dialog receives the vessel id, while NavigateEditInventoryLocation below
        /// receives a location id instead. Both carry "ParentId".
        /// </summary>
        public void NavigateAddInventoryLocation(INavigationContext navigationContext, string vesselId, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ParentId", parentId}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "AddInventoryLocationView", navigationContext, parameters);
        }

        /// <summary>
        /// Sends "LocationId" without a vessel id, so the edit view has only the location and
        /// parent ids to go on.
        /// </summary>
        public void NavigateEditInventoryLocation(INavigationContext navigationContext, string locationId, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"LocationId", locationId},
                {"ParentId", parentId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "EditInventoryLocationView", navigationContext, parameters);
        }

        /// <summary>
        /// The capitalised parameter ConditionList is stored under "ConditionStandardsList" as the
        /// reference the caller passed.
        /// </summary>
        public void NavigateEditCBMStandards(INavigationContext navigationContext,
            string parentId, object ConditionList)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentId", parentId},
                {"ConditionStandardsList", ConditionList}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "EditCbmStandardsView", navigationContext, parameters);
        }
        #endregion

        #region "Bulk Import Spare"

        /// <summary>
        /// The caller's dictionary goes to BulkImportView through NavigateExisting; this class adds
        /// no keys of its own.
        /// </summary>
        public void NavigateBulkImport(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "BulkImportView", parameters);
        }

        #endregion

        #region "Fetch Spare Part"

        /// <summary>
        /// One-key dictionary with the vessel id; FindSparesView gets nothing else from this path.
        /// </summary>
        public void NavigateFindSpare(INavigationContext navigationContext, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "FindSparesView", navigationContext, parameters);
        }

        #endregion

        #region "Inventory Stock Locations"

        /// <summary>
        /// selectedSpare goes under "SelectedSpare", which NavigateAddInventoryStockSearchView and
        /// NavigateAddPartToLocation also fill.
        /// </summary>
        public void NavigateAddMultipleLocations(INavigationContext navigationContext, string vesselId, object selectedSpare)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"SelectedSpare", selectedSpare}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "AddMultipleLocationsView", navigationContext, parameters);
        }

        #endregion
        #region "Update Job Description"
        public void NavigateUpdateJobDescription(INavigationContext navigationContext, string jobDescription, string jobKey)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", jobDescription},
                {"JobDescription", jobDescription},
                {"JobKey", jobKey}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "UpdateJobDescriptionView", navigationContext, parameters);
        }
        #endregion

        #region "Reschedule"

        /// <summary>
        /// Caller-built dictionary sent to RescheduleWorkOrderWizardView via NavigateExisting;
        /// NavigateRescheduleWorkOrderPopup targets a different view through NavigateDialog.
        /// </summary>
        public void NavigateRescheduleWorkOrder(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "RescheduleWorkOrderWizardView", parameters);
        }

        #endregion

        #region "View Hse Assessment"

        /// <summary>
        /// componentId and vesselId default to null but their keys are still written.
        /// NavigateToViewHSEAssessment opens the same HseAssessmentView with a
        /// PMSNavigationParameter, so that view can be reached with either shape.
        /// </summary>
        public void NavigateViewHSEAssessment(INavigationContext navigationContext, object hseRisks, string scheduleTaskId, string componentId = null, string vesselId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "HseAssessmentKey", hseRisks },
                { "ScheduleTaskId", scheduleTaskId },
                { "ComponentId", componentId },
                { "VesselId", vesselId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "HseAssessmentView", navigationContext, parameters);
        }
        #endregion

        #region "Process Request"
        #region "Required Spares"

        /// <summary>
        /// Typed parameter sent to RequiredSparesDialogView.
        /// </summary>
        public void NavigateWorkOrderRequiredSpares(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "RequiredSparesDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Approve/Reject Reschedule"

        /// <summary>
        /// Unlike NavigateRescheduleWorkOrder, this caller-built dictionary goes through
        /// NavigateDialog together with the context.
        /// </summary>
        public void NavigateApproveRescheduleWorkOrder(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ApproveRescheduleWorkOrderView", navigationContext, parameters);
        }

        #endregion
        #endregion
        #region "Requisition -> Order list"

        /// <summary>
        /// orderParameters is typed object and is passed on unchanged to
        /// AddVesselServiceNavigationView.
        /// </summary>
        public void NavigateAddNewService(INavigationContext context, object orderParameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AddVesselServiceNavigationView", context, orderParameters);
        }

        /// <summary>
        /// VesselOrderSearchRequest resolves to the PMSOrders type through the using alias at the
        /// top of the file, so a same-named type in another imported namespace cannot be picked
        /// here by mistake.
        /// </summary>
        public void NavigateVesselOrders(UserMenuItem menuItem, VesselOrderSearchRequest request)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem},
                {"VesselOrderDetail", request}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "VesselOrdersView", parameters);
        }

        /// <summary>
        /// Passes null as the parameter, so VesselOrdersView receives no dictionary at all.
        /// NavigateVesselOrders reaches the same view with "UserMenuItemParam" and
        /// "VesselOrderDetail".
        /// </summary>
        public void NavigateOrdersForVesselView()
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "VesselOrdersView", null);
        }

        /// <summary>
        /// parameter is forwarded as is to CreateRequisitionWizardView through NavigateExisting.
        /// </summary>
        public void NavigateCreateRequisition(object parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "CreateRequisitionWizardView", parameter);
        }

        #endregion

        #region "Orders Planning - Order Details"

        /// <summary>
        /// systemAreaId is written under "CategoryId"; the other five arguments keep their names as
        /// keys.
        /// </summary>
        public void NavigateViewVesselOrderDetails(string vesselId, string orderNumber, string accountingCompanyId,
            string parentId, string componentId, string systemAreaId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"OrderNumber", orderNumber},
                {"AccountingCompanyId", accountingCompanyId},
                {"ParentId", parentId},
                {"ComponentId", componentId},
                {"CategoryId", systemAreaId}
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "VesselViewOrderDetailsView", parameters);
        }

        /// <summary>
        /// Same view and keys as NavigateViewVesselOrderDetails, except that componentCategoryId
        /// fills "ComponentId" and an extra "OpenMemoTab" = true entry is added. That entry is the
        /// only difference the view can observe between the two calls.
        /// </summary>
        public void NavigateViewVesselOrderMemo(string vesselId, string orderNumber,
            string accountingCompanyId, string parentId, string componentCategoryId, string systemAreaId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"OrderNumber", orderNumber},
                {"AccountingCompanyId", accountingCompanyId},
                {"ParentId", parentId},
                {"ComponentId", componentCategoryId},
                {"CategoryId", systemAreaId},
                {"OpenMemoTab", true}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "VesselViewOrderDetailsView", parameters);
        }

        #endregion

        #region "Goods Receipt Module"

        /// <summary>
        /// Typed as object and forwarded untouched to AddGoodsReceiptWizardView.
        /// </summary>
        public void NavigateAddGoodsReceipt(object parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "AddGoodsReceiptWizardView", parameters);
        }

        #endregion

        #region "Manifest Report"

        /// <summary>
        /// The vessel id string itself is the parameter, not a dictionary entry, so
        /// ManifestReportView receives a string.
        /// </summary>
        public void NavigateManifestReport(INavigationContext navigationContext, string vesselId)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ManifestReportView", navigationContext, vesselId);
        }

        #endregion

        #region "Work History"

        /// <summary>
        /// parameter defaults to null and is nested, by reference, under "Parameters" next to the
        /// menu item.
        /// </summary>
        public void NavigateWorkHistory(UserMenuItem menuItem, PlannedMaintenanceStartParameter parameter = null)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem},
                {"Parameters", parameter}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "WorkHistoryView", parameters);
        }

        #endregion

        #region "Component Rotation"

        /// <summary>
        /// Menu entry to ComponentRotationListingView; NavigateAddComponentRotation opens the add
        /// dialog with explicit ids.
        /// </summary>
        public void NavigateComponentRotation(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ComponentRotationListingView", parameters);
        }

        #endregion

        #region "Rounds History"

        /// <summary>
        /// Obsolete in favour of NavigateToViewWorkHistoryDetail, which opens the same
        /// WorkHistoryDetailsView with a PMSNavigationParameter. This form still sends ten
        /// dictionary keys, with parentId null and its three trailing flags false by default.
        /// </summary>
        [Obsolete("Use NavigateToViewWorkHistoryDetail")]
        public void NavigateWorkHistoryDetail(INavigationContext navigationContext, UserMenuItem selectedVessel,
            string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId, bool isRejectRWD = false, string parentId = null, bool isRWDRejected = false, bool isFromBreakInPassage = false)
        {
            // The selected vessel goes under "VesselDetail" here, not "SelectedVessel" or
            // "SelectedVesselKey" as in other methods, so the key depends on which view is the
            // target.
            var parameters = new Dictionary<string, object>
            {
                 { "WorkOrderId", workOrderId },
                { "VesselDetail", selectedVessel },
                { "WorkOrderHistoryId", workOrderHistoryId },
                    { "ScheduleTaskId", scheduleTaskId },
                    {"ComponentId", componentId},
                    { "JobId", jobId }, { "IsRejectRWD", isRejectRWD },
                    {"ParentId", parentId},
                    { "IsRWDRejected", isRWDRejected},
                    { "IsFromBreakInPassage", isFromBreakInPassage}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "WorkHistoryDetailsView", navigationContext, parameters);
        }

        /// <summary>
        /// Builds the same six-key dictionary as NavigateCertificatesHistoryDialog and
        /// NavigateRoundsReportWorkDoneDialog; only the view name differs among the three.
        /// </summary>
        public void NavigateRoundsHistoryDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId)
        {
            var parameters = new Dictionary<string, object>
            {
                 { "WorkOrderId", workOrderId },
                { "VesselDetail", selectedVessel },
                { "WorkOrderHistoryId", workOrderHistoryId },
                { "ScheduleTaskId", scheduleTaskId },
                { "ComponentId", componentId },
                { "JobId", jobId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "RoundsHistoryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Identical keys to NavigateRoundsHistoryDialog, sent to CertificatesHistoryDialogView.
        /// </summary>
        public void NavigateCertificatesHistoryDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId)
        {
            var parameters = new Dictionary<string, object>
            {
                 { "WorkOrderId", workOrderId },
                { "VesselDetail", selectedVessel },
                { "WorkOrderHistoryId", workOrderHistoryId },
                { "ScheduleTaskId", scheduleTaskId },
                { "ComponentId", componentId },
                { "JobId", jobId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "CertificatesHistoryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Same six keys again, sent to RoundsReportWorkDoneDialogView.
        /// </summary>
        public void NavigateRoundsReportWorkDoneDialog(INavigationContext navigationContext, UserMenuItem selectedVessel, string workOrderId, string workOrderHistoryId, string scheduleTaskId, string componentId, string jobId)
        {
            var parameters = new Dictionary<string, object>
            {
                 { "WorkOrderId", workOrderId },
                { "VesselDetail", selectedVessel },
                { "WorkOrderHistoryId", workOrderHistoryId },
                { "ScheduleTaskId", scheduleTaskId },
                { "ComponentId", componentId },
                { "JobId", jobId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "RoundsReportWorkDoneDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Select Component Tree"

        /// <summary>
        /// moduleId travels as "VlkIdModule" and isDefectWorkOrder defaults to false. As in
        /// NavigateSystemAreaTreeDialog, "HierarchyTemplateId" is present only when a non-blank id
        /// is supplied.
        /// </summary>
        public void NavigateSelectComponent(INavigationContext navigationContext, string vesselId, string vesselName,
            string parentId, string moduleId, bool isDefectWorkOrder = false, string hierarchyTemplateId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"ParentId", parentId},
                {"VesselName", vesselName},
                {"VlkIdModule", moduleId},
                {"IsDefectWorkOrder", isDefectWorkOrder}
            };

            // For example, hierarchyTemplateId "T7" adds the key, while null or "  " leaves it out
            // entirely rather than storing null.
            if (!string.IsNullOrWhiteSpace(hierarchyTemplateId))
            {
                parameters.Add("HierarchyTemplateId", hierarchyTemplateId);
            }

            NavigationService.NavigateDialog("PlannedMaintenance", "SelectComponentView", navigationContext, parameters);
        }

        #endregion

        #region "New Unplanned Work Order"

        /// <summary>
        /// parameters is typed object and passed to UnplannedWorkOrderView without inspection.
        /// </summary>
        public void NavigateUnplannedWorkOrder(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "UnplannedWorkOrderView", navigationContext, parameters);
        }

        #endregion

        #region "Standing Orders"

        /// <summary>
        /// Wraps the vessel in a one-key dictionary under "SelectedVessel".
        /// </summary>
        public void NavigateStandingWODialog(INavigationContext navigationContext, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "StandingWorkOrdersDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Spare Order History"

        /// <summary>
        /// VesselInventoryResponse is the PMSOrders type chosen by the using alias. It is stored
        /// under "SelectedSpare" alongside the vessel id and currency name.
        /// </summary>
        public void NavigateViewOrderHistory(INavigationContext navigationContext, VesselInventoryResponse selectedPart, string vesselId, string currencyName)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedSpare", selectedPart},
                {"VesselId", vesselId},
                {"CurrencyName", currencyName}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "OrderHistoryView", navigationContext, parameters);
        }

        #endregion

        #region "Purchase Preferences --> Suggested Orderline"

        /// <summary>
        /// Object parameter forwarded to SuggestedOrderLineView.
        /// </summary>
        public void NavigateSuggestedOrderLine(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SuggestedOrderLineView", navigationContext, parameter);
        }

        #endregion

        #region "Requisition Add New Service"

        /// <summary>
        /// moduleId is again stored as "VlkIdModule", and isNewService is the single flag.
        /// </summary>
        public void NavigateAddComponentCreateRequisitionService(INavigationContext navigationContext, string vesselId, string vesselInventoryId, string vesselName, bool isNewService, string moduleId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"VesselInventoryId", vesselInventoryId},
                {"VesselName", vesselName},
                {"VlkIdModule", moduleId},
                {"IsNewService", isNewService}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "AddComponentView", navigationContext, parameters);
        }

        #endregion

        #region "Update Inventory By Component"

        /// <summary>
        /// categoryId maps to "SystemAreaKey", and parentComponentId maps to
        /// "ParentComponentIdKey", the key NavigateAddOrEditComponent also uses.
        /// fromSelectComponent keeps its name as "FromSelectComponent".
        /// </summary>
        public void NavigateInventoryUpdateByComponent(UserMenuItem selectedVessel, string componentId,
            string categoryId, string parentId, bool fromSelectComponent, string parentComponentId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVesselKey", selectedVessel},
                {"ComponentId", componentId},
                {"SystemAreaKey", categoryId},
                {"ParentId", parentId},
                {"FromSelectComponent", fromSelectComponent},
                {"ParentComponentIdKey", parentComponentId}
            };

            NavigationService.NavigateExisting("PlannedMaintenance", "InventoryUpdateByComponentView", parameters);
        }

        #endregion

        #region "Add Part To Location"

        /// <summary>
        /// Three entries; selectedInventory is stored under "SelectedSpare".
        /// </summary>
        public void NavigateAddPartToLocation(INavigationContext navigationContext,
            string parentId, string vesselId, object selectedInventory)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedSpare", selectedInventory},
                {"ParentId", parentId},
                {"VesselId", vesselId}
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "AddPartToLocationView", navigationContext, parameters);
        }

        #endregion

        #region "Update Inventory By Component"

        /// <summary>
        /// The selected vessel goes under "SelectedVesselKey", and the module id under
        /// "VlkIdModule" as in NavigateSelectComponent.
        /// </summary>
        public void NavigateInventoryUpdateSelectComponent(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId, string moduleId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVesselKey", selectedVessel},
                {"VlkIdModule", moduleId},
                {"ParentId", parentId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "InventoryUpdateSelectComponentView", navigationContext, parameters);
        }

        #endregion

        #region "Component Search"

        /// <summary>
        /// orderType is a PurchaseOrderType enum boxed into the dictionary, so a reader must unbox
        /// it as PurchaseOrderType or its underlying integer type. isFromDefect defaults to false.
        /// </summary>
        public void NavigateSearchComponent(INavigationContext navigationContext, string vesselId, PurchaseOrderType orderType, bool isFromDefect = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"OrderType", orderType},
                {"IsFromDefect", isFromDefect},
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "SearchComponentDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Spare Component Tree Dialog View"

        /// <summary>
        /// Typed parameter forwarded to SearchSpareComponentTreeDialogView.
        /// </summary>
        public void NavigateSearchSpareComponentTreeDialogView(INavigationContext navigationContext,
            PMSNavigationParameter navigationParameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SearchSpareComponentTreeDialogView", navigationContext, navigationParameters);
        }

        #endregion

        #region "Pending Freight Orders"

        /// <summary>
        /// The vessel id string is the whole parameter.
        /// </summary>
        public void NavigatePendingFreightOrders(INavigationContext navigationContext, string vesselId)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PendingFreightOrdersView", navigationContext, vesselId);
        }
        #endregion

        #region "Navigate To Vessel Guidelines"
        /// <summary>
        /// vesselGuidelines is passed as a plain string, so the dialog gets the text directly
        /// rather than an id.
        /// </summary>
        public void NavigateVesselGuidelines(INavigationContext context, string vesselGuidelines)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "VesselGuidelinesDialogView", context, vesselGuidelines);
        }
        #endregion

        #region "Freight Details - View"

        /// <summary>
        /// coyId is stored under "AccountingCompanyId". FreightDetailView is reached through
        /// NavigateExisting, so the context argument is not passed on.
        /// </summary>
        public void NavigateFreightOrder(INavigationContext navigationContext, string coyId, string freightOrderNumber, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyId", coyId},
                {"FreightOrderNumber", freightOrderNumber},
                {"VesselId", vesselId},
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "FreightDetailView", parameters);
        }

        /// <summary>
        /// Same keys as NavigateFreightOrder plus "OpenMemoTab" = true, mirroring how
        /// NavigateViewVesselOrderMemo differs from NavigateViewVesselOrderDetails.
        /// </summary>
        public void NavigateFreightMemo(INavigationContext navigationContext, string coyId, string freightOrderNumber, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"AccountingCompanyId", coyId},
                {"FreightOrderNumber", freightOrderNumber},
                {"VesselId", vesselId},
                {"OpenMemoTab", true}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "FreightDetailView", parameters);
        }

        #endregion

        #region "View Image Attachment"

        /// <summary>
        /// showThumbnails is boxed under "ShowThumbnails", and the attachments object is stored as
        /// passed under "ImgAttachments".
        /// </summary>
        public void NavigateImageViewer(INavigationContext navigationContext,
            object imageAttachments, bool showThumbnails, string workOrderHistoryId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ImgAttachments", imageAttachments },
                { "WorkOrderHistoryId", workOrderHistoryId },
                {"ShowThumbnails", showThumbnails }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ImageViewerView", navigationContext, parameters);
        }

        /// <summary>
        /// Shares the "ImgAttachments" key with NavigateImageViewer but adds "SelectedIndex" as a
        /// boxed int, and sends them to ImageViewerNavigationView.
        /// </summary>
        public void NavigateImageViewerNavigation(INavigationContext navigationContext,
            object imageAttachments, int selectedIndex)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ImgAttachments", imageAttachments },
                { "SelectedIndex", selectedIndex }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ImageViewerNavigationView", navigationContext, parameters);
        }

        #endregion

        #region "Add Component Add New Part"

        /// <summary>
        /// Object parameter forwarded to AddNewPartView.
        /// </summary>
        public void NavigateAddNewPart(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AddNewPartView", navigationContext, parameter);
        }

        #endregion

        #region "Add Component Map New Part"

        /// <summary>
        /// Object parameter forwarded to MapSparesDailogView, whose spelling must match the view
        /// name exactly.
        /// </summary>
        public void NavigateMapSparesDailogue(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapSparesDailogView", navigationContext, parameter);
        }

        #endregion

        #region "Add Component Rotation"

        /// <summary>
        /// Two-key dictionary with the vessel and parent ids.
        /// </summary>
        public void NavigateAddComponentRotation(INavigationContext navigationContext, 
            string vesselId, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "ParentId", parentId }
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "AddComponentRotationView", navigationContext, parameters);
        }

        #endregion

        #region "Manage Location"
        /// <summary>
        /// NavigateExisting receives the bare vessel id string as its parameter.
        /// </summary>
        public void NavigateMapLocation(INavigationContext navigationContext, string vesselId)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ManageLocationView", vesselId);
        }

        /// <summary>
        /// selectedLocations is stored under "LocationIds", and vesselName sits next to vesselId.
        /// </summary>
        public void NavigateMapInventoryLocation(INavigationContext navigationContext,
            string vesselId, string vesselName, string parentId, object selectedLocations)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselName", vesselName } ,
                { "VesselId", vesselId },
                { "ParentId", parentId } ,
                { "LocationIds", selectedLocations } ,
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "MapInventoryLocationView", navigationContext, parameters);
        }
        #endregion

        #region "Report Forms View"

        /// <summary>
        /// Wraps reportFormParameters in a one-entry dictionary instead of passing it directly, so
        /// the view finds it under "ReportFormParameters" rather than as the parameter itself.
        /// </summary>
        public void NavigateReportForm(INavigationContext navigationContext, object reportFormParameters)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ReportFormParameters", reportFormParameters }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ViewReportFormNavigationView", navigationContext, parameters);
        }

        #endregion

        #region "SetDefault Location view"
        /// <summary>
        /// Vessel id string forwarded directly to SetDefaultLocationView.
        /// </summary>
        public void NavigateSetDefaultLocation(INavigationContext navigationContext, string vesselId)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SetDefaultLocationView", navigationContext, vesselId);
        }
        #endregion

        #region "RescheduleWorkOrder View"

        /// <summary>
        /// isCounterBased lands under "IsRunningHoursKey" and modId under "ModId". getActiveLogs is
        /// boxed as "GetActiveLogs".
        /// </summary>
        public void NavigateToRescheduleDetail(INavigationContext navigationContext,
            string workOrderId, string workOrderHistoryId, bool getActiveLogs, bool isCounterBased, string modId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"WorkOrderId", workOrderId},
                {"WorkOrderHistoryId", workOrderHistoryId},
                {"GetActiveLogs", getActiveLogs},
                {"IsRunningHoursKey", isCounterBased},
                { "ModId", modId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "RescheduleWorkNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// pstId maps to "ScheduleTaskId" and vesId to "VesselId", the keys other methods use for
        /// the schedule task and vessel ids.
        /// </summary>
        public void NavigateToMeasurementStandardPopup(INavigationContext navigationContext,
            string pstId, string vesId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ScheduleTaskId", pstId },
                { "VesselId", vesId },
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "MeasurementStandardPopupView", navigationContext, parameters);
        }

        #endregion

        #region "Add Files"

        /// <summary>
        /// Sends the same four keys as NaviagteFileAttachments plus "DocumentCategory", to
        /// AttachmentsNavigationView. ToList again evaluates fileNames immediately, and a null
        /// value throws ArgumentNullException.
        /// </summary>
        public void NaviagtePlannedMaintenanceAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, int? maxFileUploadCount, int uploadedFileCount, DocumentCategory category)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FilesToUpload", fileNames.ToList() }, { "ParentId", parentId }, { "MaxFileUploadCountKey", maxFileUploadCount }, { "FileUploadedCountKey", uploadedFileCount }, { "DocumentCategory", category }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "AttachmentsNavigationView", navigationContext, parameters);
        }

        #endregion

        #region "PMS Report Form"

        /// <summary>
        /// Menu entry to ReportFormsView under "UserMenuItemParam".
        /// </summary>
        public void NavigateReportForms(UserMenuItem menuItem)
        {
            var parameters = new Dictionary<string, object>
            {
                {"UserMenuItemParam", menuItem}
            };
            NavigationService.NavigateExisting("PlannedMaintenance", "ReportFormsView", parameters);
        }

        /// <summary>
        /// The navigation context is passed to NavigateDialog and is also stored under
        /// "ParentNavigationContext", so the opened view holds a reference to its caller's context.
        /// syaId becomes "TopSystemAreaId" and systemAreaId becomes "CategoryId".
        /// </summary>
        public void NavigateMapFormMasterSystemTree(INavigationContext navigationContext, UserMenuItem selectedVessel,
            string parentId, string systemAreaId, string syaId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                {"ParentId", parentId},
                {"CategoryId", systemAreaId},
                {"TopSystemAreaId", syaId},
                {"ParentNavigationContext", navigationContext}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "ReportFormsMasterSystemTreeView", navigationContext, parameters);
        }

        /// <summary>
        /// systemAreaId is written under "CategoryId", matching the other system-area methods.
        /// </summary>
        public void NavigateReportFormMapForm(INavigationContext navigationContext, string systemAreaId, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"VesselId", vesselId},
                {"CategoryId", systemAreaId}
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "MapReportFormsView", navigationContext, parameters);
        }

        #endregion

        #region "Orders Planning - Close Order Wizard"

        /// <summary>
        /// Object parameter forwarded to CloseOrderWizardView.
        /// </summary>
        public void NavigateCloseOrderWizardViewDialog(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "CloseOrderWizardView", navigationContext, parameters);
        }

        #endregion

        #region "Vessel orders - Technical Documents"

        /// <summary>
        /// Unlike the other upload methods, fileNames is stored as the IEnumerable&lt;string&gt;
        /// itself, without ToList. A lazy sequence is therefore evaluated only when the view
        /// enumerates it, and a null is stored rather than rejected. searchTag is a nullable enum
        /// that boxes to null when it has no value.
        /// </summary>
        public void NaviagteSupportingDocumentsAddEditView(INavigationContext navigationContext,
            IEnumerable<string> fileNames, string parentId, string docId,
            string accountingCompanyId, string orderNumber, TechnicalDocumentEntityDetail selectedDoc, SubModule subModule, string dctId, DocumentTypeSearchTag? searchTag, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"FilesToUpload", fileNames},
                { "ParentId", parentId },
                { "DocumentId", docId },
                { "AccountingCompanyId", accountingCompanyId },
                { "OrderNumber", orderNumber },
                { "SelectedDocument", selectedDoc },
                { "SubModule", subModule },
                { "SearchTag", searchTag },
                { "DctId", dctId },
                { "VesselId", vesselId }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "SupportingDocumentsAddEditView", navigationContext, parameters);
        }

        #endregion

        #region "Location View"

        /// <summary>
        /// Object parameter forwarded to LocationDetailsView.
        /// </summary>
        public void NavigateToLocationDetailsView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LocationDetailsView", navigationContext, parameter);
        }

        #endregion

        #region "Spares Category System Area Tree"

        /// <summary>
        /// Caller-built dictionary forwarded to SparesSystemAreaTreeView.
        /// </summary>
        public void NavigateSparesCategorySystemAreaTree(INavigationContext navigationContext,
            Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "SparesSystemAreaTreeView", navigationContext, parameters);
        }

        #endregion

        #region "Reassign Report Forms"

        /// <summary>
        /// pjlId and pgrId keep their names as "PjlId" and "PgrId"; formName is the only
        /// human-readable value sent.
        /// </summary>
        public void NavigateReassignReportFormsView(INavigationContext navigationContext, UserMenuItem selectedVessel, string pjlId, string pgrId, string formName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                { "PjlId", pjlId },
                {"PgrId", pgrId },
                {"FormName", formName }

            };
            NavigationService.NavigateDialog("PlannedMaintenance",
                "ReassignReportFormsView", navigationContext, parameters);
        }

        #endregion

        #region "Copy Component"

        /// <summary>
        /// parentId goes under "ParentNavigationIdKey" and selectedVessel under
        /// "UserMenuItemParam", the keys NavigateAddOrEditComponent uses, although selectedVessel
        /// is typed object here.
        /// </summary>
        public void NavigateCopyComponent(INavigationContext navigationContext,
            string parentId, object selectedComponent, object selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                {"ParentNavigationIdKey", parentId},
                {"UserMenuItemParam", selectedVessel},
                {"SelectedVesselComponent", selectedComponent},
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "CopyComponentView", navigationContext, parameters);
        }

        #endregion

        #region "Spares - Previously Serviced Part"

        /// <summary>
        /// The inventory id string is the whole parameter to PreviouslyServicedView.
        /// </summary>
        public void NavigateToPreviouslyServicedView(INavigationContext navigationContext, string vesselInventoryId)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "PreviouslyServicedView", navigationContext, vesselInventoryId);
        }

        #endregion

        #region "Retrieve Component View"

        /// <summary>
        /// Builds the same two-key dictionary as NavigateToRetrieveJobView and
        /// NavigateToRetrieveSparesView; only the view name differs.
        /// </summary>
        public void NavigateToRetrieveComponentView(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SelectedVessel", selectedVessel }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "RetrieveComponentView", navigationContext, parameters);
        }

        #endregion

        #region "Retrieve Job View"

        /// <summary>
        /// Same "ParentId" and "SelectedVessel" pair, sent to RetrieveJobsView.
        /// </summary>
        public void NavigateToRetrieveJobView(INavigationContext navigationContext, UserMenuItem selectedVessel, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SelectedVessel", selectedVessel }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "RetrieveJobsView", navigationContext, parameters);
        }

        #endregion

        #region "Retrieve Spares View"

        /// <summary>
        /// Same pair again, sent to RetrieveSparesView.
        /// </summary>
        public void NavigateToRetrieveSparesView(INavigationContext navigationContext,
            UserMenuItem selectedVessel, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SelectedVessel", selectedVessel }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "RetrieveSparesView", navigationContext, parameters);
        }

        #endregion

        #region "Change responsibility view"

        /// <summary>
        /// Three string ids; workOrderStatusId is unique to this method and is stored under
        /// "WorkOrderStatusId".
        /// </summary>
        public void NavigateChangeResponsibility(INavigationContext navigationContext, string parentId, string workOrderId, string workOrderStatusId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "WorkOrderId", workOrderId },
                { "WorkOrderStatusId", workOrderStatusId }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "ChangeResponsibilityView", navigationContext, parameters);
        }
        #endregion

        #region "Inventory By Location Report"

        /// <summary>
        /// Sends only "SelectedVesselKey", exactly as NavigateHazardousGoodsReport does for its
        /// report view.
        /// </summary>
        public void NavigateInventoryByLocationReport(INavigationContext navigationContext, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
               { "SelectedVesselKey", selectedVessel },
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "SparePartsInventoryByLocationReportView", navigationContext, parameters);
        }
        #endregion

        #region "Hazardous Goods Report"
        /// <summary>
        /// Single-key dictionary identical in shape to NavigateInventoryByLocationReport.
        /// </summary>
        public void NavigateHazardousGoodsReport(INavigationContext navigationContext, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
               { "SelectedVesselKey", selectedVessel },
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "HazardousGoodsReportView", navigationContext, parameters);
        }
        #endregion

        #region "Add Edit Staff"

        /// <summary>
        /// Caller-built dictionary forwarded to AddEditStaffDailogueView.
        /// </summary>
        public void NavigateToAddEditStaff(INavigationContext navigationContext,
            Dictionary<string, object> staffParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AddEditStaffDailogueView", navigationContext, staffParameter);
        }

        #endregion

        #region "Add Third Party Details"

        /// <summary>
        /// Typed parameter forwarded to AddThirdPartyDetailsDialogView.
        /// </summary>
        public void NavigateToAddThirdParty(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AddThirdPartyDetailsDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Map Job Details"

        /// <summary>
        /// Object parameter forwarded to MapJobsDialogView.
        /// </summary>
        public void NavigateToMapJobDialog(INavigationContext navigationContext,
           object jobListParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "MapJobsDialogView", navigationContext, jobListParameter);
        }

        #endregion

        #region "Office Job Description Detail"

        /// <summary>
        /// The description string is the whole parameter, like NavigateVesselGuidelines.
        /// </summary>
        public void NavigateToOfficeJobDescription(INavigationContext navigationContext,
           string officeJobDescription)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "OfficeJobDescriptionView", navigationContext, officeJobDescription);
        }

        #endregion

        #region "Inventory By Component Report"
        /// <summary>
        /// Typed parameter forwarded to SparePartsInventoryByComponentReportView, while the
        /// by-location report takes a dictionary.
        /// </summary>
        public void NavigateInventoryByComponentReport(INavigationContext navigationContext, 
            PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "SparePartsInventoryByComponentReportView", navigationContext, navigationParameter);
        }
        #endregion

        #region "Usage History"

        /// <summary>
        /// Object parameter forwarded to SparesUsageHistoryView.
        /// </summary>
        public void NavigateUsageHistory(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "SparesUsageHistoryView", navigationContext, parameter);
        }

        #endregion

        #region "Attribute View"
        /// <summary>
        /// attributeList is typed object and passed on unchanged.
        /// </summary>
        public void NavigateSpareAttributesView(INavigationContext navigationContext,
           object attributeList)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "SpareAttributesNavigationView", navigationContext, attributeList);
        }
        #endregion

        #region "Mapped Catalogue' item popup"

        /// <summary>
        /// Object parameter forwarded to CatalogueMappedComponentDetailsView.
        /// </summary>
        public void NavigateCatalogueMappedComponentDetailsView(INavigationContext navigationContext,
            object sharedObject)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "CatalogueMappedComponentDetailsView", navigationContext, sharedObject);
        }

        #endregion

        #region "Survey Schedule Report"

        /// <summary>
        /// Takes no navigation context, and isCounterReadingUpdated is stored under
        /// "IsComponentCounterUpdated".
        /// </summary>
        public void NavigateSurveyScheduleView(string vesselId, bool isCounterReadingUpdated)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                {"IsComponentCounterUpdated", isCounterReadingUpdated}
            };
            NavigationService.NavigateExisting("PlannedMaintenance",
                "SurveyScheduleView", parameters);
        }

        #endregion

        #region "Work Order Planner"

        /// <summary>
        /// Sends only "VesselId" to WorkOrderPlanningNavigationView through NavigateExisting.
        /// </summary>
        public void NavigateWorkOrderPlannerView(INavigationContext navigationContext, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId }
            };
            NavigationService.NavigateExisting("PlannedMaintenance",
                "WorkOrderPlanningNavigationView", parameters);
        }

        #endregion

        #region "Work Basket - Rounds Reporting"

        /// <summary>
        /// parameter is typed object and goes to RoundJobReportWorkDoneWizardView through
        /// NavigateExisting.
        /// </summary>
        public void NavigateRoundsReportWorkOrder(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "RoundJobReportWorkDoneWizardView", parameter);
        }

        /// <summary>
        /// Five entries, with the vessel as "SelectedVessel". Unlike the rounds-report wizard
        /// above, this one goes through NavigateDialog.
        /// </summary>
        public void NavigateCertificatesReportWorkOrder(INavigationContext navigationContext, string parentId,
            UserMenuItem selectedVessel, string workOrderId, string componentId, string workOrderHistoryId)
        {
            var parameters = new Dictionary<string, object>
            {
                {"SelectedVessel", selectedVessel},
                {"WorkOrderId", workOrderId},
                {"ParentId", parentId},
                {"ComponentId", componentId},
                {"WorkOrderHistoryId", workOrderHistoryId},
            };
            NavigationService.NavigateDialog("PlannedMaintenance",
                "CertificatesReportWorkDoneView", navigationContext, parameters);
        }

        #endregion

        #region "AuthoriseRequisition view"
        /// <summary>
        /// The parent id string is the whole parameter to AuthoriseRequisitionView.
        /// </summary>
        public void NavigateAuthoriseRequisition(INavigationContext context, string parentId)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AuthoriseRequisitionView", context, parentId);
        }
        #endregion

        #region "Unassigned Component View"

        /// <summary>
        /// The UserMenuItem itself is the parameter, not wrapped in a dictionary.
        /// </summary>
        public void NavigateUnassignedSparesView(INavigationContext context, UserMenuItem selectedVessel)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "UnassignedPartsDialogView", context, selectedVessel);
        }

        #endregion

        #region "Add To Purchase Basket"
        /// <summary>
        /// The caller's list of SearchSparePartResponse is passed as the parameter by reference.
        /// </summary>
        public void NavigateAddToPurchaseBasket(INavigationContext context, List<SearchSparePartResponse> sparesList)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AddToPurchaseBasketDialogView", context, sparesList);
        }
        #endregion

        #region "Spare Details Add To Purchase Basket"
        /// <summary>
        /// A single SearchSparePartResponse is the parameter, while NavigateAddToPurchaseBasket
        /// passes a list to a different view.
        /// </summary>
        public void NavigateSpareDetailsAddToPurchaseBasket(INavigationContext context, SearchSparePartResponse spare)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SpareDetailsAddToPurchaseDialogView", context, spare);
        }
        #endregion

        #region "Close Work Order"
        public void NavigateCloseWorkOrderDialog(INavigationContext context, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "CloseWorkOrderDialogView", context, parameters);
        }
        #endregion

        #region "Add Edit Default Supplier
        /// <summary>
        /// Caller-built dictionary sent to AddEditDefaultSupplierView; the method name ends in
        /// ViewModel but the view string does not.
        /// </summary>
        public void NavigateAddEditDefaultSupplierViewModel(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AddEditDefaultSupplierView", context, parameters);
        }
        #endregion

        #region "AddFromCatalogue"
        /// <summary>
        /// Object parameter forwarded to AddFromCatalogueView.
        /// </summary>
        public void NavigateAddFromCatalogueView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AddFromCatalogueView", navigationContext, parameter);
        }

        #endregion
        #region "ValidationOfSpares"
        /// <summary>
        /// _isFromSpare maps to "IsFromSpare" and isComsumable maps to "IsConsumable". The three
        /// trailing flags default to false, and all eight keys are written whatever the caller
        /// omits.
        /// </summary>
        public void NavigateValidateSparesView(INavigationContext navigationContext, ValidateCatalogueRequest parameter, List<ValidateCatalogueResponse> partList, bool _isFromSpare, bool isComsumable, List<Lookup> orderLineNumbers, bool isOrderLineViewClosing = false, bool isFromEditSpares = false, bool isEditSparesPopup = false)
        {
            var parameters = new Dictionary<string, object>
            {
                {"PotentialMatchRequest",parameter },
                {"PartList", partList },
                {"IsFromSpare", _isFromSpare },
                {"IsConsumable", isComsumable },
                {"IsOrderLineViewClosing", isOrderLineViewClosing },
                {"OrderLineNumbers", orderLineNumbers },
                {"IsFromEditSpares", isFromEditSpares},
                {"IsEditSparesPopup", isEditSparesPopup},
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "ValidateSparesView", navigationContext, parameters);
        }
        #endregion

        #region "Copy Spares Dialog"
        /// <summary>
        /// Typed parameter forwarded to CopySparesDialogView.
        /// </summary>
        public void NavigateCopySparesDialog(INavigationContext navigationContext,
            PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "CopySparesDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Move Spares" 
        /// <summary>
        /// The UserMenuItem goes through NavigateExisting as the whole parameter.
        /// </summary>
        public void NavigateMoveSparesView(UserMenuItem selectedVessel)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
              "MoveSparesNavigationView", selectedVessel);
        }
        #endregion

        #region "QrCode View"

        /// <summary>
        /// qrCodeType is a QrCodeType enum boxed under "QrCodeType", next to the parent and vessel
        /// ids.
        /// </summary>
        public void NavigateQrCodeView(INavigationContext navigationContext, string parentId, QrCodeType qrCodeType, string vesselId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "QrCodeType", qrCodeType },
                { "VesselId" , vesselId}
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "GenerateQRCodeView", navigationContext, parameters);
        }

        #endregion

        #region "Pending Components View"
        /// <summary>
        /// Sends the same "ParentId" and "SelectedVessel" pair as NavigatePendingJobDialog, to
        /// PendingComponentDialogView.
        /// </summary>
        public void NavigatePendingComponentDialog(INavigationContext navigationContext, string parentId, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SelectedVessel", selectedVessel }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "PendingComponentDialogView", navigationContext, parameters);
        }

        #endregion

        #region "Reject Component Notes View"
        /// <summary>
        /// Only "ParentId" is sent, exactly as in NavigateRejectJobDialog.
        /// </summary>
        public void NavigateRejectComponentDialog(INavigationContext context, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "RejectComponentDialogView", context, parameters);
        }
        #endregion

        #region "Reject Job Notes View"
        /// <summary>
        /// Single "ParentId" entry, mirroring NavigateRejectComponentDialog.
        /// </summary>
        public void NavigateRejectJobDialog(INavigationContext context, string parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "RejectJobDialogView", context, parameters);
        }
        #endregion

        #region "Edit Jobs View"

        /// <summary>
        /// Caller-built dictionary forwarded to EditJobDialogView.
        /// </summary>
        public void NavigateEditJobDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "EditJobDialogView", context, parameters);
        }
        #endregion

        #region "Map Jsa View"

        /// <summary>
        /// Caller-built dictionary forwarded to MapJsaDialogView.
        /// </summary>
        public void NavigateMapJsaDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapJsaDialogView", context, parameters);
        }
        #endregion

        #region "Pending Job Jobs View"
        /// <summary>
        /// Same two keys as NavigatePendingComponentDialog, sent to PendingJobDialogView.
        /// </summary>
        public void NavigatePendingJobDialog(INavigationContext navigationContext, string parentId, UserMenuItem selectedVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", parentId },
                { "SelectedVessel", selectedVessel }
            };
            NavigationService.NavigateDialog("PlannedMaintenance", "PendingJobDialogView", navigationContext, parameters);
        }
        #endregion

        #region "Map Catalogue Item to Vessel Inventory View"
        /// <summary>
        /// Object parameter forwarded to MapToInventoryView.
        /// </summary>
        public void NavigateToMapToInventory(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapToInventoryView", navigationContext, parameter);
        }
        #endregion

        #region "Process Request View"

        /// <summary>
        /// Caller-built dictionary; this class defines none of its keys.
        /// </summary>
        public void NavigateProcessRequest(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ProcessRequestDialogView", context, parameters);
        }
        #endregion

        #region "Link Jobs Dialog View"
        /// <summary>
        /// Caller-built dictionary forwarded to LinkJobsDialogView.
        /// </summary>
        public void NavigateLinkJobs(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "LinkJobsDialogView", context, parameters);
        }

        #endregion

        #region "View History Of Remarks And Findings"

        /// <summary>
        /// Caller-built dictionary forwarded to ViewHistoryOfRemarksAndFindingsView.
        /// </summary>
        public void NavigateToViewHistoryOfRemarksAndFindings(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ViewHistoryOfRemarksAndFindingsView", context, parameters);
        }

        #endregion

        #region "Inventory Value Report"
        /// <summary>
        /// Caller-built dictionary forwarded to InventoryValueReportDialogView.
        /// </summary>
        public void NavigateInventoryValueReport(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "InventoryValueReportDialogView", context, parameters);
        }

        #endregion

        #region "Manage Barcode Details Dialog"

        /// <summary>
        /// Caller-built dictionary forwarded to ManageBarcodeDialogView.
        /// </summary>
        public void NavigateManageBarcodeDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ManageBarcodeDialogView", context, parameters);
        }

        #endregion

        #region "Supporting Work Order"

        /// <summary>
        /// Caller-built dictionary forwarded to SupportingWorkOrderView.
        /// </summary>
        public void NavigateToSupportingWorkOrder(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SupportingWorkOrderView", context, parameters);
        }

        #endregion

        #region "Planned For Work Order"
        /// <summary>
        /// Object parameter forwarded to PlannedForView.
        /// </summary>
        public void NavigateToPlannedForWorkOrder(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PlannedForView", context, parameters);
        }

        #endregion

        #region "Postpone Dialog View"
        /// <summary>
        /// Object parameter forwarded to PostponeDialogView; the rounds variant below uses a
        /// separate view.
        /// </summary>
        public void NavigateToPostponeWorkOrder(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PostponeDialogView", context, parameters);
        }
        #endregion

        #region "Reactivation WO Dialog View"

        /// <summary>
        /// Object parameter forwarded to ReactivationWODialogView.
        /// </summary>
        public void NavigateToReactivationWODialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReactivationWODialogView", context, parameters);
        }

        #endregion

        #region "Rounds Postpone Work Order"
        /// <summary>
        /// Object parameter forwarded to RoundsPostponeDialogView.
        /// </summary>
        public void NavigateToRoundsPostponeDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "RoundsPostponeDialogView", context, parameters);
        }
        #endregion

        #region "Delete Work Order"

        /// <summary>
        /// Object parameter forwarded to DeleteWONavigationView.
        /// </summary>
        public void NavigateToDeleteWorkOrder(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "DeleteWONavigationView", context, parameters);
        }
        #endregion

        #region "Delete Process Request Work Order"
        /// <summary>
        /// Object parameter forwarded to DeleteProcessRequestNavigationView.
        /// </summary>
        public void NavigateToProcessDeleteWorkOrder(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "DeleteProcessRequestNavigationView", context, parameters);
        }

        #endregion

        #region "Manage Parameter"

        /// <summary>
        /// Object parameter forwarded to ManageParametersView.
        /// </summary>
        public void NavigateToManageParameters(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ManageParametersView", context, parameters);
        }
        #endregion

        #region "View Instruction/Guidelines"

        /// <summary>
        /// The instruction text string is the whole parameter, like NavigateVesselGuidelines.
        /// </summary>
        public void NavigateViewGuidelines(INavigationContext context, string instructions)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ViewGuidelinesNavigationView", context, instructions);
        }
        #endregion

        #region "Reopen Reschedule Work Order"

        /// <summary>
        /// onSave is stored as a delegate under "ActionDetail", so the opened view holds a callback
        /// into the caller's code. dueDate is DateTime?, and a missing value boxes to a null
        /// reference under "DueDate".
        /// </summary>
        public void NavigateReopenReschedule(INavigationContext context, Action<string> onSave, string vesselId, string workOrderId, DateTime? dueDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ActionDetail", onSave },
                { "VesselId", vesselId },
                { "WorkOrderId", workOrderId },
                { "DueDate", dueDate },
            };

            NavigationService.NavigateDialog("PlannedMaintenance", "ReopenRescheduleNavigationView", context, parameters);
        }
        #endregion

        #region "View Revisit Reschedule Work Order History"

        /// <summary>
        /// history is typed object and passed unchanged to RevisitHistoryNavigationView.
        /// </summary>
        public void NavigateRevisitRescheduleHistory(INavigationContext context, object history)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "RevisitHistoryNavigationView", context, history);
        }
        #endregion

        #region "Stock Ageing Report View"

        /// <summary>
        /// Object parameter forwarded to StockAgeingReportView.
        /// </summary>
        public void NavigateStockAgeingReport(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "StockAgeingReportView", navigationContext, parameter);
        }

        #endregion

        #region "View Associated Jobs"
        /// <summary>
        /// associatedJobs is typed object and passed unchanged to ViewJobsNavigationView.
        /// </summary>
        public void NavigateViewAssociatedJobs(INavigationContext context, object associatedJobs)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ViewJobsNavigationView", context, associatedJobs);
        }
        #endregion

        #region "Reschedule Work Order View"

        /// <summary>
        /// Caller-built dictionary sent through NavigateDialog, while NavigateRescheduleWorkOrder
        /// sends one through NavigateExisting to a different view.
        /// </summary>
        public void NavigateRescheduleWorkOrderPopup(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "RescheduleWorkOrderNavigationView", navigationContext, parameters);
        }
        #endregion

        #region "Pending Orders View"

        /// <summary>
        /// vesselInventoryId comes before vesselId in the signature; both are strings, so their
        /// order must be kept at call sites.
        /// </summary>
        public void NavigateToPendingOrdersView(INavigationContext navigationContext,
            string vesselInventoryId, string vesselId, string componentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "VesselInventoryId", vesselInventoryId },
                { "ComponentId", componentId }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "PendingOrdersView", navigationContext, parameters);
        }

        #endregion

        #region "Pending Request Popup View"

        /// <summary>
        /// Object parameter forwarded to WOPendingRequestsNavigationView.
        /// </summary>
        public void NavigatePendingRequestPopup(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "WOPendingRequestsNavigationView", navigationContext, parameters);
        }
        #endregion

        #region "Awaiting Approval Popup View"

        /// <summary>
        /// Object parameter forwarded to WOAwaitingApprovalNavigationView.
        /// </summary>
        public void NavigateAwaitingApprovalPopup(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "WOAwaitingApprovalNavigationView", navigationContext, parameters);
        }
        #endregion

        #region "MOC Process Flow View"
        /// <summary>
        /// Uses the NavigateDialog overload without a parameter, so MOCProcessFlowView receives
        /// only the context.
        /// </summary>
        public void NavigateToMOCProcessFlowView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
               "MOCProcessFlowView", navigationContext);
        }
        #endregion

        #region "Fix Equipment Code Count View"
        /// <summary>
        /// Object parameter forwarded to FixEquipmentCodeCountView.
        /// </summary>
        public void NavigateToFixEquipmentCodeView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "FixEquipmentCodeCountView", navigationContext, parameter);
        }
        #endregion

        #region "Job Description Dialog View"
        /// <summary>
        /// The view string "ViewJobDescription" has no View suffix, so a search for the view by its
        /// usual naming will not match.
        /// </summary>
        public void NavigateToViewJobDescription(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "ViewJobDescription", navigationContext, parameter);
        }
        #endregion

        #region "Order Details Report"

        /// <summary>
        /// Only the accounting company and order number are sent; no vessel id reaches
        /// OrderDetailsReportView from here.
        /// </summary>
        public void NavigateToOrderDetailsReport(INavigationContext navigationContext, string accountingCompanyId, string orderNumber)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "OrderNumber", orderNumber }
            };

            NavigationService.NavigateDialog("PlannedMaintenance",
                "OrderDetailsReportView", navigationContext, parameters);
        }
        #endregion

        #region "Component Parameter Performance View"
        /// <summary>
        /// Typed parameter forwarded to ParameterPerformanceDialogView.
        /// </summary>
        public void NavigateParameterPerformanceDialog(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ParameterPerformanceDialogView", navigationContext, parameters);
        }
        #endregion

        #region "Purchase Catalogue Navigation"
        /// <summary>
        /// Object parameter forwarded to SelectCatalogueView.
        /// </summary>
        public void NavigateSelectCatalogueView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "SelectCatalogueView", navigationContext, parameter);
        }
        #endregion

        #region "Unique Identifier Spare Forecast List (UIN Code)"
        /// <summary>
        /// Goes through NavigateExisting with a typed parameter and takes no context.
        /// </summary>
        public void NavigateToSpareForecastView(PMSNavigationParameter parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "SpareForecastStartView", parameters);
        }
        #endregion

        #region "Add/Edit Unique Identifier"
        /// <summary>
        /// Typed parameter; the add, view and multi-row unique-identifier dialogs below take the
        /// same PMSNavigationParameter type, so one parameter class serves three views.
        /// </summary>
        public void NavigateAddEditUniqueIdentifierView(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "AddEditUniqueIdentifierDialogView", navigationContext, parameters);
        }
        #endregion

        #region "Add Unique Identifier For UIN Code Multiple Rows"
        /// <summary>
        /// Same parameter type as NavigateAddEditUniqueIdentifierView, sent to
        /// AddUniqueIdentifierDialogView.
        /// </summary>
        public void NavigateAddUniqueIdentifierDialogView(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "AddUniqueIdentifierDialogView", navigationContext, parameters);
        }
        #endregion

        #region "View Unique Identifier for UIN Code"
        /// <summary>
        /// Same parameter type again, sent to ViewUniqueIdentifierDialogView.
        /// </summary>
        public void NavigateViewUniqueIdentifierDialog(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
            "ViewUniqueIdentifierDialogView", navigationContext, parameters);
        }
        #endregion

        #region "Add Component to Landing Basket"
        /// <summary>
        /// Typed parameter forwarded to AddComponentToLandingBasketDialogView.
        /// </summary>
        public void NavigateAddComponentToLandingBasketDialog(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "AddComponentToLandingBasketDialogView", navigationContext, parameters);
        }
        #endregion

        #region "Update Inherit Parent Counter Item"
        /// <summary>
        /// Typed parameter forwarded to UpdateInheritParentCounterView.
        /// </summary>
        public void NavigateToUpdateInheritParentCounter(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "UpdateInheritParentCounterView", navigationContext, parameters);
        }
        #endregion

        #region "Counter % Life Left Reset"
        /// <summary>
        /// Typed parameter forwarded to ComponentCounterResetMeterView.
        /// </summary>
        public void NavigateToComponentCounterResetMeter(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "ComponentCounterResetMeterView", navigationContext, parameters);
        }
        #endregion

        #region "Broken Last Updated Data By Meter Break"
        /// <summary>
        /// Typed parameter forwarded to ViewMeterBrokenDataView; the calibration method below
        /// differs only in its view.
        /// </summary>
        public void NavigateToViewCounterMeterBrokenDetail(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "ViewMeterBrokenDataView", navigationContext, parameters);
        }
        #endregion

        #region "Last Updated Data By Meter Calibration"
        /// <summary>
        /// Same shape as NavigateToViewCounterMeterBrokenDetail, sent to
        /// ViewMeterCalibrationDataView.
        /// </summary>
        public void NavigateToViewCounterMeterCalibrationDetail(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "ViewMeterCalibrationDataView", navigationContext, parameters);
        }
        #endregion

        #region "Move Spares View"
        /// <summary>
        /// Object parameter forwarded to MoveSparesPartialQuantityDialogView.
        /// </summary>
        public void NavigateMoveSparesPartialQuantityDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "MoveSparesPartialQuantityDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Counter Readings Report For Components (E Form)"
        /// <summary>
        /// Object parameter forwarded to ComponentCounterReportView.
        /// </summary>
        public void NavigateToComponentCounterReport(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "ComponentCounterReportView", navigationContext, parameter);
        }
        #endregion

        #region "Update Previous Reading View"
        /// <summary>
        /// Typed parameter forwarded to UpdatePreviousReadingWizardView through NavigateDialog
        /// rather than NavigateExisting.
        /// </summary>
        public void NavigateToUpdatePreviousReadingView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "UpdatePreviousReadingWizardView", navigationContext, parameter);
        }
        #endregion

        #region "Spares Used List Report For Components"
        /// <summary>
        /// Typed parameter forwarded to SpareUsedListReportDialogView;
        /// NavigateToSpareUsageListReportView targets a separate view.
        /// </summary>
        public void NavigateToSpareUsedListReportDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
             "SpareUsedListReportDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Support Purchasing -Work Basket Awaiting Approval"
        /// <summary>
        /// Typed parameter forwarded to WorkBasketAwaitingApprovalView.
        /// </summary>
        public void NavigateToWorkBasketAwaitingApprovalView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "WorkBasketAwaitingApprovalView", navigationContext, parameter);
        }
        #endregion

        #region "Admin Device Assigned Components Navigation"
        /// <summary>
        /// Typed parameter forwarded to AssignedComponentsDialogView.
        /// </summary>
        public void NavigateToAssignedComponentsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AssignedComponentsDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Rejected Report Work Done"
        /// <summary>
        /// Typed parameter forwarded to RejectedRWDDialogView.
        /// </summary>
        public void NavigateToRejectedRWDDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "RejectedRWDDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Report Performance Range for WO"
        /// <summary>
        /// Caller-built dictionary sent through NavigateExisting to ReportPerformanceWizardView.
        /// </summary>
        public void NavigateReportPerformanceRangeWO(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ReportPerformanceWizardView", parameters);
        }
        #endregion

        #region "Import Component"
        /// <summary>
        /// Typed parameter forwarded to ImportComponentView.
        /// </summary>
        public void NavigateToImportComponentView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "ImportComponentView", navigationContext, parameter);
        }
        #endregion

        #region "Map Job" 
        /// <summary>
        /// The view string is "BulkImportJobsDialogView", which differs from the method name.
        /// </summary>
        public void NavigateToImportJobView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "BulkImportJobsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Takes no context and goes through NavigateExisting with the typed parameter.
        /// </summary>
        public void NavigateToMapComponentsToJobsWizard(PMSNavigationParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "MapComponentsToJobsWizardView", parameter);
        }

        /// <summary>
        /// selectedVessel is typed object and stored under "SelectedVessel", while isUnmapDialog is
        /// boxed under "IsUnmapDialog".
        /// </summary>
        public void NavigateUnmapComponentFromVesselDialog(INavigationContext context, object selectedVessel, bool isUnmapDialog)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedVessel", selectedVessel },
                { "IsUnmapDialog" , isUnmapDialog }
            };
            NavigationService.NavigateDialog("PlannedMaintenance",
                "ViewUnmapComponentsForJobsView", context, parameters);
        }

        #endregion

        #region "Merge Purchase Basket Item View"
        /// <summary>
        /// Typed parameter forwarded to MergePurchaseBasketItemView.
        /// </summary>
        public void NavigateToMergePurchaseBasketItemView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "MergePurchaseBasketItemView", navigationContext, parameter);
        }
        #endregion

        #region "Survey System Tree and Component Tree"
        /// <summary>
        /// Typed parameter forwarded to ViewSSLinkDialogView.
        /// </summary>
        public void NavigateToOpenViewSSLinkDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "ViewSSLinkDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Add Edit Adhoc Job View"
        /// <summary>
        /// Opens AddEditAdhocJobNavigationView; NavigateToAddEditAdhocJobView further down opens
        /// AddEditAdhocJobView with the same parameter type.
        /// </summary>
        public void NavigateToAddEditAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AddEditAdhocJobNavigationView", navigationContext, parameter);
        }
        #endregion

        #region "Add Edit Linked Components Dialog"
        /// <summary>
        /// Typed parameter forwarded to LinkedHDMComponentDetailsDialogView.
        /// </summary>
        public void NavigateAddEditLinkedHDMComponentDetailsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LinkedHDMComponentDetailsDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Crew Details"
        /// <summary>
        /// Typed parameter forwarded to AcknowledgeCrewDetailsView.
        /// </summary>
        public void NavigateToAcknowledgeCrewDetailsViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "AcknowledgeCrewDetailsView", navigationContext, parameter);
        }
        #endregion

        #region "Navigate To Work planning Views"
        /// <summary>
        /// Takes a PlannedMaintenanceStartParameter rather than a PMSNavigationParameter and goes
        /// through NavigateExisting.
        /// </summary>
        public void NavigateToWorkPlanningView(PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "WorkPlanningView", parameter);
        }
        #endregion

        #region "Navigate To Work planning Start Views"
        /// <summary>
        /// Same parameter type and path as NavigateToWorkPlanningView, but the target is
        /// WorkPlanningStartView.
        /// </summary>
        public void NavigateToWorkPlanningStartView(PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "WorkPlanningStartView", parameter);
        }
        #endregion

        #region "Reschedule via MOC"

        /// <summary>
        /// Typed parameter forwarded to RescheduleViaMocView.
        /// </summary>
        public void NavigateToRescheduleViaMOC(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "RescheduleViaMocView", navigationContext, parameter);
        }

        #endregion

        #region "Confirm Map Catalogue Item"
        /// <summary>
        /// Typed parameter forwarded to ConfirmMapCatalogueItemToInventoryView.
        /// </summary>
        public void NavigateToConfirmMapCatalogueItemToInventoryView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ConfirmMapCatalogueItemToInventoryView", navigationContext, parameter);
        }
        #endregion

        #region "Fluid AnalysaisReport WorkDone View"
        /// <summary>
        /// Typed parameter forwarded to FluidAnalysisReportWorkDoneView.
        /// </summary>
        public void NavigateToFluidAnalysisReportWorkDoneView(INavigationContext navigationContext, PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "FluidAnalysisReportWorkDoneView", navigationContext, navigationParameter);
        }
        #endregion

        #region "Complete Fluid Analysis Work Order View"
        /// <summary>
        /// Typed parameter forwarded to CompleteFluidAnalysisWorkOrderView.
        /// </summary>
        public void NavigateToCompleteFluidAnalysisWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "CompleteFluidAnalysisWorkOrderView", navigationContext, navigationParameter);
        }
        #endregion

        #region "Map Authorities View"
        /// <summary>
        /// Object parameter forwarded to MapAuthoritiesDialogView.
        /// </summary>
        public void NavigateToMapAuthoritiesDialogView(INavigationContext navigationContext,object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapAuthoritiesDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Map Crew View"
        /// <summary>
        /// Object parameter forwarded to MapCrewDialogView.
        /// </summary>
        public void NavigateToMapCrewDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapCrewDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Mapped Crew List View"
        /// <summary>
        /// Object parameter forwarded to MappedCrewListDialogView.
        /// </summary>
        public void NavigateToMappedCrewListDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MappedCrewListDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Add Vessel E Permit"
        /// <summary>
        /// Dialog version; NavigateAddVesselEPermitDetail reaches AddVesselEPermitDetailView
        /// through NavigateExisting.
        /// </summary>
        public void NavigateAddVesselEPermitDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AddVesselEPermitView", navigationContext, parameter);
        }
        #endregion

        #region "Start Ad-hoc Job Popup"
        public void NavigateToStartAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                " StartAdhocJobView", navigationContext, parameter);
        }
        #endregion

        #region "Complete Ad-hoc Job Popup"
        /// <summary>
        /// Typed parameter forwarded to CompleteAdhocJobView.
        /// </summary>
        public void NavigateToCompleteAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "CompleteAdhocJobView", navigationContext, parameter);
        }
        #endregion

        #region "Stop Ad-hoc Job Popup"
        /// <summary>
        /// Typed parameter forwarded to StopAdhocJobView.
        /// </summary>
        public void NavigateToStopAdhocJobNavigationViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "StopAdhocJobView", navigationContext, parameter);
        }
        #endregion

        #region "Add Vessel E Permit Details"
        /// <summary>
        /// Takes no context and goes through NavigateExisting.
        /// </summary>
        public void NavigateAddVesselEPermitDetail(PMSNavigationParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "AddVesselEPermitDetailView", parameter);
        }
        #endregion

        #region "Work Order | MOC | HSE RISK | Add/Edit & View"

        /// <summary>
        /// Reaches the same HseAssessmentView as NavigateViewHSEAssessment, but passes a
        /// PMSNavigationParameter instead of the four-key dictionary.
        /// </summary>
        public void NavigateToViewHSEAssessment(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "HseAssessmentView", navigationContext, parameter);
        }

        #endregion

        #region "Work Work planning Links View"
        /// <summary>
        /// Typed parameter forwarded to WorkPlanningLinksNavigationView.
        /// </summary>
        public void NavigateToWorkPlanningLinksNavigationView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "WorkPlanningLinksNavigationView", navigationContext, parameter);
        }

        #endregion

        #region "Inactive Component Work Orders"
        /// <summary>
        /// Typed parameter forwarded to InactiveComponentWorkOrdersView.
        /// </summary>
        public void NavigateToInactiveComponentWorkOrdersView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "InactiveComponentWorkOrdersView", navigationContext, parameter);
        }

        #endregion

        #region "PMS Overview Summary Report"
        /// <summary>
        /// Typed parameter forwarded to PmsOverviewSummaryReportView.
        /// </summary>
        public void NavigatePmsOverviewReport(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PmsOverviewSummaryReportView", navigationContext, parameter);
        }
        #endregion

        #region "Select Catalog Item Navigation"
        /// <summary>
        /// Like NavigateVesselServiceListingView, it passes orderParameter unchanged, but to
        /// VesselServiceListingTreeView.
        /// </summary>
        public void NavigateVesselServiceListingTreeView(INavigationContext navigationContext, object orderParameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "VesselServiceListingTreeView", navigationContext, orderParameter);
        }
        #endregion

        #region "Supplier Preferred Reason Navigation"
        /// <summary>
        /// Caller-built dictionary forwarded to SupplierPreferredReasonView.
        /// </summary>
        public void NavigateSupplierPreferredReasonView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SupplierPreferredReasonView", navigationContext, parameter);
        }
        #endregion

        #region "Navigate To Work Planning History Navigation Window"
        /// <summary>
        /// Another PlannedMaintenanceStartParameter sent through NavigateExisting, this time to
        /// WorkPlanningHistoryView.
        /// </summary>
        public void NavigateToWorkPlanningHistoryView(PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "WorkPlanningHistoryView", parameter);
        }
        #endregion

        #region "Spare Usage List Report for Components Dialog"
        /// <summary>
        /// Typed parameter forwarded to SpareUsageListReportView.
        /// </summary>
        public void NavigateToSpareUsageListReportView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "SpareUsageListReportView", navigationContext, parameter);
        }
        #endregion

        #region "Navigate To Lube Oil"
        /// <summary>
        /// Passes navigationContext to NavigateExisting as a fourth argument after the parameters,
        /// whereas NavigateWorkOrder uses that position for a work order id.
        /// </summary>
        public void NavigateToLubeOilVesselSetup(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "LubeOilVesselSetupView", parameters, navigationContext);
        }
        #endregion

        #region "Lube Oil Map Grades Wizard"
        /// <summary>
        /// Typed parameter forwarded to LubeOilMapGradesWizardView through NavigateDialog.
        /// </summary>
        public void NavigateToLubeOilMapGradesWizardViewDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilMapGradesWizardView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Setup Map Grades"
        /// <summary>
        /// Typed parameter forwarded to LubeOilSetupMapGradesDialogView.
        /// </summary>
        public void NavigateToLubeOilSetupMapGradesDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "LubeOilSetupMapGradesDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil View Grades"
        /// <summary>
        /// Typed parameter forwarded to LubeOilViewGradesDialogView.
        /// </summary>
        public void NavigateToLubeOilViewGradesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "LubeOilViewGradesDialogView", navigationContext, parameter);
        }
        #endregion 

        #region "Lube Oil Consumption -> Mapped Consumables"
        /// <summary>
        /// Typed parameter forwarded to LubeOilMappedConsumablesDialogView.
        /// </summary>
        public void LubeOilMappedConsumablesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilMappedConsumablesDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Consumption Start View"

        /// <summary>
        /// PlannedMaintenanceStartParameter sent through NavigateExisting to
        /// LubeOilConsumptionStartView.
        /// </summary>
        public void NavigateToLubeOilConsumptionStartView(PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "LubeOilConsumptionStartView", parameter);
        }
        #endregion

        #region "Lube Oil Update Adjustment View"
        /// <summary>
        /// Takes a LubeOilNavigationParameter rather than a PMSNavigationParameter; the other lube
        /// oil adjustment, ROB, stock and report methods below use that type too.
        /// </summary>
        public void NavigateToLubeOilUpdateAdjustmentView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilUpdateAdjustmentView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Setup Pending Alert View"
        /// <summary>
        /// Uses PMSNavigationParameter, unlike the neighbouring lube oil methods that take
        /// LubeOilNavigationParameter.
        /// </summary>
        public void NavigateToLubeOilSetupPendingAlertView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilSetupPendingAlertView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Current ROB Setup View"
        /// <summary>
        /// LubeOilNavigationParameter forwarded to LubeOilCurrentRobSetupView.
        /// </summary>
        public void NavigateToLubeOilCurrentRobSetupView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilCurrentRobSetupView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Opening Stock View"
        /// <summary>
        /// Takes no context and goes through NavigateExisting with a LubeOilNavigationParameter.
        /// </summary>
        public void NavigateToLubeOilOpeningStockView(LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "LubeOilOpeningStockView", parameter);
        }
        #endregion

        #region "Lube Oil Print Consumption Report View"
        /// <summary>
        /// LubeOilNavigationParameter forwarded to LubeOilConsumptionPrintReportDialogView.
        /// </summary>
        public void NavigateToLubeOilConsumptionPrintReportDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "LubeOilConsumptionPrintReportDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Update Consumption & Supply"

        /// <summary>
        /// LubeOilNavigationParameter forwarded to UpdateLubeOilConsumptionAndSupplyView.
        /// </summary>
        public void NavigateToUpdateLubeOilConsumptionAndSupplyView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "UpdateLubeOilConsumptionAndSupplyView", navigationContext, parameter);
        }

        #endregion

        #region "Submit Monthly Report"

        /// <summary>
        /// LubeOilNavigationParameter forwarded to SubmitLubeOilMonthlyReportView; approval goes
        /// through the next method.
        /// </summary>
        public void NavigateToSubmitLubeOilMonthlyReportView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
               "SubmitLubeOilMonthlyReportView", navigationContext, parameter);
        }

        #endregion

        #region "Approve Monthly Report"

        /// <summary>
        /// LubeOilNavigationParameter forwarded to ApproveLubeOilMonthlyReportView.
        /// </summary>
        public void NavigateToApproveLubeOilMonthlyReportView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
               "ApproveLubeOilMonthlyReportView", navigationContext, parameter);
        }

        #endregion

        #region "Consumption Approval Confirmation"

        /// <summary>
        /// LubeOilNavigationParameter forwarded to ConsumptionApprovalConfirmationDialogView.
        /// </summary>
        public void ConsumptionApprovalConfirmationDialog(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
               "ConsumptionApprovalConfirmationDialogView", navigationContext, parameter);

        }
        #endregion

        #region "Bulk Work Order - Insufficient Spares"

        /// <summary>
        /// The view string is "InsufficientSpareWorkOrderView", singular Spare, unlike the method
        /// name.
        /// </summary>
        public void NavigateInsufficientSparesWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "InsufficientSpareWorkOrderView", navigationContext, parameter);
        }

        #endregion

        #region "Requisition -> Global Parts Search"

        /// <summary>
        /// Typed parameter forwarded to GlobalPartsSearchDialogView.
        /// </summary>
        public void NavigateGlobalPartsSearchDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "GlobalPartsSearchDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Requisition -> Order Lines"

        /// <summary>
        /// Typed parameter forwarded to OrderLinesDialogView.
        /// </summary>
        public void NavigateOrderLinesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "OrderLinesDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Mapped Tools and Jigs Dialog"
        /// <summary>
        /// The view string is "MappedToolsAndJigsWithScheduleTaskDialogView", longer than the
        /// method name suggests.
        /// </summary>
        public void NavigateToMappedToolsAndJigsDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "MappedToolsAndJigsWithScheduleTaskDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Mapped Certificate Dialog"
        /// <summary>
        /// The view string is "MappedCertificatesWithScheduleTaskDialogView".
        /// </summary>
        public void NavigateToMappedCertificatesDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "MappedCertificatesWithScheduleTaskDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Ship Work Order Report Work Done"
        /// <summary>
        /// Typed parameter forwarded to ShipWorkOrderReportWorkDoneDialogView.
        /// </summary>
        public void NavigateToShipWorkOrderRWDDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
                "ShipWorkOrderReportWorkDoneDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Validate From Market Place"
        /// <summary>
        /// Object parameter forwarded to ValidateMarketPlaceCatalogView.
        /// </summary>
        public void NavigateValidateFromMarketPlaceView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ValidateMarketPlaceCatalogView", navigationContext, parameter);
        }
        #endregion

        #region "No Catalog Order Line Reason Navigation"
        /// <summary>
        /// Object parameter forwarded to NoCatalogOrderLineReasonView.
        /// </summary>
        public void NavigateNoCatalogOrderLineReasonView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
            "NoCatalogOrderLineReasonView", navigationContext, parameter);
        }
        #endregion

        #region "Change Performing Authority"
        /// <summary>
        /// Typed parameter forwarded to ChangePerformingAuthorityDialogView.
        /// </summary>
        public void NavigateToChangePerformingAuthorityDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "ChangePerformingAuthorityDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Simultaneous Operations"
        /// <summary>
        /// Typed parameter forwarded to SimultaneousOperationsDialogView.
        /// </summary>
        public void NavigateToSimultaneousOperationsDialog(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "SimultaneousOperationsDialogView", navigationContext, parameter);
        }
        #endregion
        #region "Map Crew Popup View"

        /// <summary>
        /// Passes a PlannedMaintenanceStartParameter through NavigateDialog, whereas most
        /// start-parameter methods use NavigateExisting.
        /// </summary>
        public void NavigateToMapCrewWithoutCertificateDialog(INavigationContext navigationContext, PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapCrewWithoutCertificateDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Mapped Crew Popup View"

        /// <summary>
        /// Same parameter type as NavigateToMapCrewWithoutCertificateDialog, sent to
        /// MappedCrewWithoutCertificateDialogView.
        /// </summary>
        public void NavigateToMappedCrewWithoutCertificateDialogView(INavigationContext navigationContext, PlannedMaintenanceStartParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MappedCrewWithoutCertificateDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Daily Planning Report"
        /// <summary>
        /// Typed parameter forwarded to DailyPlanningReportDialogView.
        /// </summary>
        public void NavigateToDailyPlanningReportDialog(INavigationContext navigationContext, PMSNavigationParameter param)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "DailyPlanningReportDialogView", navigationContext, param);
        }

        #endregion

        #region "Bulk Spare Import"
        /// <summary>
        /// Typed parameter forwarded to BulkImportSummaryView.
        /// </summary>
        public void NavigateBulkImportSummaryView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "BulkImportSummaryView", navigationContext, parameter);
        }

        #endregion

        #region "Review Work Order Details"

        /// <summary>
        /// Typed parameter; the plan and alert dialogs below take the same type for their own
        /// views.
        /// </summary>
        public void NavigateToReviewWorkOrderDetailsView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReviewWorkOrderDetailsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Typed parameter forwarded to PlanCOWDialogView.
        /// </summary>
        public void NavigateToPlanCOWDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PlanCOWDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Typed parameter forwarded to ReviewWorkOrderDetailsAlertDialogView.
        /// </summary>
        public void NavigateToReviewWorkOrderDetailsAlertDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReviewWorkOrderDetailsAlertDialogView", navigationContext, parameter);
        }
        #endregion

        #region "AdHoc Job"
        /// <summary>
        /// Opens AddEditAdhocJobView; the similarly named
        /// NavigateToAddEditAdhocJobNavigationViewDialog opens AddEditAdhocJobNavigationView.
        /// </summary>
        public void NavigateToAddEditAdhocJobView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance",
              "AddEditAdhocJobView", navigationContext, parameter);
        }
        #endregion

        #region "Awaiting Area Authority Approval"

        /// <summary>
        /// Typed parameter forwarded to AwaitingAreaAuthorityApprovalDialogView.
        /// </summary>
        public void NavigateAwaitingAreaAuthorityApprovalDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AwaitingAreaAuthorityApprovalDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Linked E Permit Details"

        /// <summary>
        /// Typed parameter forwarded to EPermitLinkedDetailsDialogView.
        /// </summary>
        public void NavigateEPermitLinkedDetailsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "EPermitLinkedDetailsDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Bulk Spare Import View Beyond Max Length"
        /// <summary>
        /// Takes BulkImportSparesNavigationParameters, a parameter type no other method here uses.
        /// </summary>
        public void NavigateBulkSpareImportBeyondMaxLengthView(INavigationContext navigationContext, BulkImportSparesNavigationParameters parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "BulkSpareImportBeyondMaxLengthView", navigationContext, parameters);
        }
        #endregion

        #region "Select Hazardous Goods"
        /// <summary>
        /// Typed parameter forwarded to SelectHazardousGoodsView.
        /// </summary>
        public void NavigateSelectHazardousGoodsView(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SelectHazardousGoodsView", navigationContext, parameters);
        }
        #endregion

        #region "Postpone Bulk Work Order"

        /// <summary>
        /// Sent through NavigateExisting, so only the typed parameter reaches
        /// PostponeBulkWorkOrderView.
        /// </summary>
        public void NavigatePostponementBulkWorkOrderView(INavigationContext navigationContext, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateExisting("PlannedMaintenance",
                "PostponeBulkWorkOrderView", parameters);
        }
        #endregion

        #region "Confirm Requisition Location" 
        /// <summary>
        /// Takes ConfirmRequisitionLocationParameter, a dedicated type, and passes it to
        /// ConfirmOrderDeliveryLocationView.
        /// </summary>
        public void NavigateConfirmOrderDeliveryLocationView(INavigationContext navigationContext, ConfirmRequisitionLocationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ConfirmOrderDeliveryLocationView", navigationContext, parameters);
        }
        #endregion

        #region "Round WO Plan For"
        /// <summary>
        /// Typed parameter forwarded to RoundWOPlannedForView.
        /// </summary>
        public void NavigateToRoundWOPlannedForDialog(INavigationContext context, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "RoundWOPlannedForView", context, parameters);
        }
        #endregion

        #region "Control of Work - Dashboard"
        /// <summary>
        /// Calls NavigateExisting with no parameter at all, so WorkPlanningDashboardView opens with
        /// only the module and view names.
        /// </summary>
        public void NavigateControlOfWorkDashboardOverview()
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "WorkPlanningDashboardView");
        }
        #endregion
        #region "UpdateComponentName"
        /// <summary>
        /// The view string is "UpdateComponentRequestView", not a name matching the method.
        /// </summary>
        public void NavigateToUpdateComponentNameRequestDialog(INavigationContext context, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "UpdateComponentRequestView", context, parameters);
        }
        #endregion

        #region "Update Component Process Request"
        /// <summary>
        /// Typed parameter forwarded to UpdateComponentProcessRequestView.
        /// </summary>
        public void NavigateToUpdateComponentProcessRequestDialog(INavigationContext context, PMSNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "UpdateComponentProcessRequestView", context, parameters);
        }
        #endregion
        #region "Select Related Jobs"

        /// <summary>
        /// Typed parameter forwarded to SelectRelatedJobsDialogView.
        /// </summary>
        public void NavigateToSelectRelatedJobsDialog(INavigationContext context, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "SelectRelatedJobsDialogView", context, parameter);
        }
        #endregion

        #region "Print Vessel E Permit"
        /// <summary>
        /// Typed parameter forwarded to PrintVesselEPermitDialogView.
        /// </summary>
        public void NavigateToPrintVesselEPermitDialogView(INavigationContext context, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PrintVesselEPermitDialogView", context, parameter);
        }
        #endregion

        #region "Crew Meeting For Electronic Work Permit"
        /// <summary>
        /// Like NavigateToMOCProcessFlowView, it uses the NavigateDialog overload with no
        /// parameter.
        /// </summary>
        public void NavigateToCrewMeetingGuidelinesDialogView(INavigationContext context)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "CrewMeetingGuidelinesDialogView", context);
        }
        #endregion

        #region "Pending Office Approval Pop-up"
        /// <summary>
        /// Typed parameter forwarded to PendingOfficeApprovalDialogView.
        /// </summary>
        public void NavigateToPendingOfficeApprovalDialogView(INavigationContext context, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "PendingOfficeApprovalDialogView", context, parameter);
        }
        #endregion

        #region "Cancel Work Planning Job"
        /// <summary>
        /// Typed parameter forwarded to CancelWorkPlanningJobView.
        /// </summary>
        public void NavigateToCancelWorkPlanningJobDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "CancelWorkPlanningJobView", navigationContext, parameter);
        }
        #endregion

        #region "Map Report Eform View"
        /// <summary>
        /// Takes an EformNavigationParameter, the same type NavigateToViewReportEform passes.
        /// </summary>
        public void NavigateToMapReportEform(INavigationContext navigationContext, EformNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "MapReportEformView", navigationContext, parameter);
        }
        #endregion

        #region "View Report Eform View"
        /// <summary>
        /// Same EformNavigationParameter type as the map method, but sent through NavigateExisting.
        /// </summary>
        public void NavigateToViewReportEform(INavigationContext navigationContext, EformNavigationParameter parameter)
        {
            NavigationService.NavigateExisting("PlannedMaintenance", "ViewReportEformView", parameter);
        }
        #endregion

        #region "Awaiting Approval Review Comment View"
        /// <summary>
        /// Typed parameter forwarded to AwaitingApprovalReviewCommentDialogView.
        /// </summary>
        public void NavigateToAwaitingApprovalReviewCommentDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AwaitingApprovalReviewCommentDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Adhoc jobs copy View"
        /// <summary>
        /// Typed parameter forwarded to AdhocJobsForCopyDialogView.
        /// </summary>
        public void NavigateToAdhocjobsForCopyDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AdhocJobsForCopyDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Awaiting Request Job Description View"
        /// <summary>
        /// Typed parameter forwarded to AwaitingApprovalJobDescriptionDialogView.
        /// </summary>
        public void NavigateToAwaitingApprovalJobDescriptionDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AwaitingApprovalJobDescriptionDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Review Request View"
        /// <summary>
        /// The view string is "ReviewRequestDialogView", shorter than the method name.
        /// </summary>
        public void NavigateToAwaitingApprovalReviewRequestDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReviewRequestDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Unlink Related Jobs View"

        /// <summary>
        /// Typed parameter forwarded to UnlinkRelatedJobsDialogView.
        /// </summary>
        public void NavigateToUnlinkRelatedJobsDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "UnlinkRelatedJobsDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Work History Detail View"

        /// <summary>
        /// Replacement for the obsolete NavigateWorkHistoryDetail. It opens the same
        /// WorkHistoryDetailsView, passing the typed parameter instead of the ten-key dictionary.
        /// </summary>
        public void NavigateToViewWorkHistoryDetail(INavigationContext navigationContext, PMSNavigationParameter workHistoryDetailParameters)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "WorkHistoryDetailsView", navigationContext, workHistoryDetailParameters);
        }
        #endregion

        #region "Review Request Complete View"
        /// <summary>
        /// The view string is "ReviewRequestCompleteDialogView".
        /// </summary>
        public void NavigateToAwaitingApprovalReviewRequestCompleteDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReviewRequestCompleteDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Awaiting Approval Review Request Job View"
        /// <summary>
        /// The view string is "ReviewRequestLinkJobDialogView".
        /// </summary>
        public void NavigateToAwaitingApprovalReviewRequestLinkJobDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ReviewRequestLinkJobDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Component Code Edit"

        /// <summary>
        /// The view string is "EditComponentCodeDialogView", which includes Code although the
        /// method name does not.
        /// </summary>
        public void NavigateToEditComponentDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "EditComponentCodeDialogView", navigationContext, parameter);
        }

        #endregion

        #region "Awaiting Approval View"
        /// <summary>
        /// The view string is "AwaitingHistoryViewDialog", ordered differently from the method
        /// name.
        /// </summary>
        public void NavigateToAwaitingApprovalHistoryDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AwaitingHistoryViewDialog", navigationContext, parameter);
        }
        #endregion

        #region "Lube Oil Link Order Lines"
        /// <summary>
        /// LubeOilNavigationParameter forwarded to LubeOilSupplyOrderLineLinkingDialogView.
        /// </summary>
        public void NavigateToLinkOrderLinesWizardDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "LubeOilSupplyOrderLineLinkingDialogView", navigationContext, parameter);
        }
        #endregion

        #region "View Linked Order Lines Navigation"
        /// <summary>
        /// LubeOilNavigationParameter forwarded to ViewLubeOilSupplyOrderLinesDialogView.
        /// </summary>
        public void NavigateToViewLubeOilSupplyOrderLinesDialogView(INavigationContext navigationContext, LubeOilNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "ViewLubeOilSupplyOrderLinesDialogView", navigationContext, parameter);
        }
        #endregion

        #region "Edit Awaiting Approval Process Request"

        /// <summary>
        /// The view string is spelled "AwaitingApprovalEditProccessRequestDialogView", and the
        /// service receives that exact text.
        /// </summary>
        public void NavigateToAwaitingApprovalEditProcessRequestDialogView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("PlannedMaintenance", "AwaitingApprovalEditProccessRequestDialogView", navigationContext, parameter);
        }
        #endregion

    }
}
