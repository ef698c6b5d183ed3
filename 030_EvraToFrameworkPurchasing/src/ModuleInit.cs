/*
 * Describes the Purchasing module to its host and registers the module's screens. GetModuleInfo
 * returns a ModuleInfo built from the name "Purchasing", an icon resource key and a false flag.
 * RegisterViews gives each view type to the IModuleService it receives, often together with a view
 * model type, under that same "Purchasing" module name and a string key of its own. The class
 * keeps no fields, and neither override calls the other, so the order they run in is decided
 * outside this class.
 */
namespace EvraTo.Framework.Purchasing
{
    using Common.Model;
    using Common.Model.Icons;
    using Common.Services;
    using Common.ViewModel;
    using View.Start;
    using ViewModel.Start;
    using View.EntityPO;
    using ViewModel.EntityPO;

    // ReSharper disable once UnusedMember.Global
    public class ModuleInit : BaseModuleInit
    {
        #region Overrides of BaseModuleInit

        /// <summary>
        /// A new ModuleInfo is built on every call, because the class has no field in which to keep
        /// one. Being a protected override, it is reached only through BaseModuleInit or a class
        /// derived from this one.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // "Purchasing" here is the same string that every RegisterView call below passes as
            // its first argument, so renaming the module means editing those calls as well. The
            // icon is named by the resource key "PurchasingGeometry" rather than built in code.
            // What the trailing false controls is defined by ModuleInfo, not by this class.
            return new ModuleInfo("Purchasing", new ResourceIcon("PurchasingGeometry"), false);
        }

        #endregion
        #region Overrides of BaseModuleInit

