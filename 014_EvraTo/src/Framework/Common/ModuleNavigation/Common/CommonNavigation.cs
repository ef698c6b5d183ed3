/*
 * Turns typed calls into calls on the inherited NavigationService. Methods that get an
 * INavigationContext open a dialog through NavigateDialog, and the ones without one open a new
 * view through NavigateNew. When a method takes several loose values, it packs them into a new
 * Dictionary<string, object>, and its keys are the contract with the target view model. Optional
 * arguments left at null still appear as keys with null values. Apart from the constant module
 * name the class adds no state, so calls do not depend on one another or on their order.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PcInventory;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    /// <summary>
    /// Opens the views registered under "Common". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class CommonNavigation : BaseModuleNavigationService, ICommonNavigation
    {
        /// <summary>
        /// Every navigation below passes this module name, apart from three that name
        /// ProcurementMaintenance, Purchasing or CompanyMaintainer. Changing the constant moves all
        /// the others together.
        /// </summary>
        private const string ModuleName = "Common";

        /// <summary>
        /// The service goes to the base class, and every method below reaches it through
        /// NavigationService.
        /// </summary>
        public CommonNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// The refresh callback is added to a dictionary the caller built, not to a new one. The
        /// dialog is then looked up under ProcurementMaintenance rather than Common.
        /// </summary>
        public void CloseServiceDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action searchCompany)
        {
            // This writes into the caller's own instance, so the caller sees the RefreshList entry
            // afterwards. The indexer replaces an existing RefreshList value instead of throwing.
            // A null dictionary fails with NullReferenceException before any dialog opens.
            parameters["RefreshList"] = searchCompany;
            NavigationService.NavigateDialog("ProcurementMaintenance", "CloseServiceDialogView", navigationContext, parameters);
        }

        public void CompanyMaintainerNavigateBankDetailsChangeHistoryView(INavigationContext navigationContext, string companyId, object bankDetailId)
        {
            // The values are stored as object, so the view model has to cast CompanyId back to
            // string and read BankDetailId in whatever form the caller passed it.
            var parameters = new Dictionary<string, object>
            {
                { "CompanyId", companyId },
                { "BankDetailId", bankDetailId },
            };
            NavigationService.NavigateDialog(ModuleName, "CompanyMaintainerNavigateBankDetailsChangeHistoryView", navigationContext, parameters);
        }

        public void CompanyMaintainerNavigateBankDetailsIbanView(INavigationContext navigationContext, object iBANRequestHistoryId)
        {
            // A single id goes over unwrapped, so the view receives the value itself and not a
            // dictionary.
            NavigationService.NavigateDialog(ModuleName, "CompanyMaintainerNavigateBankDetailsIbanView", navigationContext, iBANRequestHistoryId);
        }

        public void CompanyMaintainerNavigateViewBankDetailsView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CompanyMaintainerNavigateViewBankDetailsView", navigationContext, parameters);
        }

        public void EntityARInvoiceMainDialogView(INavigationContext navigationContext, object accountingCompanyId, object voucherNumber, object invoiceHeaderId = null)
        {
            // invoiceHeaderId defaults to null but is still written under InvoiceHeaderId. The
            // view therefore always finds the key, and ContainsKey cannot tell it whether the
            // caller gave a value.
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "VoucherNumber", voucherNumber },
                { "InvoiceHeaderId", invoiceHeaderId },
            };
            NavigationService.NavigateDialog(ModuleName, "EntityARInvoiceMainDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// This uses the same keys as the AR variant, but voucherNumber may be left out too. For
        /// example, a call with only the context and a company id gives a three-entry dictionary in
        /// which VoucherNumber and InvoiceHeaderId are both null.
        /// </summary>
        public void EntityInvoiceMainDialogView(INavigationContext navigationContext, object accountingCompanyId, object voucherNumber = null, object invoiceHeaderId = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "VoucherNumber", voucherNumber },
                { "InvoiceHeaderId", invoiceHeaderId },
            };
            NavigationService.NavigateDialog(ModuleName, "EntityInvoiceMainDialogView", navigationContext, parameters);
        }

        public void FinanceBatchStatusDialog(INavigationContext navigationContext, object parameters)
        {
            // The string, not the method name, picks the view, and here the two differ by the View
            // suffix.
            NavigationService.NavigateDialog(ModuleName, "FinanceBatchStatusDialogView", navigationContext, parameters);
        }

        public void InvoiceMainDialogView(INavigationContext navigationContext, object coyId, object voucherNumber, object invoiceHeaderId = null, object isCreateMemoActionVisible = null, bool isEditMode = false, object invType = null, object ShowVchat = null, AwaitingApprovalInvoiceTypeEnum? invoiceType = null, bool isSelectForPaymentControlVisible = false, bool isOutwardJournal = false)
        {
            // All ten entries are written on every call. The bools are boxed as true or false. An
            // omitted invoiceType stays null, and a given one is stored as a boxed
            // AwaitingApprovalInvoiceTypeEnum. The key ShowVchat keeps the capitalised spelling of
            // its parameter.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", coyId },
                { "VoucherNumber", voucherNumber },
                { "InvoiceHeaderId", invoiceHeaderId },
                { "IsCreateMemoActionVisible", isCreateMemoActionVisible },
                { "IsEditMode", isEditMode },
                { "InvType", invType },
                { "ShowVchat", ShowVchat },
                { "InvoiceType", invoiceType },
                { "IsSelectForPaymentControlVisible", isSelectForPaymentControlVisible },
                { "IsOutwardJournal", isOutwardJournal },
            };
            NavigationService.NavigateDialog(ModuleName, "InvoiceMainDialogView", navigationContext, parameters);
        }

        public void InvoicingViewInvoiceOrderDetail(INavigationContext navigationContext, object incId, bool isPaymentOrPartialPaymentAllocation)
        {
            // The flag is stored boxed, so it is present as true or false even when the caller
            // means no allocation.
            var parameters = new Dictionary<string, object>
            {
                { "IncId", incId },
                { "IsPaymentOrPartialPaymentAllocation", isPaymentOrPartialPaymentAllocation },
            };
            NavigationService.NavigateDialog(ModuleName, "InvoicingViewInvoiceOrderDetailView", navigationContext, parameters);
        }

        public void NavigateAddEditAlertMaintainerQuestionView(INavigationContext navigationContext, InspectionMaintainerNavigationParameter navigationParameter)
        {
            // The typed parameter object goes through as it is, so the view model gets the full
            // InspectionMaintainerNavigationParameter and no dictionary.
            NavigationService.NavigateDialog(ModuleName, "AddEditAlertMaintainerQuestionView", navigationContext, navigationParameter);
        }

        public void NavigateAuthorisationOrderTrackDialog(INavigationContext navigationContext, Dictionary<string, object> refreshDic)
        {
            // The caller's dictionary is forwarded without being copied here, so the same instance
            // the caller holds reaches the navigation service.
            NavigationService.NavigateDialog(ModuleName, "AuthorisationOrderTrackDialogView", navigationContext, refreshDic);
        }

        public void NavigateBankDetailView(INavigationContext navigationContext, object supplierId, object supplierName)
        {
            // The supplier's id and name travel together, so the dialog can show the name without
            // looking it up from the id.
            var parameters = new Dictionary<string, object>
            {
                { "SupplierId", supplierId },
                { "SupplierName", supplierName },
            };
            NavigationService.NavigateDialog(ModuleName, "BankDetailView", navigationContext, parameters);
        }

        public void NavigateCommonAddCrewDialog(INavigationContext navigationContext, object parameters)
        {
            // From here on, many dialogs take their parameter as plain object. The view model must
            // cast it to the shape it expects, and a mismatch shows only at run time.
            NavigationService.NavigateDialog(ModuleName, "CommonAddCrewDialogView", navigationContext, parameters);
        }

        public void NavigateCommonAddThirdPartyCrewDialog(INavigationContext navigationContext, object navigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CommonAddThirdPartyCrewDialogView", navigationContext, navigationParameter);
        }

        public void NavigateCommonAttachmentsDialog(INavigationContext navigationContext, object parameter)
        {
            // The attachment parameter is untyped here, so an AttachmentParameters or any other
            // object the view model accepts can be passed.
            NavigationService.NavigateDialog(ModuleName, "CommonAttachmentsDialogView", navigationContext, parameter);
        }

        public void NavigateCompanyLookupView(INavigationContext navigationContext, object companyLookupParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CompanyLookupView", navigationContext, companyLookupParameters);
        }

        public void NavigateCreateChatView(INavigationContext navigationContext, object messageDetails)
        {
            NavigationService.NavigateDialog(ModuleName, "CreateChatView", navigationContext, messageDetails);
        }

        public void NavigateCreateEntityMemo(INavigationContext navigationContext, object memo)
        {
            NavigationService.NavigateDialog(ModuleName, "CreateEntityMemoView", navigationContext, memo);
        }

        public void NavigateCreateMemo(INavigationContext navigationContext, object memoParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CreateMemoView", navigationContext, memoParameter);
        }

        public void NavigateEntPurchaseBasket(INavigationContext navigationContext, Dictionary<string, object> parms)
        {
            NavigationService.NavigateDialog(ModuleName, "EntPurchaseBasketView", navigationContext, parms);
        }

        public void NavigateEntStockAddToPurchaseBasket(INavigationContext navigationContext, Dictionary<string, object> parm)
        {
            NavigationService.NavigateDialog(ModuleName, "EntStockAddToPurchaseBasketView", navigationContext, parm);
        }

        /// <summary>
        /// NavigateNew takes no navigation context, only the module, the view and one parameter,
        /// which here is the accounting company id on its own.
        /// </summary>
        public void NavigateEntityInvoiceComparator(object accountingCompanyId)
        {
            NavigationService.NavigateNew(ModuleName, "EntityInvoiceComparatorView", accountingCompanyId);
        }

        public void NavigateEntityOrderCreateInvoiceManually(INavigationContext navigationContext, Dictionary<string, object> navigationParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityOrderCreateInvoiceManuallyView", navigationContext, navigationParameters);
        }

        public void NavigateFormTemplatePreview(INavigationContext navigationContext, object formTemplateId)
        {
            NavigationService.NavigateDialog(ModuleName, "FormTemplatePreviewView", navigationContext, formTemplateId);
        }

        public void NavigateHierarchyExplorer(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "HierarchyExplorerView", navigationContext, parameter);
        }

        public void NavigateImageEditorDialogView(INavigationContext navigationContext, UploadImageParameter parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "ImageEditorDialogView", navigationContext, parameter1);
        }

        public void NavigateInvoiceComparator(object invoiceComparatorFilter = null)
        {
            // When the filter is left out, null is handed on as the parameter and the comparator
            // view opens with nothing preset.
            NavigationService.NavigateNew(ModuleName, "InvoiceComparatorView", invoiceComparatorFilter);
        }

        public void NavigateLinkHazoccDialogView(INavigationContext navigationContext, LinkHazoccParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkHazoccDialogView", navigationContext, param);
        }

        public void NavigateLinkJSADialog(INavigationContext navigationContext, object jSAParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkJSADialogView", navigationContext, jSAParameters);
        }

        public void NavigateLinkVesselDefectsDialog(INavigationContext navigationContext, object defectParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkVesselDefectsDialogView", navigationContext, defectParameters);
        }

        public void NavigateLinkVesselRequisitionDialog(INavigationContext navigationContext, object requisitionParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkVesselRequisitionDialogView", navigationContext, requisitionParameters);
        }

        public void NavigateLinkWorkOrdersDialog(INavigationContext navigationContext, object workOrderParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkWorkOrdersDialogView", navigationContext, workOrderParameters);
        }

        public void NavigateManagementCompanyDetailDialogView(INavigationContext navigationContext, object managementId)
        {
            NavigationService.NavigateDialog(ModuleName, "ManagementCompanyDetailDialogView", navigationContext, managementId);
        }

        public void NavigateMapQuestionsView(INavigationContext navigationContext, InspectionMaintainerNavigationParameter naviParam)
        {
            NavigationService.NavigateDialog(ModuleName, "MapQuestionsView", navigationContext, naviParam);
        }

        public void NavigateMexpHrsView(INavigationContext navigationContext, object navParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MexpHrsView", navigationContext, navParameter);
        }

        public void NavigateOrderSearch(INavigationContext navigationContext, object parameter1 = null)
        {
            // parameter1 is optional, so the order search can open with a null parameter.
            NavigationService.NavigateDialog(ModuleName, "OrderSearchView", navigationContext, parameter1);
        }

        public void NavigateOrderTrackerView(INavigationContext navigationContext, Dictionary<string, object> orderDetails)
        {
            NavigationService.NavigateDialog(ModuleName, "OrderTrackerView", navigationContext, orderDetails);
        }

        public void NavigateOutstandingDeliveriesReportView(INavigationContext navigationContext)
        {
            // Report views that need no input use the NavigateDialog overload without a parameter.
            NavigationService.NavigateDialog(ModuleName, "OutstandingDeliveriesReportView", navigationContext);
        }

        public void NavigateOutstandingDeliveryInformationReport(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "OutstandingDeliveryInformationReportView", navigationContext);
        }

        public void NavigateOutstandingOrderByAccountReport(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "OutstandingOrderByAccountReportView", navigationContext);
        }

        public void NavigatePendingCertificateDialogView(INavigationContext navigationContext, object entity)
        {
            // This is routed to Purchasing, and the view string PendingCertificateWHNavigationView
            // differs from the method name, so only that string finds the view.
            NavigationService.NavigateDialog("Purchasing", "PendingCertificateWHNavigationView", navigationContext, entity);
        }

        public void NavigatePreviewDocument(INavigationContext navigationContext, Dictionary<string, object> previewParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "PreviewDocumentView", navigationContext, previewParameter);
        }

        public void NavigateQuestionsLibraryView(INavigationContext navigationContext, object parameter)
        {
            // The question library is opened under CompanyMaintainer, not Common, with the
            // parameter passed untyped.
            NavigationService.NavigateDialog("CompanyMaintainer", "QuestionLibraryView", navigationContext, parameter);
        }

        public void NavigateResetTemporaryPinDialogView(INavigationContext navigationContext, object createResetTempPinResponseViewModel)
        {
            NavigationService.NavigateDialog(ModuleName, "ResetTemporaryPinDialogView", navigationContext, createResetTempPinResponseViewModel);
        }

        public void NavigateSearchLocationDialog(INavigationContext navigationContext, object locationExplorerParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "SearchLocationDialogView", navigationContext, locationExplorerParameters);
        }

        public void NavigateShowNewChatView(INavigationContext navigationContext, NotificationSearchRequest searchRequest)
        {
            // The same request type opens a dialog here with the caller's context, and opens a new
            // view through NavigateNew in NavigateShowNewChatViewTab below.
            NavigationService.NavigateDialog(ModuleName, "ShowNewChatView", navigationContext, searchRequest);
        }

        public void NavigateShowNewChatViewTab(NotificationSearchRequest dispatchRequest)
        {
            NavigationService.NavigateNew(ModuleName, "ShowNewChatViewTabView", dispatchRequest);
        }

        public void NavigateSupplierVesselDeliveryFeedback(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "SupplierVesselDeliveryFeedbackView", navigationContext, parameters);
        }

        public void NavigateSystemAreaComponentTreeView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "SystemAreaComponentTreeView", navigationContext, parameter);
        }

        public void NavigateToAddApproverDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddApproverDialogView", navigationContext, parameter);
        }

        public void NavigateToAddDisputeMemoDialog(INavigationContext navigationContext, object navigationParamertsToAddMemo)
        {
            NavigationService.NavigateDialog(ModuleName, "AddDisputeMemoDialogView", navigationContext, navigationParamertsToAddMemo);
        }

        public void NavigateToAddEditGuidanceDocumentLinkDialogView(INavigationContext navigationContext, MarineDocumentMaintainerNavigationParameter arg)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditGuidanceDocumentLinkDialogView", navigationContext, arg);
        }

        public void NavigateToAddEditTorvalixJobApproversView(INavigationContext navigationContext, TorvalixNavigationParameter parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditTorvalixJobApproversView", navigationContext, parameter1);
        }

        public void NavigateToAddEditYardDetailsDialog(INavigationContext navigationContext, object updateYardParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditYardDetailsDialogView", navigationContext, updateYardParameter);
        }

        public void NavigateToAddStakeholderDialogView(INavigationContext navigationContext, object navigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddStakeholderDialogView", navigationContext, navigationParameter);
        }

        public void NavigateToAllocatedSpareDetailView(INavigationContext navigationContext, PMSNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AllocatedSpareDetailView", navigationContext, parameter);
        }

        public void NavigateToAutoScanPCView(object context, PcInventoryDetails detail)
        {
            // NavigateNew has no context argument, so the caller's context object travels inside
            // the dictionary under Context, next to the inventory detail.
            var parameters = new Dictionary<string, object>
            {
                { "Context", context },
                { "Detail", detail },
            };
            NavigationService.NavigateNew(ModuleName, "AutoScanPCView", parameters);
        }

        public void NavigateToAwaitingVesselVerificationDialogView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AwaitingVesselVerificationDialogView", navigationContext, parameter);
        }

        public void NavigateToCIIWithCorrectionDialogView(INavigationContext navigationContext, VoyageListParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CIIWithCorrectionDialogView", navigationContext, parameter);
        }

        public void NavigateToCommonAddMemoDialog(INavigationContext navigationContext, CrewMemoNavParam crewMemoParam)
        {
            NavigationService.NavigateDialog(ModuleName, "CommonAddMemoDialogView", navigationContext, crewMemoParam);
        }

        public void NavigateToCommonAddPortCallActivityDialog(INavigationContext navigationContext, Action<object> parameter1)
        {
            // Two overloads open the same view: this one with a bare Action<object> and the next
            // with a CommonViewNavigationParameter. The view model must therefore accept either
            // object type. A call with a null literal matches both overloads and does not compile.
            NavigationService.NavigateDialog(ModuleName, "CommonAddPortCallActivityDialogView", navigationContext, parameter1);
        }

        public void NavigateToCommonAddPortCallActivityDialog(INavigationContext navigationContext, CommonViewNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CommonAddPortCallActivityDialogView", navigationContext, parameter);
        }

        public void NavigateToCommonAttachSupplierNavigationView(INavigationContext navigationContext, object commonNavigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "CommonAttachSupplierNavigationView", navigationContext, commonNavigationParameter);
        }

        public void NavigateToCommonExportCrewListToFidelioDialog(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "CommonExportCrewListToFidelioDialogView", navigationContext, parameters);
        }

        public void NavigateToCreateVChat(object navigationContext, object pageSourceDetails)
        {
            // As with AutoScanPCView, the context is carried as data under NavigationContext
            // because NavigateNew cannot take one.
            var parameters = new Dictionary<string, object>
            {
                { "NavigationContext", navigationContext },
                { "PageSourceDetails", pageSourceDetails },
            };
            NavigationService.NavigateNew(ModuleName, "CreateVChatView", parameters);
        }

        public void NavigateToDefectWorkOrdersView(INavigationContext navigationContext, object navigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "DefectWorkOrdersView", navigationContext, navigationParameter);
        }

        public void NavigateToDocumentPreviewView(INavigationContext navigationContext, object request)
        {
            NavigationService.NavigateDialog(ModuleName, "DocumentPreviewView", navigationContext, request);
        }

        public void NavigateToDynamicReportListingView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "DynamicReportListingView", navigationContext, parameters);
        }

        public void NavigateToEntityOrderSearchDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityOrderSearchDialogView", navigationContext);
        }

        public void NavigateToExportToPdfAndExcelView(INavigationContext navigationContext, string details, List<ReportExportTypes> exportTypes, Action<ReportExportTypes> exportToPdfAndExcelFormat)
        {
            // The dictionary holds the caller's list and delegate by reference, so the dialog gets
            // the same export-type list instance and a callback that runs in the caller's code.
            var parameters = new Dictionary<string, object>
            {
                { "Details", details },
                { "ExportTypes", exportTypes },
                { "ExportToPdfAndExcelFormat", exportToPdfAndExcelFormat },
            };
            NavigationService.NavigateDialog(ModuleName, "ExportToPdfAndExcelView", navigationContext, parameters);
        }

        public void NavigateToLinkRankDialogView(INavigationContext navigationContext, object parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkRankDialogView", navigationContext, parameters);
        }

        public void NavigateToLinkVesselEPermitView(INavigationContext navigationContext, LinkEPermitNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkVesselEPermitView", navigationContext, parameter);
        }

        public void NavigateToMakerDetailsView(INavigationContext navigationContext, string makerId)
        {
            // The maker id is a string passed alone, so the view gets a string and not a
            // dictionary.
            NavigationService.NavigateDialog(ModuleName, "MakerDetailsView", navigationContext, makerId);
        }

        public void NavigateToMapUnmapRolesDialog(INavigationContext navigationContext, MarineMaintenanceParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MapUnmapRolesDialogView", navigationContext, parameter);
        }

        public void NavigateToMaximiseVChat(INavigationContext navigationContext, CreateChannelParameters createChannelParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MaximiseVChatView", navigationContext, createChannelParameters);
        }

        public void NavigateToMaximiseVHelp(INavigationContext navigationContext, string helpUrlForOmniCookie)
        {
            NavigationService.NavigateDialog(ModuleName, "MaximiseVHelpView", navigationContext, helpUrlForOmniCookie);
        }

        public void NavigateToOrderDeliveriesView(INavigationContext navigationContext, object navigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "OrderDeliveriesView", navigationContext, navigationParameter);
        }

        public void NavigateToOrderDetailsReport(INavigationContext navigationContext, object accountingCompanyId, object orderNumber)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "OrderNumber", orderNumber },
            };
            NavigationService.NavigateDialog(ModuleName, "OrderDetailsReportView", navigationContext, parameters);
        }

        public void NavigateToPFARInvoiceMainDialogView(INavigationContext navigationContext, object accountingCompanyId, object voucherNumber, bool parameter3, bool parameter4, bool parameter5)
        {
            // The three flags travel under keys named after their positions, Parameter3 to
            // Parameter5. Because all three are bool, swapped arguments at a call site still
            // compile and reach the view under the wrong keys.
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accountingCompanyId },
                { "VoucherNumber", voucherNumber },
                { "Parameter3", parameter3 },
                { "Parameter4", parameter4 },
                { "Parameter5", parameter5 },
            };
            NavigationService.NavigateDialog(ModuleName, "PFARInvoiceMainDialogView", navigationContext, parameters);
        }

        public void NavigateToPendingAcknowledgementsDialog(INavigationContext navigationContext, object pendingAcknowledgeParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "PendingAcknowledgementsDialogView", navigationContext, pendingAcknowledgeParameters);
        }

        public void NavigateToPortCallAgentsDetails(INavigationContext navigationContext, VoyageListParameter parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "PortCallAgentsDetailsView", navigationContext, parameter1);
        }

        public void NavigateToPortServicesDialog(INavigationContext navigationContext, object param)
        {
            NavigationService.NavigateDialog(ModuleName, "PortServicesDialogView", navigationContext, param);
        }

        public void NavigateToSelectedView(object parameter0, string moduleName, string viewName, object overrideToCurrentTab, object openInNewTab, object dict = null)
        {
            // The target module and view are not navigated to here. They travel as data to
            // SelectedView, together with the tab options. For example, NavigateToSelectedView(p,
            // "M", "V", true, false) gives six entries, with Dict set to null.
            var parameters = new Dictionary<string, object>
            {
                { "Parameter0", parameter0 },
                { "ModuleName", moduleName },
                { "ViewName", viewName },
                { "OverrideToCurrentTab", overrideToCurrentTab },
                { "OpenInNewTab", openInNewTab },
                { "Dict", dict },
            };
            NavigationService.NavigateNew(ModuleName, "SelectedView", parameters);
        }

        public void NavigateToUploadGuidanceDocumentView(INavigationContext navigationContext, MarineDocumentMaintainerNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "UploadGuidanceDocumentView", navigationContext, parameter);
        }

        public void NavigateToUploadPurchGuidanceDocumentView(INavigationContext navigationContext, MarineDocumentMaintainerNavigationParameter arg)
        {
            NavigationService.NavigateDialog(ModuleName, "UploadPurchGuidanceDocumentView", navigationContext, arg);
        }

        public void NavigateToViewAccidentReportsDialog(INavigationContext navigationContext, PMSNavigationParameter pmsNavigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewAccidentReportsDialogView", navigationContext, pmsNavigationParameter);
        }

        public void NavigateToYtdBudgetDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "YtdBudgetDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The argument order differs from its neighbours, with the user id first and the context
        /// second. The id goes over unwrapped.
        /// </summary>
        public void NavigateTrackedAndPendingOrdersByUserView(object userId, INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "TrackedAndPendingOrdersByUserView", navigationContext, userId);
        }

        public void NavigateTrackedAndPendingOrdersView(object coyId, object vesId, INavigationContext navigationContext, bool parameter3)
        {
            // The flag is stored under Parameter3, matching the key scheme of
            // NavigateToPFARInvoiceMainDialogView.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", coyId },
                { "VesId", vesId },
                { "Parameter3", parameter3 },
            };
            NavigationService.NavigateDialog(ModuleName, "TrackedAndPendingOrdersView", navigationContext, parameters);
        }

        public void NavigateVesLookupMultiSelect(INavigationContext navigationContext, Dictionary<string, object> customData)
        {
            // The custom data dictionary is forwarded as given, so its keys must already match
            // what the multi-select lookup reads.
            NavigationService.NavigateDialog(ModuleName, "VesLookupMultiSelectView", navigationContext, customData);
        }

        public void NavigateVesselDefectListReport(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselDefectListReportView", navigationContext);
        }

        public void NavigateVesselInspectionListReport(INavigationContext navigationContext, object overrides)
        {
            // Unlike the other list reports here, this one takes an argument, passed on untyped.
            NavigationService.NavigateDialog(ModuleName, "VesselInspectionListReportView", navigationContext, overrides);
        }

        public void NavigateVesselOrderStatusReport(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselOrderStatusReportView", navigationContext);
        }

        public void NavigateVesselSentinelRatingDetailView(INavigationContext navigationContext, SentinelDashboardNavigationParameter param)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselSentinelRatingDetailView", navigationContext, param);
        }

        public void NavigateVesselStoredOrdersReport(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselStoredOrdersReportView", navigationContext);
        }

        public void NavigateViewAttachmentsDialog(INavigationContext navigationContext, Dictionary<string, object> furtherModuleParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewAttachmentsDialogView", navigationContext, furtherModuleParameters);
        }

        public void NavigateViewSpareImageView(INavigationContext navigationContext, PMSNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewSpareImageView", navigationContext, navigationParameter);
        }

        public void NavigateViewVOIRatingDetailsDialogView(INavigationContext navigationContext, object param)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewVOIRatingDetailsDialogView", navigationContext, param);
        }

        /// <summary>
        /// Only this method uses the NavigateDialog overload that also takes two doubles, passed in
        /// top, left order.
        /// </summary>
        public void SeaRoutesWeatherDetailNavigation(INavigationContext navigationContext, object senderItemSeaRouteWeatherFeature, double top, double left)
        {
            // The dialog opens where the user clicked on the route.
            NavigationService.NavigateDialog(ModuleName, "SeaRoutesWeatherDetailView", navigationContext, senderItemSeaRouteWeatherFeature, top, left);
        }

        public void VesselConsolidatedARInvoiceDialog(INavigationContext navigationContext, Dictionary<string, object> data)
        {
            // The data dictionary is forwarded without being copied here, so the caller decides
            // every key the consolidated invoice dialog sees.
            NavigationService.NavigateDialog(ModuleName, "VesselConsolidatedARInvoiceDialogView", navigationContext, data);
        }

        public void VesselNavigationAuthorizeContractSupplier(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselNavigationAuthorizeContractSupplierView", navigationContext, parameters);
        }

        public void VesselOrderCreateInvoiceManually(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // This mirrors EntityOrderCreateInvoiceManually but targets the vessel view, taking
            // the caller's dictionary unchanged.
            NavigationService.NavigateDialog(ModuleName, "VesselOrderCreateInvoiceManuallyView", navigationContext, parameters);
        }
    }
}
