/*
 * Declares the Purchasing module's fixed string identifiers in one place: the module and icon
 * keys, names of views, dialogs, wizards, widgets and reports, keys for values passed along with
 * navigation, and a few display captions and codes. Every member is a public const string on a
 * static class, so there is no state, no setup and no required call order; code simply refers to
 * the members. Because they are constants, each value is copied into every assembly that
 * references it when that assembly is compiled. Changing a value therefore requires rebuilding the
 * dependents, and any code that compares against the literal text instead of the constant must be
 * changed with it.
 */
#nullable disable
namespace EvraTo.Framework.Common.ModuleNavigation.Purchasing;

/// <summary>
/// Holds only const fields and cannot be instantiated, so its members are usable anywhere without
/// initialisation. Being compile-time constants, they can also appear in switch case labels and
/// attribute arguments, which static readonly fields cannot.
/// </summary>
public static class Constants
{
  /// <summary>
  /// ModuleName ("Purchasing") and CommonModuleName ("Common") are separate values, so code that
  /// picks a module key must choose the one it actually means; they are not interchangeable.
  /// </summary>
  public const string ModuleName = "Purchasing";
  /// <summary>
  /// These members through IsViewOnly are parameter keys rather than view names. Each value equals
  /// its member name, and a value stored under one of these keys can only be found again by using
  /// the same text.
  /// </summary>
  public const string ContractSupplierTypeId = "ContractSupplierTypeId";
  public const string VesselContractSupplierId = "VesselContractSupplierId";
  public const string ParentId = "ParentId";
  /// <summary>
  /// IsViewOnly is only a key name here. The flag's type and meaning are set by whoever writes and
  /// reads it.
  /// </summary>
  public const string IsViewOnly = "IsViewOnly";
  public const string CommonModuleName = "Common";
  /// <summary>
  /// ModuleIcon's value is "PurchasingGeometry", not its member name, so a search for the member
  /// name alone will not find where the icon text is matched.
  /// </summary>
  public const string ModuleIcon = "PurchasingGeometry";
  /// <summary>
  /// The value differs from the member name by a "Purchasing" prefix. NavItemView, CreateOrderView,
  /// CopyOrderView, SplitOrderView, MergeRequisitionView, SupplierEnterQuoteView,
  /// AuthoriseQuoteView, AuthorizeView and DispatchDirectDeliveryDetailsView also carry a
  /// "Purchasing" prefix in their values. Most of the other view constants reuse their own name as
  /// their value.
  /// </summary>
  public const string StartView = "PurchasingStartView";
  /// <summary>
  /// Besides the prefix, the text here is "PurchasingStartItemView", so "Nav" in the member name
  /// does not appear in the value.
  /// </summary>
  public const string NavItemView = "PurchasingStartItemView";
  public const string CreateOrderView = "PurchasingCreateOrderView";
  /// <summary>
  /// CreateRequisitionView and CreateNewRequisitionView hold two distinct values. Folding one into
  /// the other would change which target a consumer receives.
  /// </summary>
  public const string CreateRequisitionView = "CreateRequisitionView";
  public const string CreateNewRequisitionView = "CreateNewRequisitionView";
  public const string CreateServiceRequisitionWizardView = "CreateServiceRequisitionWizardView";
  public const string AddRequisitionServiceComponentView = "AddRequisitionServiceComponentView";
  public const string ProcurementAddNewServiceView = "ProcurementAddNewServiceView";
  public const string CreateServiceSupportingDocumentsAddEditView = "CreateServiceSupportingDocumentsAddEditView";
  public const string CopyOrderView = "PurchasingCopyOrderView";
  /// <summary>
  /// Many members come in pairs where one adds "Entity" to the name and value, as with
  /// CopyOrderView and CopyEntityOrderWizardView here. The two members in such a pair have
  /// different values and are separate targets.
  /// </summary>
  public const string CopyEntityOrderWizardView = "CopyEntityOrderWizardView";
  public const string SplitOrderView = "PurchasingSplitOrderView";
  public const string SmartSplitOrderWizardView = "SmartSplitOrderWizardView";
  public const string MergeRequisitionView = "PurchasingMergeRequisitionView";
  public const string SupplierEnterQuoteView = "PurchasingSupplierEnterQuoteView";
  public const string EntitySupplierEnterQuoteWizardView = "EntitySupplierEnterQuoteWizardView";
  /// <summary>
  /// AuthoriseQuoteView and AuthorizeView (next but one) use "s" and "z" respectively in both name
  /// and value. Each must be matched exactly as spelled.
  /// </summary>
  public const string AuthoriseQuoteView = "PurchasingAuthoriseQuoteView";
  public const string EditOrderLine = "EditOrderLine";
  public const string AuthorizeView = "PurchasingAuthorizeView";
  public const string FreightDetailsAddEditView = "FreightDetailsAddEditView";
  public const string FlightDetailsAddEditView = "FlightDetailsAddEditView";
  public const string CreateFreightOrderView = "CreateFreightOrderView";
  public const string IssueRFQView = "IssueRFQView";
  /// <summary>
  /// The entity counterpart further down, UnQuotedEntityOrderLinesDetailView, ends in "Detail"
  /// rather than "Details", so the two values do not share a common suffix that could be built by
  /// concatenation.
  /// </summary>
  public const string UnQuotedOrderLinesDetailsView = "UnQuotedOrderLinesDetailsView";
  public const string SuperintendentQuoteAuthorizationView = "SuperintendentQuoteAuthorizationView";
  public const string CreateOrderReceiptView = "CreateOrderReceiptView";
  public const string VesselOrderAddSupplierManuallyView = "VesselOrderAddSupplierManuallyView";
  public const string EntityAttachSupplierDialogView = "EntityAttachSupplierDialogView";
  public const string VesselOrderCreateInvoiceManuallyView = "VesselOrderCreateInvoiceManuallyView";
  public const string EditInvoiceView = "EditInvoiceView";
  /// <summary>
  /// ChangeCurrencyView, EntityChangeCurrencyDialogView, ChangeOrderCurrencyView and
  /// ChangeEntityOrderCurrencyView are four distinct values. Choosing among them depends on the
  /// caller, not on the text.
  /// </summary>
  public const string ChangeCurrencyView = "ChangeCurrencyView";
  public const string EntityChangeCurrencyDialogView = "EntityChangeCurrencyDialogView";
  public const string ChangeOrderStatusView = "ChangeOrderStatusView";
  public const string VesselOrderDetailsEditView = "VesselOrderDetailsEditView";
  public const string EditPurchaseOrderOutstandingAmountView = "EditPurchaseOrderOutstandingAmountView";
  public const string OrderAuthoriseLoginView = "OrderAuthoriseLoginView";
  public const string OrderNotesEditView = "OrderNotesEditView";
  public const string IssueOrderView = "IssueOrderView";
  public const string CreatePartView = "CreatePartView";
  public const string DispatchDirectDeliveryDetailsView = "PurchasingDispatchDirectDeliveryDetailsView";
  public const string AddOrderLinesView = "AddOrderLinesView";
  public const string IssueOrderWizardView = "IssueOrderWizardView";
  public const string AddReasonView = "AddReasonView";
  public const string CommunicationView = "CommunicationView";
  public const string ReIssueFreightOrderView = "ReIssueFreightOrderView";
  /// <summary>
  /// ReportView has no module or feature prefix in its value, unlike most report members such as
  /// BuyersVolumeReportView further down.
  /// </summary>
  public const string ReportView = "ReportView";
  public const string DeclineSupplierQuoteView = "DeclineSupplierQuoteView";
  public const string AddFreightOrderCargoView = "AddFreightOrderCargoView";
  public const string PartCostHistoryView = "PartCostHistoryView";
  public const string DispatchDirectWizardView = "DispatchDirectWizardView";
  public const string OrderSearchView = "OrderSearchView";
  public const string PurchasingEditDelivery = "PurchasingEditDelivery";
  public const string IssueFlightItineraryDialogView = "IssueFlightItineraryDialogView";
  public const string QuoteAuthorizationWizardView = "QuoteAuthorizationWizardView";
  public const string FreightDetailsAddEditNavigationView = "FreightDetailsAddEditNavigationView";
  /// <summary>
  /// SupplierId and CompositeId are parameter keys placed among the view names. Like the earlier
  /// keys, their values equal their member names.
  /// </summary>
  public const string SupplierId = "SupplierId";
  public const string CompositeId = "CompositeId";
  /// <summary>
  /// OrderNoteToSystem's value is the word "System", not the member name. It is plain text, not a
  /// view or key identifier.
  /// </summary>
  public const string OrderNoteToSystem = "System";
  public const string ChangeSupplierView = "ChangeSupplierView";
  /// <summary>
  /// AccountingCompanyId's value is "CoyId", so any code that reads or writes this key by literal
  /// must use "CoyId", not "AccountingCompanyId".
  /// </summary>
  public const string AccountingCompanyId = "CoyId";
  /// <summary>
  /// EicId, UmiId, DocumentId and OrderNumber are further parameter keys whose values equal their
  /// names.
  /// </summary>
  public const string EicId = "EicId";
  public const string UmiId = "UmiId";
  public const string DocumentId = "DocumentId";
  public const string OrderNumber = "OrderNumber";
  /// <summary>
  /// IsEditConfirmedDate and Files are also keys, not views. Their values are the same as their
  /// member names.
  /// </summary>
  public const string IsEditConfirmedDate = "IsEditConfirmedDate";
  public const string Files = "Files";
  public const string MarkSupplierOrderTHView = "MarkSupplierOrderTHView";
  public const string SendMemoToSupplierView = "SendMemoToSupplierView";
  public const string ChangeOrderCurrencyView = "ChangeOrderCurrencyView";
  public const string ProcurementOverviewView = "ProcurementOverviewView";
  public const string SupplierNotesDetailView = "SupplierNotesDetailView";
  public const string EntitySupplierNotesDetailView = "EntitySupplierNotesDetailView";
  public const string ProcurementLogisticView = "ProcurementLogisticView";
  public const string VesselOwnerPartSearchView = "VesselOwnerPartSearchView";
  public const string SplitOrderAddOrderLinesView = "SplitOrderAddOrderLinesView";
  public const string SplitOrderMoveOrderLinesView = "SplitOrderMoveOrderLinesView";
  public const string ProcurementPreviouslyServicedView = "ProcurementPreviouslyServicedView";
  public const string RejectClientOrderView = "RejectClientOrderView";
  public const string RequestInformationNavigationView = "RequestInformationNavigationView";
  public const string OutstandingPurchaseOrdersView = "OutstandingPurchaseOrdersView";
  public const string VesselOwnerPartLocationView = "VesselOwnerPartLocationView";
  public const string SparePartComponentView = "SparePartComponentView";
  public const string ViewSupplierQuoteWizardView = "ViewSupplierQuoteWizardView";
  public const string ViewEntitySupplierQuoteWizardView = "ViewEntitySupplierQuoteWizardView";
  public const string AddFromCatalogNavigationView = "AddFromCatalogNavigationView";
  public const string DownloadMDDocumentsDialogView = "DownloadMDDocumentsDialogView";
  /// <summary>
  /// The report view constants here and below are separate targets. Each keeps its own name as its
  /// value.
  /// </summary>
  public const string BuyersVolumeReportView = "BuyersVolumeReportView";
  public const string TimelineRequisitionReportView = "TimelineRequisitionReportView";
  public const string VesSpendAnalysisReportView = "VesSpendAnalysisReportView";
  public const string UrgentOrdersReportDialogView = "UrgentOrdersReportDialogView";
  public const string OrderSDocAndMDNavigationView = "OrderSDocAndMDNavigationView";
  public const string QuotationMonitoringReportView = "QuotationMonitoringReportView";
  public const string BuyersOverviewView = "BuyersOverviewView";
  /// <summary>
  /// The members ending in WidgetView, from here through CmpInvoicesAndExchRateWidgetView, form a
  /// group of widget targets. AllType, which sits inside this run, is not one of them.
  /// </summary>
  public const string ManagerOutstandingOrdersWidgetView = "ManagerOutstandingOrdersWidgetView";
  /// <summary>
  /// AllType is caption text with a space, "All Types". The singular member name maps to a plural
  /// value, so it cannot be rebuilt from the name.
  /// </summary>
  public const string AllType = "All Types";
  public const string BuyerOutstandingOrdersWidgetView = "BuyerOutstandingOrdersWidgetView";
  public const string ManagerOrderInProgressWidgetView = "ManagerOrderInProgressWidgetView";
  public const string BuyerOrdersInProgressWidgetView = "BuyerOrdersInProgressWidgetView";
  public const string PurchasingMemosWidgetView = "PurchasingMemosWidgetView";
  public const string PurchasingOnHoldOrdersWidgetView = "PurchasingOnHoldOrdersWidgetView";
  public const string SuperintendentProcurementWidgetView = "SuperintendentProcurementWidgetView";
  public const string PositionListPurchasingWidgetView = "PositionListPurchasingWidgetView";
  public const string CmpInvoicesAndExchRateWidgetView = "CmpInvoicesAndExchRateWidgetView";
  public const string TrackedAndPendingOrdersView = "TrackedAndPendingOrdersView";
  /// <summary>
  /// VesselId is a parameter key among the view names. Its value equals its member name.
  /// </summary>
  public const string VesselId = "VesselId";
  public const string MaterialPlanningSparesNavigationView = "MaterialPlanningSparesNavigationView";
  public const string MaterialPlanningPendingOrdersNavigationView = "MaterialPlanningPendingOrdersNavigationView";
  public const string SpareUsageHistoryNavigationView = "SpareUsageHistoryNavigationView";
  public const string TransferOrderNavigationView = "TransferOrderNavigationView";
  public const string TransferManagementOrdersNavigationView = "TransferManagementOrdersNavigationView";
  public const string PrintSupplierQuoteView = "PrintSupplierQuoteView";
  public const string EntityProcurementStartView = "EntityProcurementStartView";
  public const string LeavingMgmtVesselsNavigationView = "LeavingMgmtVesselsNavigationView";
  public const string EditEntityOrderDetailNavigationView = "EditEntityOrderDetailNavigationView";
  public const string EntityOrderDetailsReportView = "EntityOrderDetailsReportView";
  public const string EntityAddReasonNavigationView = "EntityAddReasonNavigationView";
  public const string ViewIncoTermNavigationView = "ViewIncoTermNavigationView";
  /// <summary>
  /// The value repeats the member name letter for letter. Renaming the member in code would not
  /// change this text, so consumers that match on the value are unaffected by a rename, while a
  /// change to the value breaks them.
  /// </summary>
  public const string EntityPOSupportingDocNaivgationView = "EntityPOSupportingDocNaivgationView";
  public const string CreateEntityRequisitionWizardView = "CreateEntityRequisitionWizardView";
  /// <summary>
  /// EntityProcurementNavItemView keeps its name as its value. This differs from NavItemView near
  /// the top, whose value was prefixed and reworded.
  /// </summary>
  public const string EntityProcurementNavItemView = "EntityProcurementNavItemView";
  public const string EntityComponentHierarchyNavigationView = "EntityComponentHierarchyNavigationView";
  public const string DeclineEntitySupplierQuoteView = "DeclineEntitySupplierQuoteView";
  public const string AddEntityOrderLinesNavigationView = "AddEntityOrderLinesNavigationView";
  public const string EntityQuoteAuthorizationWizardView = "EntityQuoteAuthorizationWizardView";
  public const string UnQuotedEntityOrderLinesDetailView = "UnQuotedEntityOrderLinesDetailView";
  public const string EntityIssueRfqNavigationView = "EntityIssueRfqNavigationView";
  public const string SendMemoToEntitySupplierView = "SendMemoToEntitySupplierView";
  public const string SupplierQuoteDocumentNavigationView = "SupplierQuoteDocumentNavigationView";
  public const string EntityIssueOrderView = "EntityIssueOrderView";
  public const string EntityIssueOrderWizardView = "EntityIssueOrderWizardView";
  public const string EditEntityDeliveryDetailsView = "EditEntityDeliveryDetailsView";
  public const string EntityCommunicationNavigationView = "EntityCommunicationNavigationView";
  public const string CreateEntityOrderReceiptView = "CreateEntityOrderReceiptView";
  public const string ChangeEntityOrderStatusNavigationView = "ChangeEntityOrderStatusNavigationView";
  public const string EditEntityPOOutstandingAmountView = "EditEntityPOOutstandingAmountView";
  public const string ChangeEntityOrderCurrencyView = "ChangeEntityOrderCurrencyView";
  public const string EntityChangeSupplierView = "EntityChangeSupplierView";
  public const string EditEntityInvoiceDialogView = "EditEntityInvoiceDialogView";
  public const string EntityProcurementOverviewView = "EntityProcurementOverviewView";
  public const string EntityCreatePartView = "EntityCreatePartView";
  public const string EntitySparesView = "EntitySparesView";
  public const string CreateEntityServiceRequisitionWizardView = "CreateEntityServiceRequisitionWizardView";
  public const string AddNewEntityServiceNavigationView = "AddNewEntityServiceNavigationView";
  public const string EntityServiceAddEditAttachmentDialogView = "EntityServiceAddEditAttachmentDialogView";
  public const string FindEntitySparePartView = "FindEntitySparePartView";
  public const string AddEditEntitySparesView = "AddEditEntitySparesView";
  public const string MapEntityComponentView = "MapEntityComponentView";
  public const string DuplicateEntitySpareDetailView = "DuplicateEntitySpareDetailView";
  public const string EntitySparePendingOrderView = "EntitySparePendingOrderView";
  public const string EntitySparePendingSalesOrderView = "EntitySparePendingSalesOrderView";
  public const string EntityReceiptOfOrderWizardView = "EntityReceiptOfOrderWizardView";
  public const string ReceiptLocationDetailNavigationView = "ReceiptLocationDetailNavigationView";
  public const string EntityOrderLineAttachmentDialogView = "EntityOrderLineAttachmentDialogView";
  public const string EntityOrderConfirmationView = "EntityOrderConfirmationView";
  public const string CloseEntityOrderNavigationView = "CloseEntityOrderNavigationView";
  public const string ReceivedCertificateNavigationView = "ReceivedCertificateNavigationView";
  public const string EntityRollbackReceiptNavigationView = "EntityRollbackReceiptNavigationView";
  public const string LeavingMgmtVesselLookupDialogView = "LeavingMgmtVesselLookupDialogView";
  public const string AddEntityOrderLinesCatalogueView = "AddEntityOrderLinesCatalogueView";
  public const string EntityPartPurchaseReceiptDialogView = "EntityPartPurchaseReceiptDialogView";
  /// <summary>
  /// MultiVesCopyOrderView is a third copy target, distinct from CopyOrderView and
  /// CopyEntityOrderWizardView.
  /// </summary>
  public const string MultiVesCopyOrderView = "MultiVesCopyOrderView";
  public const string MovementHistoryView = "MovementHistoryView";
  public const string ReturnofGoodsStartView = "ReturnofGoodsStartView";
  public const string InvMovInOutDialogView = "InvMovInOutDialogView";
  public const string ROGAddLandingFormDialogView = "ROGAddLandingFormDialogView";
  public const string LandingFormCommunicationView = "LandingFormCommunicationView";
  public const string RetainAndUsedOrScrappedView = "RetainAndUsedOrScrappedView";
  public const string SearchSpareDialogView = "SearchSpareDialogView";
  public const string SearchNewSpareDialogView = "SearchNewSpareDialogView";
  public const string WarehouseNavigationView = "WarehouseNavigationView";
  public const string ReceiveOrderWizardView = "ReceiveOrderWizardView";
  public const string ContactSupplierDialogView = "ContactSupplierDialogView";
  /// <summary>
  /// IsTrackedOrder and Title are parameter keys. Title's value is simply "Title".
  /// </summary>
  public const string IsTrackedOrder = "IsTrackedOrder";
  public const string OrderSummaryDialogView = "OrderSummaryDialogView";
  public const string Title = "Title";
  /// <summary>
  /// TrackedOrders through Orders are caption texts containing spaces, such as "Tracked Orders" and
  /// "Dry Dock Orders", rather than identifiers. Editing them changes displayed or compared text,
  /// not a view target.
  /// </summary>
  public const string TrackedOrders = "Tracked Orders";
  public const string AuthorisePendingOrders = "Authorise Pending Orders";
  public const string DryDockOrders = "Dry Dock Orders";
  public const string LongTermOrders = "Long Term Orders";
  public const string EquipmentCategoryOrders = "Equipment Category Orders";
  public const string Orders = "Orders";
  /// <summary>
  /// OrderTrackerNavigationView resumes the list of view names after the captions.
  /// </summary>
  public const string OrderTrackerNavigationView = "OrderTrackerNavigationView";
  public const string AddToPurchaseBasketWMDialogView = "AddToPurchaseBasketWMDialogView";
  public const string PurchaseBasketWMNavigationView = "PurchaseBasketWMNavigationView";
  public const string AddGoodsReceiptOfOrderWizardView = "AddGoodsReceiptOfOrderWizardView";
  public const string PurchLocationDetailsView = "PurchLocationDetailsView";
  public const string PurchSetDefaultLocationView = "PurchSetDefaultLocationView";
  public const string ReceiptOfOrdSupportingDocumentsAddEditView = "ReceiptOfOrdSupportingDocumentsAddEditView";
  public const string CreatePurchBasketRequisitionView = "CreatePurchBasketRequisitionView";
  public const string PurchOrderConfirmationView = "PurchOrderConfirmationView";
  /// <summary>
  /// NewContition and ReCondition hold fixed codes of the same form rather than view names. Compare
  /// them only as whole strings and keep each value unchanged, since the code text itself carries
  /// no readable meaning here.
  /// </summary>
  public const string NewContition = "SYST00000004";
  public const string ReCondition = "SYST00000005";
  /// <summary>
  /// Member names such as PurchLocationDetailsView, WHFreightOrderWizardView and
  /// WareCommunicationIssueOrderView are abbreviated differently from their neighbours. Their
  /// values still equal their names, so the abbreviation must be kept exactly.
  /// </summary>
  public const string PendingCertificateWHNavigationView = "PendingCertificateWHNavigationView";
  public const string PurchCloseOrdWizardView = "PurchCloseOrdWizardView";
  public const string CloseOrdSupportingDocumentsAddEditView = "CloseOrdSupportingDocumentsAddEditView";
  public const string AllocateToVesselDialogView = "AllocateToVesselDialogView";
  public const string WHFreightOrderWizardView = "WHFreightOrderWizardView";
  public const string InventoryValueReportDialogView = "InventoryValueReportDialogView";
  public const string HazardousGoodsReportView = "HazardousGoodsReportView";
  public const string ReconcileConsumptionDialogView = "ReconcileConsumptionDialogView";
  public const string SpareListingReportView = "SpareListingReportView";
  /// <summary>
  /// EntMergePurchaseBasketItemView and MergePurchaseBasketWMItemView are separate merge targets,
  /// the first with an "Ent" prefix and the second with "WM" inside the value.
  /// </summary>
  public const string EntMergePurchaseBasketItemView = "EntMergePurchaseBasketItemView";
  public const string MergePurchaseBasketWMItemView = "MergePurchaseBasketWMItemView";
  public const string SearchWarehouseOrderlineView = "SearchWarehouseOrderlineView";
  public const string WHAllocatedVesselView = "WHAllocatedVesselView";
  public const string QtyRequestedByVesselView = "QtyRequestedByVesselView";
  public const string EditTrackingCommentView = "EditTrackingCommentView";
  public const string WarehouseIssueOrderWizardView = "WarehouseIssueOrderWizardView";
  public const string WareCommunicationIssueOrderView = "WareCommunicationIssueOrderView";
  public const string WarehouseVesselOrdersView = "WarehouseVesselOrdersView";
  public const string ProjectCodeAnalysisView = "ProjectCodeAnalysisView";
  public const string WHSpareUsageListReportView = "WHSpareUsageListReportView";
  public const string WarehouseVesOrdByOtherStatusView = "WarehouseVesOrdByOtherStatusView";
  public const string WHSpareUsedListReportView = "WHSpareUsedListReportView";
  public const string ValidateMarketPlaceCatalogView = "ValidateMarketPlaceCatalogView";
  public const string ConfirmMapCatalogueItemToInventoryView = "ConfirmMapCatalogueItemToInventoryView";
  /// <summary>
  /// EntInventoryValueReportDialogView and EntSpareUsageListReportView pair with
  /// InventoryValueReportDialogView and WHSpareUsageListReportView above, using an "Ent" prefix,
  /// which is shorter than the "Entity" prefix used elsewhere.
  /// </summary>
  public const string EntInventoryValueReportDialogView = "EntInventoryValueReportDialogView";
  public const string EntSpareUsageListReportView = "EntSpareUsageListReportView";
  public const string AddEntityServiceLineView = "AddEntityServiceLineView";
  /// <summary>
  /// SelectedUserId is a parameter key whose value equals its name.
  /// </summary>
  public const string SelectedUserId = "SelectedUserId";
  public const string ChangeAccountCodePOView = "ChangeAccountCodePOView";
  public const string ViewLandingFormNavigationView = "ViewLandingFormNavigationView";
  public const string AllOutstandingDeliveriesView = "AllOutstandingDeliveriesView";
  /// <summary>
  /// A new member can be added anywhere, since const fields have no ordering or initialisation
  /// dependence. It needs a value that differs from every other member that consumers distinguish
  /// by text.
  /// </summary>
  public const string MarkAsTASingleSupplierView = "MarkAsTASingleSupplierView";
}