        /// <summary>
        /// The body is a flat sequence of calls with no branches or conditions, so every listed
        /// view is registered each time the method runs and none depends on runtime state. In the
        /// two-type form the second generic argument names the view model; in the one-type form no
        /// view model type is given here. To add a screen, add one more call with a key not already
        /// used in this list.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The key is "PurchasingStartView", not the bare type name StartView. Code that asks
            // for this view by key has to use the prefixed string.
            moduleService.RegisterView<StartView>("Purchasing", "PurchasingStartView");
            // NavItemView is keyed "PurchasingStartItemView", which shares no wording with its
            // type name. Its entity counterpart, registered later, is instead paired with a view
            // model and keyed by its own type name.
            moduleService.RegisterView<NavItemView>("Purchasing", "PurchasingStartItemView");
            // CreateRequisitionView is registered without a view model, while the next line names
            // CreateNewRequisitionViewModel explicitly. Both bare names resolve through the using
            // directives at the top. If either type name appeared in two of the imported
            // namespaces, the file would stop compiling with an ambiguity error.
            moduleService.RegisterView<CreateRequisitionView>("Purchasing", "CreateRequisitionView");
            moduleService.RegisterView<CreateNewRequisitionView, CreateNewRequisitionViewModel>("Purchasing", "CreateNewRequisitionView");
            // A using directive imports only the types declared directly in View.Start,
            // ViewModel.Start, View.EntityPO and ViewModel.EntityPO, never those in their nested
            // namespaces. Types in sub-namespaces such as CreateNewRequisition must therefore be
            // written with a partial path. Each path starting at View or ViewModel is resolved by
            // searching outward from the enclosing namespace.
            moduleService.RegisterView<View.Start.CreateNewRequisition.SearchNewSpareDialogView, ViewModel.Start.CreateNewRequisition.SearchNewSpareDialogViewModel>("Purchasing", "SearchNewSpareDialogView");
            // The service requisition wizard is written bare and registered alone. The component,
            // new-service, supporting-document and previously-serviced pages in the CreateService
            // sub-namespace are each registered as view and view model pairs, in separate calls
            // spread through the list.
            moduleService.RegisterView<CreateServiceRequisitionWizardView>("Purchasing", "CreateServiceRequisitionWizardView");
            moduleService.RegisterView<View.Start.CreateService.AddRequisitionServiceComponentView, ViewModel.Start.CreateService.AddRequisitionServiceComponentViewModel>("Purchasing", "AddRequisitionServiceComponentView");
            moduleService.RegisterView<View.Start.CreateService.ProcurementAddNewServiceView, ViewModel.Start.CreateService.ProcurementAddNewServiceViewModel>("Purchasing", "ProcurementAddNewServiceView");
            // CopyOrderView is the first of several screens, including split, merge and supplier
            // quote, whose keys carry a "Purchasing" prefix that their type names lack. The entity
            // copy wizard on the next line uses its own type name as its key.
            moduleService.RegisterView<CopyOrderView>("Purchasing", "PurchasingCopyOrderView");
            moduleService.RegisterView<View.EntityPO.EntityCopyOrder.CopyEntityOrderWizardView>("Purchasing", "CopyEntityOrderWizardView");
            moduleService.RegisterView<SplitOrderView>("Purchasing", "PurchasingSplitOrderView");
            moduleService.RegisterView<MergeRequisitionView>("Purchasing", "PurchasingMergeRequisitionView");
            // The key drops "Wizard" from the type name SupplierEnterQuoteWizardView, while the
            // entity version on the next line keeps "Wizard" in its key. The code applies no rule
            // that derives one key from the other.
            moduleService.RegisterView<SupplierEnterQuoteWizardView>("Purchasing", "PurchasingSupplierEnterQuoteView");
            moduleService.RegisterView<View.EntityPO.EnterEntitySupplierQuote.EntitySupplierEnterQuoteWizardView>("Purchasing", "EntitySupplierEnterQuoteWizardView");
            moduleService.RegisterView<CreateFreightOrderView>("Purchasing", "CreateFreightOrderView");
            moduleService.RegisterView<View.Start.IssueRFQ.IssueRFQView, ViewModel.Start.IssueRFQ.IssueRFQViewModel>("Purchasing", "IssueRFQView");
            // From here on, a view model's name often does not mirror its view's name.
            // CreateOrderReceiptView is paired with CreateOrderReceiptDialogViewModel, and the
            // next line pairs VesselOrderAddSupplierManuallyView with
            // AttachSupplierNavigationViewModel. The pairing is exactly what the generic arguments
            // say, and renaming either type changes neither its partner nor the key.
            moduleService.RegisterView<View.Start.OrderReceipt.CreateOrderReceiptView, ViewModel.Start.OrderReceipt.CreateOrderReceiptDialogViewModel>("Purchasing", "CreateOrderReceiptView");
            moduleService.RegisterView<View.Start.AttachSupplier.VesselOrderAddSupplierManuallyView, ViewModel.Start.AttachSupplier.AttachSupplierNavigationViewModel>("Purchasing", "VesselOrderAddSupplierManuallyView");
            moduleService.RegisterView<View.EntityPO.Supplier.EntityAttachSupplierDialogView, ViewModel.EntityPO.Supplier.EntityAttachSupplierDialogViewModel>("Purchasing", "EntityAttachSupplierDialogView");
            // This view sits in the ChangeSupplierOrderCurrency namespace and is keyed
            // "ChangeCurrencyView". It is a separate registration from the one keyed
            // "ChangeOrderCurrencyView" further down and from the entity dialog on the next line.
            // Those three similar keys name three different screens.
            moduleService.RegisterView<View.Start.ChangeSupplierOrderCurrency.ChangeCurrencyView, ViewModel.Start.ChangeSupplierOrderCurrency.ChangeCurrencyNavigationViewModel>("Purchasing", "ChangeCurrencyView");
            moduleService.RegisterView<View.EntityPO.Supplier.EntityChangeCurrencyDialogView, ViewModel.EntityPO.Supplier.EntityChangeCurrencyDialogViewModel>("Purchasing", "EntityChangeCurrencyDialogView");
            // The view and its view model have differently ordered names,
            // VesselOrderDetailsEditView and EditOrderDetailsViewModel. The key follows the view.
            moduleService.RegisterView<View.Start.EditOrderDetails.VesselOrderDetailsEditView, ViewModel.Start.EditOrderDetails.EditOrderDetailsViewModel>("Purchasing", "VesselOrderDetailsEditView");
            // This type has no View suffix and is declared in a namespace of the same name, which
            // is why the last segment of its qualified name repeats. The key adds the suffix,
            // giving "EditPurchaseOrderOutstandingAmountView". No view model type is given.
            moduleService.RegisterView<View.Start.EditPurchaseOrderOutstandingAmount.EditPurchaseOrderOutstandingAmount>("Purchasing", "EditPurchaseOrderOutstandingAmountView");
            // The login view and view model from the SubViews namespaces are registered under
            // "OrderAuthoriseLoginView", a key unrelated to their type names. Searching for the
            // type names will not turn up the string other code uses to request this view.
            moduleService.RegisterView<View.Start.SubViews.UserLoginView, ViewModel.Start.SubViewModels.UserLoginViewModel>("Purchasing", "OrderAuthoriseLoginView");
            // IssueOrderView is written with its full path, while IssueOrderWizardView two lines
            // down is written bare. The bare name compiles only because that wizard type is
            // declared directly in one of the imported namespaces.
            moduleService.RegisterView<View.Start.IssueOrder.IssueOrderView>("Purchasing", "IssueOrderView");
            moduleService.RegisterView<View.Start.CreatePart.CreatePartView, ViewModel.Start.CreatePart.CreatePartViewModel>("Purchasing", "CreatePartView");
            moduleService.RegisterView<IssueOrderWizardView>("Purchasing", "IssueOrderWizardView");
            // The view model is AddOrderLineDialogViewModel, singular and with a Dialog suffix,
            // paired with AddOrderLinesView. This SubViews.AddOrderLines namespace is distinct
            // from View.Start.AddOrderLines, which holds the catalogue navigation view registered
            // later.
            moduleService.RegisterView<View.Start.SubViews.AddOrderLines.AddOrderLinesView, ViewModel.Start.SubViewModels.AddOrderLines.AddOrderLineDialogViewModel>("Purchasing", "AddOrderLinesView");
            moduleService.RegisterView<View.Start.AddReason.AddReasonView, ViewModel.Start.AddReason.AddReasonViewModel>("Purchasing", "AddReasonView");
            moduleService.RegisterView<View.Start.CommunicationDialog.CommunicationView, ViewModel.Start.CommunicationDialog.CommunicationViewModel>("Purchasing", "CommunicationView");
            moduleService.RegisterView<View.Start.DeclineQuote.DeclineSupplierQuoteView, ViewModel.Start.DeclineQuote.DeclineSupplierQuoteViewModel>("Purchasing", "DeclineSupplierQuoteView");
            moduleService.RegisterView<View.Start.SubViews.AddFreightOrderCargoView, ViewModel.Start.SubViewModels.AddFreightOrderCargoViewModel>("Purchasing", "AddFreightOrderCargoView");
            moduleService.RegisterView<View.Start.PartCostHistory.PartCostHistoryView, ViewModel.Start.PartCostHistory.PartCostHistoryViewModel>("Purchasing", "PartCostHistoryView");
            // This key, "PurchasingEditDelivery", lacks the trailing "View" that most keys here
            // carry. It also differs from the type EditDeliveryDetailsView, whose view model is
            // EditDeliveryNavigationViewModel. Requests for it must use the string exactly as
            // written here.
            moduleService.RegisterView<View.Start.Summary.EditDeliveryDetailsView, ViewModel.Start.Summary.EditDeliveryNavigationViewModel>("Purchasing", "PurchasingEditDelivery");
            moduleService.RegisterView<View.Start.EditInvoice.EditInvoiceView, ViewModel.Start.EditInvoice.EditInvoiceDialogViewModel>("Purchasing", "EditInvoiceView");
            moduleService.RegisterView<View.Start.FreightDetails.IssueFlightItineraryDialogView, ViewModel.Start.FreightDetails.IssueFlightItineraryDialogViewModel>("Purchasing", "IssueFlightItineraryDialogView");
            // The vessel quote authorisation wizard is registered as a view only. The entity
            // wizard registered later is paired with EntityQuoteAuthorizationWizardViewModel.
            moduleService.RegisterView<View.Start.AuthorizeQuote.QuoteAuthorizationWizardView>("Purchasing", "QuoteAuthorizationWizardView");
            moduleService.RegisterView<View.Start.FreightDetails.FreightDetailsAddEditNavigationView, ViewModel.Start.FreightDetails.FreightDetailsAddEditNavigationViewModel>("Purchasing", "FreightDetailsAddEditNavigationView");
            moduleService.RegisterView<DispatchDirectWizardView>("Purchasing", "DispatchDirectWizardView");
            // The key reads "Details", while both the view and the view model types read "Detail".
            // The string here, not the type names, is what requests must match.
            moduleService.RegisterView<View.Start.AuthorizeQuote.UnQuotedOrderLinesDetailView, ViewModel.Start.AuthorizeQuote.UnQuotedOrderLinesDetailViewModel>("Purchasing", "UnQuotedOrderLinesDetailsView");
            // ChangeOrderStatusView is paired with a view model carrying a Navigation infix. The
            // entity version further down instead carries the infix in both of its type names and
            // its key.
            moduleService.RegisterView<View.Start.ChangeOrderStatus.ChangeOrderStatusView, ViewModel.Start.ChangeOrderStatus.ChangeOrderStatusNavigationViewModel>("Purchasing", "ChangeOrderStatusView");
            moduleService.RegisterView<View.Start.ChangeSupplier.ChangeSupplierView, ViewModel.Start.ChangeSupplier.ChangeSupplierViewModel>("Purchasing", "ChangeSupplierView");
            moduleService.RegisterView<View.Start.MarkSupplierOrderTH.MarkSupplierOrderTHView, ViewModel.Start.MarkSupplierOrderTH.MarkSupplierOrderTHViewModel>("Purchasing", "MarkSupplierOrderTHView");
            moduleService.RegisterView<View.Start.SendMemoToSupplier.SendMemoToSupplierView, ViewModel.Start.SendMemoToSupplier.SendMemoToSupplierViewModel>("Purchasing", "SendMemoToSupplierView");
            moduleService.RegisterView<View.Start.ReIssueFreightOrder.ReIssueFreightOrderView, ViewModel.Start.ReIssueFreightOrder.ReIssueFreightOrderViewModel>("Purchasing", "ReIssueFreightOrderView");
            moduleService.RegisterView<View.Start.ChangeOrderCurrency.ChangeOrderCurrencyView, ViewModel.Start.ChangeOrderCurrency.ChangeOrderCurrencyViewModel>("Purchasing", "ChangeOrderCurrencyView");
            moduleService.RegisterView<View.Start.CreateService.CreateServiceSupportingDocumentsAddEditView, ViewModel.Start.CreateService.CreateServiceSupportingDocumentsAddEditViewModel>("Purchasing", "CreateServiceSupportingDocumentsAddEditView");
            // The overview and logistic views are written bare and registered without view models,
            // so both must be declared directly in one of the imported namespaces.
            moduleService.RegisterView<ProcurementOverviewView>("Purchasing", "ProcurementOverviewView");
            moduleService.RegisterView<ProcurementLogisticView>("Purchasing", "ProcurementLogisticView");
            moduleService.RegisterView<View.Start.SubViews.SupplierNotesDetailView, ViewModel.Start.SubViewModels.SupplierNotesDetailViewModel>("Purchasing", "SupplierNotesDetailView");
            moduleService.RegisterView<View.EntityPO.Supplier.EntitySupplierNotesDetailView, ViewModel.EntityPO.Supplier.EntitySupplierNotesDetailViewModel>("Purchasing", "EntitySupplierNotesDetailView");
            // The VesselOwnerPartSearch registrations are not contiguous. The outstanding orders,
            // part location and spare component views of the same namespace come several calls
            // later. The registration calls contain no grouping that has to stay together.
            moduleService.RegisterView<View.Start.VesselOwnerPartSearch.VesselOwnerPartSearchView, ViewModel.Start.VesselOwnerPartSearch.VesselOwnerPartSearchViewModel>("Purchasing", "VesselOwnerPartSearchView");
            // The smart split wizard is written bare and registered alone, and it is keyed
            // differently from SplitOrderView's "PurchasingSplitOrderView". The two page views
            // that follow are pairs from the SmartSplitOrder sub-namespaces.
            moduleService.RegisterView<SmartSplitOrderWizardView>("Purchasing", "SmartSplitOrderWizardView");
            moduleService.RegisterView<View.Start.SmartSplitOrder.SplitOrderAddOrderLinesView, ViewModel.Start.SmartSplitOrder.SplitOrderAddOrderLinesViewModel>("Purchasing", "SplitOrderAddOrderLinesView");
            moduleService.RegisterView<View.Start.SmartSplitOrder.SplitOrderMoveOrderLinesView, ViewModel.Start.SmartSplitOrder.SplitOrderMoveOrderLinesViewModel>("Purchasing", "SplitOrderMoveOrderLinesView");
            moduleService.RegisterView<View.Start.CreateService.ProcurementPreviouslyServicedView, ViewModel.Start.CreateService.ProcurementPreviouslyServicedViewModel>("Purchasing", "ProcurementPreviouslyServicedView");
            // This namespace is spelled AuthoriseOrder, while the quote screens use
            // AuthorizeQuote. Both spellings exist as separate namespaces, and each qualified path
            // must use the spelling of its own namespace.
            moduleService.RegisterView<View.Start.AuthoriseOrder.RejectClientOrderView, ViewModel.Start.AuthoriseOrder.RejectClientOrderViewModel>("Purchasing", "RejectClientOrderView");
            moduleService.RegisterView<View.Start.RequestInformation.RequestInformationNavigationView, ViewModel.Start.RequestInformation.RequestInformationNavigationViewModel>("Purchasing", "RequestInformationNavigationView");
            moduleService.RegisterView<View.Start.VesselOwnerPartSearch.OutstandingPurchaseOrdersView, ViewModel.Start.VesselOwnerPartSearch.OutstandingPurchaseOrdersViewModel>("Purchasing", "OutstandingPurchaseOrdersView");
            moduleService.RegisterView<View.Start.VesselOwnerPartSearch.VesselOwnerPartLocationView, ViewModel.Start.VesselOwnerPartSearch.VesselOwnerPartLocationViewModel>("Purchasing", "VesselOwnerPartLocationView");
            moduleService.RegisterView<View.Start.VesselOwnerPartSearch.SparePartComponentView, ViewModel.Start.VesselOwnerPartSearch.SparePartComponentViewModel>("Purchasing", "SparePartComponentView");
            moduleService.RegisterView<View.Start.ViewSupplierQuote.ViewSupplierQuoteWizardView, ViewModel.Start.ViewSupplierQuote.ViewSupplierQuoteWizardViewModel>("Purchasing", "ViewSupplierQuoteWizardView");
            moduleService.RegisterView<View.EntityPO.ViewEntitySupplierQuote.ViewEntitySupplierQuoteWizardView, ViewModel.EntityPO.ViewEntitySupplierQuote.ViewEntitySupplierQuoteWizardViewModel>("Purchasing", "ViewEntitySupplierQuoteWizardView");
            moduleService.RegisterView<View.Start.AddOrderLines.AddFromCatalogNavigationView, ViewModel.Start.AddOrderLines.AddFromCatalogNavigationViewModel>("Purchasing", "AddFromCatalogNavigationView");
            moduleService.RegisterView<View.Start.SubViews.DownloadMDDocumentsDialogView, ViewModel.Start.SubViewModels.DownloadMDDocumentsDialogViewModel>("Purchasing", "DownloadMDDocumentsDialogView");
            // These report registrations use bare names for both view and view model. Each of
            // those types must therefore exist exactly once across the imported namespaces. The
            // entries interleaved with them are written qualified because they live in SubViews
            // namespaces.
            moduleService.RegisterView<BuyersVolumeReportView, BuyersVolumeReportViewModel>("Purchasing", "BuyersVolumeReportView");
            moduleService.RegisterView<TimelineRequisitionReportView, TimelineRequisitionReportViewModel>("Purchasing", "TimelineRequisitionReportView");
            moduleService.RegisterView<VesSpendAnalysisReportView, VesSpendAnalysisReportViewModel>("Purchasing", "VesSpendAnalysisReportView");
            moduleService.RegisterView<UrgentOrdersReportDialogView, UrgentOrdersReportDialogViewModel>("Purchasing", "UrgentOrdersReportDialogView");
            moduleService.RegisterView<View.Start.SubViews.OrderSDocAndMDNavigationView, ViewModel.Start.SubViewModels.OrderSDocAndMDNavigationViewModel>("Purchasing", "OrderSDocAndMDNavigationView");
            moduleService.RegisterView<QuotationMonitoringReportView, QuotationMonitoringReportViewModel>("Purchasing", "QuotationMonitoringReportView");
            moduleService.RegisterView<View.Start.PrintQuote.PrintSupplierQuoteView, ViewModel.Start.PrintQuote.PrintSupplierQuoteViewModel>("Purchasing", "PrintSupplierQuoteView");
            moduleService.RegisterView<View.Start.MultiVesCopyOrder.MultiVesCopyOrderView, ViewModel.Start.MultiVesCopyOrder.MultiVesCopyOrderViewModel>("Purchasing", "MultiVesCopyOrderView");
            // The types and the key use a lowercase "of" in ReturnofGoodsStart, while the
            // namespace segment is ReturnOfGoods. C# names are case-sensitive, so each part keeps
            // its own casing.
            moduleService.RegisterView<View.Start.ReturnOfGoods.ReturnofGoodsStartView, ViewModel.Start.ReturnOfGoods.ReturnofGoodsStartViewModel>("Purchasing", "ReturnofGoodsStartView");
            moduleService.RegisterView<View.Start.ReturnOfGoods.RetainAndUsedOrScrappedView, ViewModel.Start.ReturnOfGoods.RetainAndUsedOrScrappedViewModel>("Purchasing", "RetainAndUsedOrScrappedView");
            // The receipt-of-order screens use keys beginning "Purch", or "ReceiptOfOrd" for
            // supporting documents. These are the same as their view type names, not the namespace
            // name.
            moduleService.RegisterView<View.Start.ReceiptOfOrder.PurchLocationDetailsView, ViewModel.Start.ReceiptOfOrder.PurchLocationDetailsViewModel>("Purchasing", "PurchLocationDetailsView");
            moduleService.RegisterView<View.Start.ReceiptOfOrder.PurchSetDefaultLocationView, ViewModel.Start.ReceiptOfOrder.PurchSetDefaultLocationViewModel>("Purchasing", "PurchSetDefaultLocationView");
            moduleService.RegisterView<View.Start.ReceiptOfOrder.ReceiptOfOrdSupportingDocumentsAddEditView, ViewModel.Start.ReceiptOfOrder.ReceiptOfOrdSupportingDocumentsAddEditViewModel>("Purchasing", "ReceiptOfOrdSupportingDocumentsAddEditView");
            moduleService.RegisterView<View.Start.ReceiptOfOrder.AddGoodsReceiptOfOrderWizardView, ViewModel.Start.ReceiptOfOrder.AddGoodsReceiptOfOrderWizardViewModel>("Purchasing", "AddGoodsReceiptOfOrderWizardView");
            moduleService.RegisterView<View.Start.ReceiptOfOrder.PurchOrderConfirmationView, ViewModel.Start.ReceiptOfOrder.PurchOrderConfirmationViewModel>("Purchasing", "PurchOrderConfirmationView");
            moduleService.RegisterView<View.Start.TransferOrder.PendingCertificate.PendingCertificateWHNavigationView, ViewModel.Start.TransferOrder.PendingCertificate.PendingCertificateWHNavigationViewModel>("Purchasing", "PendingCertificateWHNavigationView");
            moduleService.RegisterView<View.Start.CloseOrder.PurchCloseOrdWizardView, ViewModel.Start.CloseOrder.PurchCloseOrdWizardViewModel>("Purchasing", "PurchCloseOrdWizardView");
            moduleService.RegisterView<View.Start.CloseOrder.CloseOrdSupportingDocumentsAddEditView, ViewModel.Start.CloseOrder.CloseOrdSupportingDocumentsAddEditViewModel>("Purchasing", "CloseOrdSupportingDocumentsAddEditView");
            // Only the buyers overview itself is given a view model. The widget views registered
            // after it, up to the invoices and exchange rate widget, are registered as views
            // alone.
            moduleService.RegisterView<View.Start.BuyersOverview.BuyersOverviewView, ViewModel.Start.BuyersOverview.BuyersOverviewViewModel>("Purchasing", "BuyersOverviewView");
            moduleService.RegisterView<View.Start.BuyersOverview.ManagerOutstandingOrdersWidgetView>("Purchasing", "ManagerOutstandingOrdersWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.BuyerOutstandingOrdersWidgetView>("Purchasing", "BuyerOutstandingOrdersWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.ManagerOrderInProgressWidgetView>("Purchasing", "ManagerOrderInProgressWidgetView");
            // The key has "Orders", while the type BuyerOrderInProgressWidgetView has "Order". The
            // manager widget just above uses "Order" in both its type and its key.
            moduleService.RegisterView<View.Start.BuyersOverview.BuyerOrderInProgressWidgetView>("Purchasing", "BuyerOrdersInProgressWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.PurchasingMemosWidgetView>("Purchasing", "PurchasingMemosWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.PurchasingOnHoldOrdersWidgetView>("Purchasing", "PurchasingOnHoldOrdersWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.SuperintendentProcurementWidgetView>("Purchasing", "SuperintendentProcurementWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.PositionListPurchasingWidgetView>("Purchasing", "PositionListPurchasingWidgetView");
            moduleService.RegisterView<View.Start.BuyersOverview.CmpInvoicesAndExchRateWidgetView>("Purchasing", "CmpInvoicesAndExchRateWidgetView");
            moduleService.RegisterView<View.Start.CommonDocuments.SupplierQuoteDocumentNavigationView, ViewModel.Start.CommonDocuments.SupplierQuoteDocumentNavigationViewModel>("Purchasing", "SupplierQuoteDocumentNavigationView");
            moduleService.RegisterView<View.Start.BuyersOverview.OrderSummaryDialogView, ViewModel.Start.BuyersOverview.OrderSummaryDialogViewModel>("Purchasing", "OrderSummaryDialogView");
            moduleService.RegisterView<View.Start.MaterialPlanning.MaterialPlanningSparesNavigationView, ViewModel.Start.MaterialPlanning.MaterialPlanningSparesNavigationViewModel>("Purchasing", "MaterialPlanningSparesNavigationView");
            moduleService.RegisterView<View.Start.MaterialPlanning.MaterialPlanningPendingOrdersNavigationView, ViewModel.Start.MaterialPlanning.MaterialPlanningPendingOrdersNavigationViewModel>("Purchasing", "MaterialPlanningPendingOrdersNavigationView");
            moduleService.RegisterView<View.Start.MaterialPlanning.SpareUsageHistoryNavigationView, ViewModel.Start.MaterialPlanning.SpareUsageHistoryNavigationViewModel>("Purchasing", "SpareUsageHistoryNavigationView");
            moduleService.RegisterView<View.Start.LeavingMgmtOverview.LeavingMgmtVesselsNavigationView, ViewModel.Start.LeavingMgmtOverview.LeavingMgmtVesselsNavigationViewModel>("Purchasing", "LeavingMgmtVesselsNavigationView");
            moduleService.RegisterView<View.Start.TransferOrder.TransferOrderNavigationView, ViewModel.Start.TransferOrder.TransferOrderNavigationViewModel>("Purchasing", "TransferOrderNavigationView");
            moduleService.RegisterView<View.Start.TransferManagementOrders.TransferManagementOrdersNavigationView, ViewModel.Start.TransferManagementOrders.TransferManagementOrdersNavigationViewModel>("Purchasing", "TransferManagementOrdersNavigationView");
            moduleService.RegisterView<View.Start.IncoTerms.ViewIncoTermNavigationView, ViewModel.Start.IncoTerms.ViewIncoTermNavigationViewModel>("Purchasing", "ViewIncoTermNavigationView");
            // A run of entity procurement registrations starts here and continues through the
            // catalogue order line view. Many of them parallel earlier Start screens, but with
            // separate types and with "Entity" in each key, which keeps them apart from the Start
            // variants.
            moduleService.RegisterView<View.EntityPO.EntityProcurementStartView, ViewModel.EntityPO.EntityProcurementStartViewModel>("Purchasing", "EntityProcurementStartView");
            moduleService.RegisterView<View.EntityPO.EditOrderDetail.EditEntityOrderDetailNavigationView, ViewModel.EntityPO.EditOrderDetail.EditEntityOrderDetailNavigationViewModel>("Purchasing", "EditEntityOrderDetailNavigationView");
            moduleService.RegisterView<View.EntityPO.OrderDetailReport.EntityOrderDetailsReportView, ViewModel.EntityPO.OrderDetailReport.EntityOrderDetailsReportViewModel>("Purchasing", "EntityOrderDetailsReportView");
            moduleService.RegisterView<View.EntityPO.EntityAddReason.EntityAddReasonNavigationView, ViewModel.EntityPO.EntityAddReason.EntityAddReasonNavigationViewModel>("Purchasing", "EntityAddReasonNavigationView");
            // Both type names and the key spell "Naivgation" identically. A rename would have to
            // change the declarations and this key string together for them to stay in step.
            moduleService.RegisterView<View.EntityPO.NotesAttachment.EntityPOSupportingDocNaivgationView, ViewModel.EntityPO.NotesAttachment.EntityPOSupportingDocNaivgationViewModel>("Purchasing", "EntityPOSupportingDocNaivgationView");
            moduleService.RegisterView<View.EntityPO.CreateRequisition.CreateEntityRequisitionWizardView, ViewModel.EntityPO.CreateRequisition.CreateEntityRequisitionWizardViewModel>("Purchasing", "CreateEntityRequisitionWizardView");
            // Unlike NavItemView near the top, the entity nav item is registered with a view model
            // type.
            moduleService.RegisterView<View.EntityPO.EntityProcurementNavItemView, ViewModel.EntityPO.EntityProcurementNavItemViewModel>("Purchasing", "EntityProcurementNavItemView");
            moduleService.RegisterView<View.EntityPO.ComponentHierarchy.EntityComponentHierarchyNavigationView, ViewModel.EntityPO.ComponentHierarchy.EntityComponentHierarchyNavigationViewModel>("Purchasing", "EntityComponentHierarchyNavigationView");
            moduleService.RegisterView<View.EntityPO.DeclineQuote.DeclineEntitySupplierQuoteView, ViewModel.EntityPO.DeclineQuote.DeclineEntitySupplierQuoteViewModel>("Purchasing", "DeclineEntitySupplierQuoteView");
            moduleService.RegisterView<View.EntityPO.AddOrderLines.AddEntityOrderLinesNavigationView, ViewModel.EntityPO.AddOrderLines.AddEntityOrderLinesNavigationViewModel>("Purchasing", "AddEntityOrderLinesNavigationView");
            moduleService.RegisterView<View.EntityPO.AuthorizeQuote.EntityQuoteAuthorizationWizardView, ViewModel.EntityPO.AuthorizeQuote.EntityQuoteAuthorizationWizardViewModel>("Purchasing", "EntityQuoteAuthorizationWizardView");
            moduleService.RegisterView<View.EntityPO.AuthorizeQuote.UnQuotedEntityOrderLinesDetailView, ViewModel.EntityPO.AuthorizeQuote.UnQuotedEntityOrderLinesDetailViewModel>("Purchasing", "UnQuotedEntityOrderLinesDetailView");
            // The namespace here is IssueRFQ on the entity side, with Rfq used only in the type
            // names and key. The Start screen uses IssueRFQ throughout. Case-sensitivity makes
            // these distinct names.
            moduleService.RegisterView<View.EntityPO.IssueRFQ.EntityIssueRfqNavigationView, ViewModel.EntityPO.IssueRFQ.EntityIssueRfqNavigationViewModel>("Purchasing", "EntityIssueRfqNavigationView");
            moduleService.RegisterView<View.EntityPO.SendMemoToEntitySuppliers.SendMemoToEntitySupplierView, ViewModel.EntityPO.SendMemoToEntitySuppliers.SendMemoToEntitySupplierViewModel>("Purchasing", "SendMemoToEntitySupplierView");
            moduleService.RegisterView<View.EntityPO.IssueOrder.EntityIssueOrderView, ViewModel.EntityPO.IssueOrder.EntityIssueOrderViewModel>("Purchasing", "EntityIssueOrderView");
            moduleService.RegisterView<View.EntityPO.IssueOrder.EntityIssueOrderWizardView, ViewModel.EntityPO.IssueOrder.EntityIssueOrderWizardViewModel>("Purchasing", "EntityIssueOrderWizardView");
            moduleService.RegisterView<View.EntityPO.Summary.EditEntityDeliveryDetailsView, ViewModel.EntityPO.Summary.EditEntityDeliveryDetailsViewModel>("Purchasing", "EditEntityDeliveryDetailsView");
            moduleService.RegisterView<View.EntityPO.CommunicationDialog.EntityCommunicationNavigationView, ViewModel.EntityPO.CommunicationDialog.EntityCommunicationNavigationViewModel>("Purchasing", "EntityCommunicationNavigationView");
            moduleService.RegisterView<View.EntityPO.OrderReceipt.CreateEntityOrderReceiptView, ViewModel.EntityPO.OrderReceipt.CreateEntityOrderReceiptViewModel>("Purchasing", "CreateEntityOrderReceiptView");
            moduleService.RegisterView<View.EntityPO.ChangeOrderStatus.ChangeEntityOrderStatusNavigationView, ViewModel.EntityPO.ChangeOrderStatus.ChangeEntityOrderStatusNavigationViewModel>("Purchasing", "ChangeEntityOrderStatusNavigationView");
            moduleService.RegisterView<View.EntityPO.EditEntityPOOutstandingAmount.EditEntityPOOutstandingAmountView, ViewModel.EntityPO.EditEntityPOOutstandingAmount.EditEntityPOOutstandingAmountViewModel>("Purchasing", "EditEntityPOOutstandingAmountView");
            moduleService.RegisterView<View.EntityPO.ChangeOrderCurrency.ChangeEntityOrderCurrencyView, ViewModel.EntityPO.ChangeOrderCurrency.ChangeEntityOrderCurrencyViewModel>("Purchasing", "ChangeEntityOrderCurrencyView");
            // The view model namespace is spelled ChangeSuppplier, while the view's is
            // ChangeSupplier. Each qualified name has to match its own declaration exactly, so
            // this line must keep both spellings as they are.
            moduleService.RegisterView<View.EntityPO.ChangeSupplier.EntityChangeSupplierView, ViewModel.EntityPO.ChangeSuppplier.EntityChangeSupplierViewModel>("Purchasing", "EntityChangeSupplierView");
            moduleService.RegisterView<View.EntityPO.EditInvoice.EditEntityInvoiceDialogView, ViewModel.EntityPO.EditInvoice.EditEntityInvoiceDialogViewModel>("Purchasing", "EditEntityInvoiceDialogView");
            moduleService.RegisterView<View.EntityPO.EntityProcurementOverviewView, ViewModel.EntityPO.EntityProcurementOverviewViewModel>("Purchasing", "EntityProcurementOverviewView");
            moduleService.RegisterView<View.EntityPO.CreatePart.EntityCreatePartView, ViewModel.EntityPO.CreatePart.EntityCreatePartViewModel>("Purchasing", "EntityCreatePartView");
            moduleService.RegisterView<View.EntityPO.AddOrderLines.AddEntityOrderLinesCatalogueView, ViewModel.EntityPO.AddOrderLines.AddEntityOrderLinesCatalogueViewModel>("Purchasing", "AddEntityOrderLinesCatalogueView");
            // These two Start screens fall in the middle of the entity registrations. Placement
            // within the list carries no grouping in the code itself.
            moduleService.RegisterView<View.Start.MovementHistory.MovementHistoryView, ViewModel.Start.MovementHistory.MovementHistoryViewModel>("Purchasing", "MovementHistoryView");
            moduleService.RegisterView<View.Start.WareHouse.WarehouseNavigationView, ViewModel.Start.WareHouse.WarehouseNavigationViewModel>("Purchasing", "WarehouseNavigationView");
            // EntityInventory is not imported by any using directive, so every type from it is
            // written with its path from View or ViewModel.
            moduleService.RegisterView<View.EntityInventory.Spares.EntitySparesView, ViewModel.EntityInventory.Spares.EntitySparesViewModel>("Purchasing", "EntitySparesView");
            moduleService.RegisterView<View.EntityPO.CreateServiceReq.CreateEntityServiceRequisitionWizardView, ViewModel.EntityPO.CreateServiceReq.CreateEntityServiceRequisitionWizardViewModel>("Purchasing", "CreateEntityServiceRequisitionWizardView");
            moduleService.RegisterView<View.EntityPO.CreateServiceReq.AddNewEntityServiceNavigationView, ViewModel.EntityPO.CreateServiceReq.AddNewEntityServiceNavigationViewModel>("Purchasing", "AddNewEntityServiceNavigationView");
            // The view sits in a Shared namespace and its view model in SharedClasses. The same
            // split appears for the order line attachment and order confirmation pairs further
            // down.
            moduleService.RegisterView<View.EntityPO.Shared.EntityServiceAddEditAttachmentDialogView, ViewModel.EntityPO.SharedClasses.EntityServiceAddEditAttachmentDialogViewModel>("Purchasing", "EntityServiceAddEditAttachmentDialogView");
            moduleService.RegisterView<View.EntityInventory.Spares.FindSpares.FindEntitySparePartView, ViewModel.EntityInventory.Spares.FindSpares.FindEntitySparePartViewModel>("Purchasing", "FindEntitySparePartView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.AddEditEntitySparesView, ViewModel.EntityInventory.Spares.AddEditSpares.AddEditEntitySparesViewModel>("Purchasing", "AddEditEntitySparesView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.MapEntityComponentView, ViewModel.EntityInventory.Spares.AddEditSpares.MapEntityComponentViewModel>("Purchasing", "MapEntityComponentView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.DuplicateEntitySpareDetailView, ViewModel.EntityInventory.Spares.AddEditSpares.DuplicateEntitySpareDetailViewModel>("Purchasing", "DuplicateEntitySpareDetailView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.EntitySparePendingOrderView, ViewModel.EntityInventory.Spares.AddEditSpares.EntitySparePendingOrderViewModel>("Purchasing", "EntitySparePendingOrderView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.EntityPartPurchaseReceiptDialogView, ViewModel.EntityInventory.Spares.AddEditSpares.EntityPartPurchaseReceiptDialogViewModel>("Purchasing", "EntityPartPurchaseReceiptDialogView");
            // These report types and keys use the abbreviation Ent rather than Entity. The key is
            // the type name as written.
            moduleService.RegisterView<View.EntityInventory.Spares.Reports.EntInventoryValueReportDialogView, ViewModel.EntityInventory.Spares.Reports.EntInventoryValueReportDialogViewModel>("Purchasing", "EntInventoryValueReportDialogView");
            moduleService.RegisterView<View.EntityInventory.Spares.Reports.EntSpareUsageListReportView, ViewModel.EntityInventory.Spares.Reports.EntSpareUsageListReportViewModel>("Purchasing", "EntSpareUsageListReportView");
            moduleService.RegisterView<View.EntityPO.ReceiptOfOrder.EntityReceiptOfOrderWizardView, ViewModel.EntityPO.ReceiptOfOrder.EntityReceiptOfOrderWizardViewModel>("Purchasing", "EntityReceiptOfOrderWizardView");
            moduleService.RegisterView<View.EntityPO.ReceiptOfOrder.ReceiptLocationDetailNavigationView, ViewModel.EntityPO.ReceiptOfOrder.ReceiptLocationDetailNavigationViewModel>("Purchasing", "ReceiptLocationDetailNavigationView");
            moduleService.RegisterView<View.EntityPO.Shared.EntityOrderLineAttachmentDialogView, ViewModel.EntityPO.SharedClasses.EntityOrderLineAttachmentDialogViewModel>("Purchasing", "EntityOrderLineAttachmentDialogView");
            moduleService.RegisterView<View.EntityPO.Shared.EntityOrderConfirmationView, ViewModel.EntityPO.SharedClasses.EntityOrderConfirmationViewModel>("Purchasing", "EntityOrderConfirmationView");
            moduleService.RegisterView<View.EntityPO.CloseEntityOrder.CloseEntityOrderNavigationView, ViewModel.EntityPO.CloseEntityOrder.CloseEntityOrderNavigationViewModel>("Purchasing", "CloseEntityOrderNavigationView");
            moduleService.RegisterView<View.EntityPO.ReceivedCertificate.ReceivedCertificateNavigationView, ViewModel.EntityPO.ReceivedCertificate.ReceivedCertificateNavigationViewModel>("Purchasing", "ReceivedCertificateNavigationView");
            moduleService.RegisterView<View.EntityPO.RollbackReceipt.EntityRollbackReceiptNavigationView, ViewModel.EntityPO.RollbackReceipt.EntityRollbackReceiptNavigationViewModel>("Purchasing", "EntityRollbackReceiptNavigationView");
            moduleService.RegisterView<View.Start.LeavingMgmtOverview.LeftTree.LeavingMgmtVesselLookupDialogView, ViewModel.Start.LeavingMgmtOverview.LeftTree.LeavingMgmtVesselLookupDialogViewModel>("Purchasing", "LeavingMgmtVesselLookupDialogView");
            moduleService.RegisterView<View.Start.ReturnOfGoods.LandingForm.ROGAddLandingFormDialogView, ViewModel.Start.ReturnOfGoods.LandingForm.ROGAddLandingFormDialogViewModel>("Purchasing", "ROGAddLandingFormDialogView");
            moduleService.RegisterView<View.Start.ReturnOfGoods.LandingForm.LandingFormCommunicationView, ViewModel.Start.ReturnOfGoods.LandingForm.LandingFormCommunicationViewModel>("Purchasing", "LandingFormCommunicationView");
            moduleService.RegisterView<View.EntityInventory.Spares.StockMovement.InvMovInOutDialogView, ViewModel.EntityInventory.Spares.StockMovement.InvMovInOutDialogViewModel>("Purchasing", "InvMovInOutDialogView");
            // SearchSpareDialogView comes from the CreateRequisition namespace. Its key differs
            // only by "New" from SearchNewSpareDialogView, registered near the top from
            // CreateNewRequisition.
            moduleService.RegisterView<View.Start.CreateRequisition.SearchSpareDialogView, ViewModel.Start.CreateRequisition.SearchSpareDialogViewModel>("Purchasing", "SearchSpareDialogView");
            moduleService.RegisterView<View.Start.WHReceiveOrder.ReceiveOrderWizardView, ViewModel.Start.WHReceiveOrder.ReceiveOrderWizardViewModel>("Purchasing", "ReceiveOrderWizardView");
            // The view sits directly in ReturnOfGoods, while its view model is one level deeper,
            // in ReturnOfGoods.LandingForm.
            moduleService.RegisterView<View.Start.ReturnOfGoods.ContactSupplierDialogView, ViewModel.Start.ReturnOfGoods.LandingForm.ContactSupplierDialogViewModel>("Purchasing", "ContactSupplierDialogView");
            moduleService.RegisterView<View.Start.TransferOrder.AddToPurchaseBasket.AddToPurchaseBasketWMDialogView, ViewModel.Start.TransferOrder.AddToPurchaseBasket.AddToPurchaseBasketWMDialogViewModel>("Purchasing", "AddToPurchaseBasketWMDialogView");
            moduleService.RegisterView<View.Start.TransferOrder.AddToPurchaseBasket.PurchaseBasketWMNavigationView, ViewModel.Start.TransferOrder.AddToPurchaseBasket.PurchaseBasketWMNavigationViewModel>("Purchasing", "PurchaseBasketWMNavigationView");
            moduleService.RegisterView<View.Start.TransferOrder.CreateRequisition.CreatePurchBasketRequisitionView, ViewModel.Start.TransferOrder.CreateRequisition.CreatePurchBasketRequisitionViewModel>("Purchasing", "CreatePurchBasketRequisitionView");
            moduleService.RegisterView<View.Start.TransferOrder.AllocateToVessel.AllocateToVesselDialogView, ViewModel.Start.TransferOrder.AllocateToVessel.AllocateToVesselDialogViewModel>("Purchasing", "AllocateToVesselDialogView");
            // The warehouse freight order wizard is a separate registration from
            // CreateFreightOrderView, with its own paired view model.
            moduleService.RegisterView<View.Start.WHFreightOrder.WHFreightOrderWizardView, ViewModel.Start.WHFreightOrder.WHFreightOrderWizardViewModel>("Purchasing", "WHFreightOrderWizardView");
            // These report types live in View.Start.Reports, a sub-namespace not covered by the
            // using directives. That is why they are qualified, unlike the bare report
            // registrations earlier.
            moduleService.RegisterView<View.Start.Reports.InventoryValueReportDialogView, ViewModel.Start.Reports.InventoryValueReportDialogViewModel>("Purchasing", "InventoryValueReportDialogView");
            moduleService.RegisterView<View.Start.Reports.HazardousGoodsReportView, ViewModel.Start.Reports.HazardousGoodsReportViewModel>("Purchasing", "HazardousGoodsReportView");
            moduleService.RegisterView<View.Start.TransferOrder.ReconcileConsumption.ReconcileConsumptionDialogView, ViewModel.Start.TransferOrder.ReconcileConsumption.ReconcileConsumptionDialogViewModel>("Purchasing", "ReconcileConsumptionDialogView");
            moduleService.RegisterView<View.Start.Reports.SpareListingReportView, ViewModel.Start.Reports.SpareListingReportViewModel>("Purchasing", "SpareListingReportView");
            // The entity merge screen and the warehouse merge screen on the next line come from
            // different namespaces and have different keys, Ent and WM.
            moduleService.RegisterView<View.EntityInventory.Spares.AddToPurchaseBasket.EntMergePurchaseBasketItemView, ViewModel.EntityInventory.Spares.AddToPurchaseBasket.EntMergePurchaseBasketItemViewModel>("Purchasing", "EntMergePurchaseBasketItemView");
            moduleService.RegisterView<View.Start.TransferOrder.AddToPurchaseBasket.MergePurchaseBasketWMItemView, ViewModel.Start.TransferOrder.AddToPurchaseBasket.MergePurchaseBasketWMItemViewModel>("Purchasing", "MergePurchaseBasketWMItemView");
            moduleService.RegisterView<View.Start.TransferOrder.SearchWarehouse.SearchWarehouseOrderlineView, ViewModel.Start.TransferOrder.SearchWarehouse.SearchWarehouseOrderlineViewModel>("Purchasing", "SearchWarehouseOrderlineView");
            // The view model namespace here is AllocatedVessl, while the view's is
            // AllocatedVessel. The WarehouseVesOrdByOtherStatus pair uses AllocatedVessel for
            // both, so each path follows its own declaration.
            moduleService.RegisterView<View.Start.TransferOrder.AllocatedVessel.WHAllocatedVesselView, ViewModel.Start.TransferOrder.AllocatedVessl.WHAllocatedVesselViewModel>("Purchasing", "WHAllocatedVesselView");
            moduleService.RegisterView<View.Start.TransferOrder.RequiredByVessel.QtyRequestedByVesselView, ViewModel.Start.TransferOrder.RequiredByVessel.QtyRequestedByVesselViewModel>("Purchasing", "QtyRequestedByVesselView");
            moduleService.RegisterView<View.Start.TrackingEditComment.EditTrackingCommentView, ViewModel.Start.TrackingEditComment.EditTrackingCommentViewModel>("Purchasing", "EditTrackingCommentView");
            // The warehouse issue order wizard is registered without a view model. The
            // communication view on the next line, from the same namespace, is registered as a
            // pair.
            moduleService.RegisterView<View.Start.WarehouseIssueOrder.WarehouseIssueOrderWizardView>("Purchasing", "WarehouseIssueOrderWizardView");
            moduleService.RegisterView<View.Start.WarehouseIssueOrder.WareCommunicationIssueOrderView, ViewModel.Start.WarehouseIssueOrder.WareCommunicationIssueOrderViewModel>("Purchasing", "WareCommunicationIssueOrderView");
            moduleService.RegisterView<View.Start.TransferOrder.WarehouseVesselOrdersView, ViewModel.Start.TransferOrder.WarehouseVesselOrdersViewModel>("Purchasing", "WarehouseVesselOrdersView");
            moduleService.RegisterView<View.Start.ProjectCodeAnalysis.ProjectCodeAnalysisView, ViewModel.Start.ProjectCodeAnalysis.ProjectCodeAnalysisViewModel>("Purchasing", "ProjectCodeAnalysisView");
            moduleService.RegisterView<View.Start.TransferOrder.WarehouseReport.WHSpareUsageListReportView, ViewModel.Start.TransferOrder.WarehouseReport.WHSpareUsageListReportViewModel>("Purchasing", "WHSpareUsageListReportView");
            moduleService.RegisterView<View.Start.TransferOrder.AllocatedVessel.WarehouseVesOrdByOtherStatusView, ViewModel.Start.TransferOrder.AllocatedVessel.WarehouseVesOrdByOtherStatusViewModel>("Purchasing", "WarehouseVesOrdByOtherStatusView");
            moduleService.RegisterView<View.Start.TransferOrder.WarehouseReport.WHSpareUsedListReportView, ViewModel.Start.TransferOrder.WarehouseReport.WHSpareUsedListReportViewModel>("Purchasing", "WHSpareUsedListReportView");
            // The two catalogue screens here are registered as pairs from CreateRequisition, the
            // same namespace as the spare search dialog. Their keys follow their view type names.
            moduleService.RegisterView<View.Start.CreateRequisition.ValidateMarketPlaceCatalogView, ViewModel.Start.CreateRequisition.ValidateMarketPlaceCatalogViewModel>("Purchasing", "ValidateMarketPlaceCatalogView");
            moduleService.RegisterView<View.Start.CreateRequisition.ConfirmMapCatalogueItemToInventoryView, ViewModel.Start.CreateRequisition.ConfirmMapCatalogueItemToInventoryViewModel>("Purchasing", "ConfirmMapCatalogueItemToInventoryView");
            moduleService.RegisterView<View.EntityInventory.Spares.AddEditSpares.EntitySparePendingSalesOrderView, ViewModel.EntityInventory.Spares.AddEditSpares.EntitySparePendingSalesOrderViewModel>("Purchasing", "EntitySparePendingSalesOrderView");
            moduleService.RegisterView<View.EntityPO.AddOrderLines.AddEntityServiceLineView, ViewModel.EntityPO.AddOrderLines.AddEntityServiceLineViewModel>("Purchasing", "AddEntityServiceLineView");
            moduleService.RegisterView<View.Start.AccountCodeChange.ChangeAccountCodePOView, ViewModel.Start.AccountCodeChange.ChangeAccountCodePOViewModel>("Purchasing", "ChangeAccountCodePOView");
            moduleService.RegisterView<View.Start.ReturnOfGoods.ViewLandingForm.ViewLandingFormNavigationView, ViewModel.Start.ReturnOfGoods.ViewLandingForm.ViewLandingFormNavigationViewModel>("Purchasing", "ViewLandingFormNavigationView");
            moduleService.RegisterView<View.Start.AllOutstandingDeliveries.AllOutstandingDeliveriesView, ViewModel.Start.AllOutstandingDeliveries.AllOutstandingDeliveriesViewModel>("Purchasing", "AllOutstandingDeliveriesView");
            // The namespace segment is MarkAsTa, while the types and the key use MarkAsTA. Because
            // C# is case-sensitive, each part must keep its own casing. This is the last
            // registration in the method.
            moduleService.RegisterView<View.Start.MarkAsTa.MarkAsTASingleSupplierView, ViewModel.Start.MarkAsTa.MarkAsTASingleSupplierViewModel>("Purchasing", "MarkAsTASingleSupplierView");
        }
        #endregion
    }
}
