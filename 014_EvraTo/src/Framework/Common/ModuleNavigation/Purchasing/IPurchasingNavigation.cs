/*
 * Declares the purchasing navigation contract as a single interface of void methods, each one a
 * request to open a purchasing screen, dialog, wizard or report. Many actions come in two forms: a
 * vessel form that takes typed enums, and an Entity-named form that takes the same values as
 * strings or in a dictionary. Because every member returns void, a result can reach the caller
 * only through a delegate argument such as Action<string> or Action<bool>. Arguments are plain
 * ids, enums, untyped object values or Dictionary<string, object> bags, so the compiler checks
 * little beyond the argument count and the declared types.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing
{
    /// <summary>
    /// Every implementing class must define all of these members. A new member declared without a
    /// default body stops each existing implementer from compiling until that implementer adds it.
    /// </summary>
    public interface IPurchasingNavigation
    {
        /// <summary>
        /// The order here is orderNumber then coyId, which is the reverse of
        /// PurchasingNavigateSplitOrder. Both are string, so a swapped pair compiles and only shows
        /// up at run time.
        /// </summary>
        void PurchasingNavigateItem(string orderNumber, string coyId);
        void PurchasingNavigateItemsMemoTab(string orderNumber, string coyId);
        void PurchasingNavigateItemExisting(string orderNumber, string coyId);
        /// <summary>
        /// This overload adds supplierId. Overload resolution picks by argument count, so a call
        /// with three arguments binds here even when supplierId is null.
        /// </summary>
        void PurchasingNavigateItem(string orderNumber, string coyId, string supplierId);
        /// <summary>
        /// This matches PurchasingNavigateItem(orderNumber, coyId) apart from the
        /// isAttachmentsSelected flag. PurchasingNavigateItemInvoicesTabSelection has the same
        /// shape for the invoices tab.
        /// </summary>
        void PurchasingNavigateItemAttachmentsTabSelection(string orderNumber, string coyId, bool isAttachmentsSelected);
        /// <summary>
        /// All start options travel in one PurchasingStartParameter object. New options can
        /// therefore be added to that type without changing this signature or any implementer.
        /// EntityPurchasingStartParameter does the same for EntityPurchasingNavigateStart.
        /// </summary>
        void PurchasingNavigateStart(PurchasingStartParameter parameters);
        //Create New order
        void PurchasingNavigateCreateOrder();
        //Create Order Requisition
        void PurchasingNavigateCreateRequisition(object parameter);
        //Create New Requisition
        void PurchasingNavigateCreateNewRequisition(object parameter);
        //Navigate from Vessel Owner Part Search
        void PurchasingNavigationVesselOwnerPartSearch(Services.INavigationContext navigationContext,
                                                      System.Collections.Generic.Dictionary<string, string> parameterDictionary);
        //Copy Order
        void PurchasingNavigateCopyOrder(object parameter);
        /// <summary>
        /// This is the Entity form of PurchasingNavigateCopyOrder and also takes an untyped object.
        /// With any object parameter the compiler accepts every argument, so a wrong type can only
        /// fail inside the implementation.
        /// </summary>
        void PurchasingNavigateEntityCopyOrder(object parameter);
        //Split Order
        void PurchasingNavigateSplitOrder(string coyId, string orderNumber);
        /// <summary>
        /// This keeps the (coyId, orderNumber) order of PurchasingNavigateSplitOrder, not the
        /// (orderNumber, coyId) order of PurchasingNavigateItem.
        /// </summary>
        void PurchasingNavigateSmartSplitOrder(string coyId, string orderNumber);
        //Merge Requisition
        void PurchasingNavigateMergeRequisitionView(string accountingCompanyId, string orderNumber);
        /// <summary>
        /// orderStatus is a non-nullable PurchaseOrderStatus, so every call supplies some status,
        /// while orderType is nullable and may be null. The Entity form below takes the status as a
        /// string id instead.
        /// </summary>
        void PurchasingNavigateEnterSupplierQuote(string selectedSupplier, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus orderStatus,
            string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? orderType);
        void PurchasingNavigateEntityEnterSupplierQuote(string selectedSupplier, string orderStatusId);
        /// <summary>
        /// This shares PurchasingFreightOrderParameter with PurchasingNavigateProcurementLogistics,
        /// so a field added to that type is visible to both methods.
        /// </summary>
        void PurchasingNavigateCreateFreightOrder(PurchasingFreightOrderParameter parameter);
        void PurchasingNavigateDispatchDirectDeliveryDetails(object parameter);
        void PurchasingNavigateIssueOrderWizardView(object parameter);
        /// <summary>
        /// NavigateEntityEditDelivery declares exactly the same parameter list, so only the method
        /// name separates the vessel call from the Entity call.
        /// </summary>
        void PurchasingNavigateEditDelivery(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo, bool isEditConfirmedDate);
        /// <summary>
        /// orderPriority is nullable, so a caller with no priority can pass null. vesselId sits
        /// between orderNo and the priority, and since it is a string it can be confused with the
        /// two ids before it.
        /// </summary>
        void PurchasingNavigateIssueOrder(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo,string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority? orderPriority);
        /// <summary>
        /// toStatus is a nullable PurchaseOrderStatus here, while NavigateCreateEntityOrderReceipt
        /// takes the same position as a string. isChangeOrderStatus is a separate flag next to it.
        /// </summary>
        void PurchasingNavigateCreateOrderReceipt(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? toStatus, bool isChangeOrderStatus);
        /// <summary>
        /// Services.INavigationContext resolves through the enclosing namespaces to
        /// EvraTo.Framework.Common.Services.INavigationContext. That is the same type as the
        /// unqualified and fully qualified forms used elsewhere in this interface. orderType is a
        /// nullable enum here but a string in NavigateEntityQuoteAuthorizationWizard.
        /// </summary>
        void QuoteAuthorizationWizard(Services.INavigationContext navigationContext, string coyId, string orderNo,string selectedSupplier, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? orderType);
        void DispatchDirectWizard(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo);
        /// <summary>
        /// orderStage is a required PurchaseOrderStage value. EditEntityOutstandingAmount has the
        /// same shape but takes the stage as a string.
        /// </summary>
        void PurchasingEditOutstandingAmount(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage orderStage);
        /// <summary>
        /// invoice is typed object, so any value passes the compiler. NavigateEditEntityInvoice
        /// follows this shape with the stage as a string.
        /// </summary>
        void PurchasingNavigateEditInvoice(Services.INavigationContext navigationContext, object invoice, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage stage);
        /// <summary>
        /// This and PurchasingEntityChangeCurrency below have identical signatures, so the method
        /// name alone decides which form is invoked.
        /// </summary>
        void PurchasingChangeCurrency(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string selectedSupplier);
        void PurchasingEntityChangeCurrency(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string selectedSupplier);
        /// <summary>
        /// This is declared with only a navigation context and a supplier id.
        /// NavigateDeclineEnitytSupplierQuoteDialogView has the matching shape for the Entity side.
        /// </summary>
        void PurchasingDeclineQuote(Services.INavigationContext navigationContext, string selectedSupplier);

        /// <summary>
        /// Both the status being changed from and the stage are required enum values.
        /// NavigateChangeEntityOrderStatus instead takes everything in a Dictionary&lt;string,
        /// object&gt;.
        /// </summary>
        void PurchasingChangeOrderStatus(EvraTo.Framework.Common.Services.INavigationContext navigationContext,
            string coyId, string orderNo, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus fromOrderStatus,
            EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage orderStage);

        /// <summary>
        /// catalogId and vesselId follow the status as two adjacent strings and bind by position.
        /// PurchasingEntityAttachSupplier drops both and takes the status as a string id.
        /// </summary>
        void PurchasingAttachSupplier(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNumber,
            EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus orderStatus, string catalogId, string vesselId);
        void PurchasingEntityAttachSupplier(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNumber, string orderStatusId);
        /// <summary>
        /// This takes the DAL entity SupplierOrderEntity itself rather than ids, so callers and
        /// implementers both depend on that entity type.
        /// </summary>
        void PurchasingCommunication(Services.INavigationContext navigationContext, EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity supplier, EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum deliverToCompanyType);
        /// <summary>
        /// onCommunicationClose is a parameterless Action. Because the method returns void, it is
        /// the only way this signature can hand control back to the caller afterwards.
        /// </summary>
        void PurchasingCommunicationForIssueOrder(Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber,
            EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum companyType, EvraTo.DataServices.Shared.Enumerations.Purchasing.CommunicationEmailSource communicationSource, bool isParentClosed, Action onCommunicationClose);
        /// <summary>
        /// freightHeaderId and freightDetailId are adjacent strings that the compiler cannot tell
        /// apart. isEdit is the only non-string value after the context.
        /// </summary>
        void PurchasingNavigateFreightDetailsAddEdit(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNumber, string freightHeaderId, string freightDetailId,bool isEdit);
        void PurchasingNavigateIssueFlightItinerary(Services.INavigationContext navigationContext, string freightDetailId, string coyId, string orderNumber, string vesselId);
        /// <summary>
        /// Suppliers come in as string[] here, but PurchasingSendMemoToEntitySupplier takes
        /// List&lt;string&gt;. A List must therefore be turned into an array, for example with
        /// ToArray(), before this call.
        /// </summary>
        void PurchasingIssueRFQ(Services.INavigationContext navigationContext, string[] selectedSupplierList, string accountingCompanyId, string orderNumber, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus orderStatus, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? orderType);
        void PurchasingUnQuotedOrderLines(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string supplierOrderId);
        /// <summary>
        /// saveReason is Action&lt;string&gt;, and with a void return any entered text reaches the
        /// caller only through it. NavigateEntityAddReasonNavigationView declares the same
        /// parameters.
        /// </summary>
        void PurchasingNavigateAddReason(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string title, Action<string> saveReason);
        void PurchasingNavigateChangeSupplierView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string orderCurrency, string supplierId);
        /// <summary>
        /// orderStage is nullable here, unlike the non-nullable stage in
        /// PurchasingEditOutstandingAmount and PurchasingChangeOrderCurrency.
        /// </summary>
        void PurchasingNavigateEditOrderDetails(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isOrderTracked, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage? orderStage);
        /// <summary>
        /// onNewPartAdded receives a VesInventoryEntity, whereas the Entity counterpart
        /// NavigateEntityCreatePart hands an Action&lt;string&gt; a string instead.
        /// </summary>
        void PurchasingNavigateCreatePart(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string vesselId, string componentId, Action<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity> onNewPartAdded);
        void PurchasingNavigateAddOrderLines(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        void PurchasingNavigateAddCatalogOrderLines(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        /// <summary>
        /// The caller learns the bool outcome only through onSuccessfulLogin, since the method
        /// returns void. viewModelName is a ModulesForAdhocAuthentication value, not a string.
        /// </summary>
        void PurchasingNavigateUserLogin(EvraTo.Framework.Common.Services.INavigationContext navigationContext, EvraTo.Framework.Common.Model.ModulesForAdhocAuthentication viewModelName,Action<bool> onSuccessfulLogin);
        void PurchasingNavigateAddCargo(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string orderId);
        void PurchasingNavigateViewPartCostHistory(EvraTo.Framework.Common.Services.INavigationContext navigationContext,string makersReference,bool isMakersRefenceEditable,string selectedPortId);
        void PurchasingMarkSupplierOrderTH(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string selectedSupplierOrder, string accountingCompanyId, string orderNumber);
        void PurchasingSendMemoToSupplier(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string[] selectedSupplierList);
        /// <summary>
        /// isIssueFO is the only flag and has no default, so every call must state it explicitly.
        /// </summary>
        void ReIssueFreightOrder(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isIssueFO);
        void PurchasingChangeOrderCurrency(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber,string supplierCompanyId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage orderStage);
        /// <summary>
        /// This takes no arguments at all and, like PurchasingNavigateCreateOrder, no
        /// INavigationContext.
        /// </summary>
        void PurchasingProcurementOverviewView();
        void PurchasingNavigateProcurementLogistics(PurchasingFreightOrderParameter parameter);
        void PurchasingNavigateSupplierNotesDetail(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object orderStage);
        void PurchasingNavigateEntitySupplierNotesDetail(Services.INavigationContext navigationContext, string supplierOrderId);
        void PurchasingNavigateCreateService(object parameter);
        /// <summary>
        /// Selected components come back through onAddComponent as a
        /// List&lt;SearchJobMapComponentResponse&gt;. NavigateToProcurementPreviouslyServicedView
        /// uses the same delegate type, so one handler fits both.
        /// </summary>
        void NavigateAddComponentCreateRequisitionService(Services.INavigationContext navigationContext, EvraTo.DataServices.Shared.Contracts.Common.Lookup vessel, string vesselInventoryId
            , Action<List<EvraTo.Contracts.Custom.PlannedMaintenance.SearchJobMapComponentResponse>> onAddComponent,string moduleId, bool showMarketPlaceIcon);
        void NavigateProcurementAddNewServiceView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// There are nine positional parameters, five of them strings: parentId, docId,
        /// accountingCompanyId, orderNumber and dctId. The two later variants keep this order and
        /// add a nullable DocumentTypeSearchTag and a vesselId at the end.
        /// </summary>
        void NaviagteSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames, string parentId, string docId,string accountingCompanyId, string orderNumber, Model.Purchasing.TechnicalDocumentEntityDetail selectedDoc,EvraTo.DataServices.Shared.Enumerations.Common.SubModule subModule,string dctId);
        void NavigateMovementHistory(INavigationContext context, string coyId, string spareId);
        void NavigateSplitOrderAddOrderLinesView(INavigationContext navigationContext, object parameter);
        void NavigateSplitOrderMoveOrderLinesView(INavigationContext navigationContext, object parameter);
        void NavigateToProcurementPreviouslyServicedView(INavigationContext navigationContext, string vesselInventoryId
            , Action<List<EvraTo.Contracts.Custom.PlannedMaintenance.SearchJobMapComponentResponse>> onAddComponent);

        void NavigateToRejectClientOrderView(INavigationContext navigationContext, string orderId, string accountingCompanyId, string orderNumber);
        /// <summary>
        /// Unlike most members, this takes a single typed AdditionalInfoRequest rather than
        /// separate ids or a dictionary.
        /// </summary>
        void NavigateAdditionalInformationView(Services.INavigationContext navigationContext, EvraTo.Contracts.Custom.Purchasing.AdditionalInfoRequest request);
        /// <summary>
        /// The values travel in a Dictionary&lt;string, object&gt;, so key names and value types
        /// are agreed only between caller and implementer. A missing key or a wrong value type
        /// shows up at run time, not at compile time.
        /// </summary>
        void NavigateViewPendingOrders(EvraTo.Framework.Common.Services.INavigationContext navigationContext,
                                       System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateVesselOwnerPartLocationView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, List<EvraTo.DataServices.Shared.Contracts.Purchasing.PurchaseOrderSearchResponse> outstandingPurchaseOrders);
        void NavigateSparePartComponentView(Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// This has the same parameter list as PurchasingNavigateEnterSupplierQuote. The Entity
        /// view form below replaces the enum with two strings, a status and a status name.
        /// </summary>
        void PurchasingNavigateViewSupplierQuote(string selectedSupplier, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus orderStatus, string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? orderType);
        void PurchasingNavigateViewEntitySupplierQuote(string selectedSupplier, string orderStatus, string orderStatusName);
        void DownloadMDDocumentsDialogView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        /// <summary>
        /// These report and dialog members take only the navigation context, so the call itself
        /// passes no filter values.
        /// </summary>
        void NavigateBuyersVolumeReportView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateTimelineRequisitionReportView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateVesSpendAnalysisReportView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateUrgentOrdersReportDialogView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateOrderSDocAndMDDocumentView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateQuotationMonitoringReportView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateMaterialPlanningSpareView(EvraTo.Framework.Common.Services.INavigationContext navigationContext);
        void NavigateMaterialPlanningPendingOrdersView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateMaterialPlanningSpareUsageView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// includeOrderNotes is an Action&lt;bool&gt;, not a bool, so the bool value reaches the
        /// caller only through the delegate. orderNotes goes in as plain text.
        /// </summary>
        void PurchasingNavigatePrintSupplierQuote(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string orderNotes, Action<bool> includeOrderNotes);
        void NavigateEntityAddReasonNavigationView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string title, Action<string> saveReason);
        void NavigateEditEntityOrderHeaderDetail(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateToEntityOrderDetailsReport(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateViewIncoTerm(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string incoTermId);
        void NavigateAddEntitySupportingDocuments(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        void NavigateCreateEntityRequisition(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// This overload pair follows PurchasingNavigateItem, including its (orderNumber, coyId)
        /// order and the optional third supplierId.
        /// </summary>
        void NavigateEntityProcurementItemView(string orderNumber, string coyId);
        void NavigateEntityProcurementItemView(string orderNumber, string coyId, string supplierId);
        void NavigateEntityComponentHierarchy(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);

        void NavigateDeclineEnitytSupplierQuoteDialogView(EvraTo.Framework.Common.Services.INavigationContext context, string supplierId);
        void NavigateAddEntityOrderLines(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// The order type here is a plain string named orderyType, unlike the nullable
        /// PurchaseOrderType in QuoteAuthorizationWizard.
        /// </summary>
        void NavigateEntityQuoteAuthorizationWizard(Services.INavigationContext navigationContext, string coyId, string orderNo, string selectedSupplier, string orderyType);
        void PurchasingUnQuotedEntityOrderLines(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string supplierOrderId);
        void NavigateIssueEntityRfq(EvraTo.Framework.Common.Services.INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateVesselSupplierQuoteDocument(INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// Suppliers come as List&lt;string&gt; here, but as string[] in
        /// PurchasingSendMemoToSupplier.
        /// </summary>
        void PurchasingSendMemoToEntitySupplier(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, System.Collections.Generic.List<string> selectedSupplierList);
        void NavigateEntityIssueOrder(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo);
        void NavigateEntityIssueOrderWizardView(object parameter);
        void NavigateEntityEditDelivery(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo, bool isEditConfirmedDate);
        void NavigateSendEntityCommunication(EvraTo.Framework.Common.Services.INavigationContext navigationContext, Dictionary<string, object> parameter);
        /// <summary>
        /// toStatus is a plain string, so null and any text compile. The vessel form uses a
        /// nullable enum instead.
        /// </summary>
        void NavigateCreateEntityOrderReceipt(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter, string toStatus, bool isChangeOrderStatus);
        void NavigateChangeEntityOrderStatus(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        void EditEntityOutstandingAmount(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string orderNo, string orderStage);
        void NavigateChangeEntityOrderCurrency(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string supplierCompanyId, string orderStage);
        void NavigateEntityChangeSupplierView(Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string orderCurrency);
        void NavigateEditEntityInvoice(Services.INavigationContext navigationContext, object invoice, string stage);
        void EntityPurchasingNavigateStart(EntityPurchasingStartParameter parameters);
        /// <summary>
        /// onNewPartAdded hands back a string, not the VesInventoryEntity used by
        /// PurchasingNavigateCreatePart.
        /// </summary>
        void NavigateEntityCreatePart(Services.INavigationContext navigationContext, string coyId, string componentId, Action<string> onNewPartAdded);
        void NavigateCreateEntityServiceRequisition(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateAddNewEntityService(Services.INavigationContext navigationContext, string coyId);
        void NavigateAddEditServiceReqDocument(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateEntityFindSparePart(EvraTo.Framework.Common.Services.INavigationContext context, string coyId, string componentId);
        /// <summary>
        /// isView defaults to false. A call made through this interface gets the default declared
        /// here, not one declared on an implementing class, because C# takes optional values from
        /// the type named at the call site.
        /// </summary>
        void NavigateEntityAddEditSpare(EvraTo.Framework.Common.Services.INavigationContext context, string coyId, string componentId, string spareId, bool isView = false);
        void NavigateEntityMapComponent(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameter);
        void NavigateEntityDuplicateSpareDetailsView(EvraTo.Framework.Common.Services.INavigationContext context, object parameters);
        /// <summary>
        /// NavigateToPendingSalesOrdersView declares the same (context, coyId, epiId) parameters,
        /// so only the method name separates the two.
        /// </summary>
        void NavigateToPendingOrdersView(EvraTo.Framework.Common.Services.INavigationContext context, string coyId, string epiId);
        void NavigateEntityReceiptOfOrder(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void EntityPartPurchaseReceiptDialogView(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateEntityReceiptLocationDetail(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateViewEntityOrderLineAttachment(EvraTo.Framework.Common.Services.INavigationContext context, object parameter);
        void NavigateEntityOrderConfirmationView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string parentId);
        void NavigateEntitySparesView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string coyId, string coyName);
        void NavigateEntityCloseOrder(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateReceivedCertificate(EvraTo.Framework.Common.Services.INavigationContext context, string coyId);
        void NavigateEntityRollbackReceipt(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateLeavingMgmtVesselLookup(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        void NavigateAddEntityOrderLinesFromCatalogue(Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void PurchasingNavigateMultiVesCopyOrder(object parameter);
        /// <summary>
        /// refresh is a parameterless Action and isMovementIn is a single bool, so passing the
        /// wrong value for the flag compiles without warning.
        /// </summary>
        void NavigateInvMovInOutDialog(EvraTo.Framework.Common.Services.INavigationContext context, string coyId, string spareId, bool isMovementIn, System.Action refresh);
        void PurchasingNavigateItemInvoicesTabSelection(string orderNumber, string coyId, bool isInvoicesSelected);
        void NavigateROGLandingFormDialog(Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateLandingFormCommDialog(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// This and NavigateNewSearchComponent have identical parameter lists. action is typed
        /// object, so no delegate type is checked. showMarketPlace is nullable, which allows null
        /// as well as true and false.
        /// </summary>
        void NavigateSearchComponent(Services.INavigationContext navigationContext, string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType orderType, object action, bool? showMarketPlace, string marketPlaceActivatedText);
        void NavigateNewSearchComponent(Services.INavigationContext navigationContext, string vesselId, EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType orderType, object action, bool? showMarketPlace, string marketPlaceActivatedText);
        void NavigateReceiveOrder(object parameters);
        void ContantSupplierDialogNavigation(EvraTo.Framework.Common.Services.INavigationContext navigationContext, System.Collections.Generic.Dictionary<string, object> parameter);
        /// <summary>
        /// The navigation context comes third here, after coyId and vesId, instead of first as in
        /// most members.
        /// </summary>
        void NavigateOrderSummaryDialogView(string coyId, string vesId, EvraTo.Framework.Common.Services.INavigationContext navigationContext, string title);
        void NavigateLeavingManagement(object parameter);
        void NavigateWMAddToPurchaseBasket(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.List<EvraTo.Framework.Common.Model.Purchasing.SearchWMSparePartResponse> sparesList);
        void NavigateWMPurchaseBasket(EvraTo.Framework.Common.Services.INavigationContext context, string vesselId, string coyId, string vesselName);
        void NavigateAddGoodsReceiptOfOrder(object parameters);
        void NavigateToLocationDetailsView(Services.INavigationContext navigationContext, object parameter);
        void NavigateSetDefaultLocation(Services.INavigationContext navigationContext, string vesselId);
        /// <summary>
        /// This has the same parameter list as NaviagtePurchCloseOrdSupportingDocumentsAddEditView
        /// below. Both extend the supporting-documents signature with a nullable searchTag and a
        /// vesselId.
        /// </summary>
        void NaviagteReceiptOfOrdSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames,
          string parentId, string docId, string accountingCompanyId, string orderNumber, Model.Purchasing.TechnicalDocumentEntityDetail selectedDoc,
          EvraTo.DataServices.Shared.Enumerations.Common.SubModule subModule,
          string dctId, EvraTo.DataServices.Shared.Enumerations.Common.DocumentTypeSearchTag? searchTag,string vesselId);
        void NavigateCreatePurchBasketRequisition(object parameter);
        /// <summary>
        /// The bool comes before parentId here, the reverse of the string-then-flag order used by
        /// most members.
        /// </summary>
        void NavigateVesselOrderConfirmationView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, bool isFromRequistion,string parentId);
        void NavigateWMPendingCertificate(EvraTo.Framework.Common.Services.INavigationContext context, string vesselId);
        void NavigateClosePDOrderWizardViewDialog(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameters);
        void NaviagtePurchCloseOrdSupportingDocumentsAddEditView(INavigationContext navigationContext, IEnumerable<string> fileNames,
          string parentId, string docId, string accountingCompanyId, string orderNumber, Model.Purchasing.TechnicalDocumentEntityDetail selectedDoc,
          EvraTo.DataServices.Shared.Enumerations.Common.SubModule subModule,
          string dctId, EvraTo.DataServices.Shared.Enumerations.Common.DocumentTypeSearchTag? searchTag,string vesselId);
        void NavigateToAllocateToVesselDialogView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        void NavigateCreateWHFreightOrder(Services.INavigationContext navigationContext, object parameter);
        void NavigateInventoryValueReport(EvraTo.Framework.Common.Services.INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// The vessel is passed as a UserMenuItem, and NavigateSpareListingReport takes the same
        /// type, rather than as a vessel id string.
        /// </summary>
        void NavigateHazardousGoodsReport(INavigationContext navigationContext, EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem selectedVessel);
        void NavigateToReconcileConsumptionDialogView(Services.INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateSpareListingReport(INavigationContext navigationContext, EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem selectedVessel);
        void NavigateEntMergePurchaseBasketItemView(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateToMergePurchaseBasketItemView(Services.INavigationContext navigationContext, object parameter);
        void NavigateSearchWHDialogView(EvraTo.Framework.Common.Services.INavigationContext navigationContext, object parameter);
        void NavigateWHAllocateVesselDialog(EvraTo.Framework.Common.Services.INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameter);
        void NavigateQtyRequestedByVesselView(EvraTo.Framework.Common.Services.INavigationContext context, object parameters);
        void NavigateTrackingEditComment(Services.INavigationContext navigationContext, string accountingCompanyId, string orderNumber,bool isView);
        void PurchasingNavigateWarehouseIssueOrderWizardView(object parameter);
        void NavigateWarehouseCommunicationForissueOrder(Services.INavigationContext context, Dictionary<string, object> parameter);
        void NavigateWarehouseVesselOrdersDialog(INavigationContext navigationContext, object parameters);
        void PurchasingNavigateWarehouseManagement(object parameter);
        void NavigateWarehousSpareListingReport(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateWarehouseVesselOrdersOtherStatusDialog(INavigationContext navigationContext, Dictionary<string, object> parameters);
        void NavigateWarehousSpareUsedListingReport(INavigationContext navigationContext, Dictionary<string, object> parameter);
        void NavigateValidateFromMarketPlaceView(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// PMSNavigationParameter resolves from the sibling PlannedMaintenance navigation namespace
        /// through the enclosing EvraTo.Framework.Common.ModuleNavigation namespace.
        /// </summary>
        void NavigateToConfirmMapCatalogueItemToInventoryView(INavigationContext navigationContext, EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance.PMSNavigationParameter parameter);
        void NavigateEntInventoryValueReport(INavigationContext context, string coyId);
        void NavigateEntInventoryUsageReport(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToPendingSalesOrdersView(INavigationContext context, string coyId, string epiId);
        void NavigateAddEntityServiceLineView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateChangeAccountCodePoView(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateViewLandingForm(Services.INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddToPurchaseBasket(INavigationContext context, object parameter);
        /// <summary>
        /// This takes only the context, so it carries no filter values.
        /// </summary>
        void NavigateToAllOutstandingDeliveries(INavigationContext context);
        /// <summary>
        /// This takes its options as a Dictionary&lt;string, object&gt;, like most of the later
        /// Entity members.
        /// </summary>
        void NavigateSingleSupplierMarkAsTAView(INavigationContext context, Dictionary<string, object> parameters);

    }
}
