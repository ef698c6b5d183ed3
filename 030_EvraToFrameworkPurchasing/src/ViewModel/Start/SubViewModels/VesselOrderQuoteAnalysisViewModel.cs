/*
 * Builds a quote analysis view for one purchase order: it loads the supplier quotes, the order
 * lines and each supplier's quoted lines, then joins them to flag lowest prices, unquoted items,
 * total mismatches and cheapest or dearest lines. Refresh or NavigateRefresh captures the company
 * id, order number, status and type and recomputes permissions, and RefreshSupplierList fetches
 * the quotes while two paged line collections load on their own. Every completion funnels into
 * OnRefreshComplete, which joins the data only once all three sources are loaded and then
 * recomputes the KPI figures and price highlights. Quote visibility drives the supplier counts,
 * the select-all flag, the highlights and which quotes go into the Excel export. The preferred,
 * TA, authorisation and smart split commands call purchasing services and then broadcast an
 * entity-changed message or open another view, and Cleanup detaches every handler and drops the
 * collections and commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using WeakEventManager = Telerik.Windows.Controls.WeakEventManager;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab view model whose Parameter is the OrderItemViewModel of the order under analysis; the
    /// lines and quotes it shows are held in the collections below rather than in the tab's own
    /// item list.
    /// </summary>
    public sealed class VesselOrderQuoteAnalysisViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Private members

        /// <summary>
        /// Order status taken from the Refresh argument only, since NavigateRefresh does not set
        /// it; AuthoriseQuoteAsync branches on it and the single-supplier TA view receives it.
        /// </summary>
        private PurchaseOrderStatus _orderStatus;
        /// <summary>
        /// Result of the last IsSingleSupplierAttachedToOrder call; it keeps its previous value
        /// when that call is skipped because of blank ids or ends by cancellation.
        /// </summary>
        private bool _isSingleAttachSupplier;
        /// <summary>
        /// Copy of the SingleSupplierJustification global setting taken in Refresh, false when
        /// there are no global settings; while false, the attached-supplier check is not made and
        /// TA marking goes straight to the status update.
        /// </summary>
        private bool _singleSupplierGlobalSetting;
        /// <summary>
        /// Company id cached from Refresh or NavigateRefresh; the preferred-status update, the
        /// single-supplier TA parameters and the export report parameters read it instead of
        /// Parameter.
        /// </summary>
        private string _coyId;
        private string _orderNumber;
        private bool _isValidToMarkPreferred;
        /// <summary>
        /// Nullable order type set only by NavigateRefresh; the single-supplier TA path requires
        /// HasValue and does nothing without it, and SparePartTypeLabel switches on it.
        /// </summary>
        private PurchaseOrderType? _orderType;
        private ProgressIndicator _progress;
        private List<PurchIncotermResponse> _incoTermDetail;
        private bool _isValidToUnmarkPreferred;
        /// <summary>
        /// Id returned when a report request is queued; ExportToExcel clears it at the start so its
        /// finally block can tell a queued request from a failed one, and OnQueueResponseReceived
        /// matches responses against it.
        /// </summary>
        private string _reportRequestId;
        private OrderLineDetailCollection _orderLines;
        private SupplierOrderLineQuoteDetailCollection _supplierOrderLines;
        private SpecialisedObservableCollection<SupplierOrderDetailViewModel> _supplierQuotes;
        private bool _isSelectAll;
        private SupplierOrderDetailViewModel _selectedQuote;

        /// <summary>
        /// Summary figures for the view: CleanupTotals zeroes all of them, and UpdateKPI recomputes
        /// the min and max ones from quotes whose base total is above zero.
        /// </summary>
        private decimal _budgetTotal;
        private decimal _budgetActual;
        private decimal _minBaseTotal;
        private decimal _minBaseFreight;
        private int _minExWorks;
        private decimal _maxBaseTotal;
        private decimal _maxBaseFreight;
        private int _maxExWorks;
        private int _totalSuppliers;
        private int _visibleSuppliers;
        private bool _showDiscount;
        private bool _showTotals;

        private string _vesselCurrency;

        private bool _isActionValidForEnquiry;

        private RelayCommand _quoteAuthorizeCommand;
        private RelayCommand _navigateToGuidanceDocumentCommand;
        private RelayCommand _markAsPreferredSupplierCommand;
        private RelayCommand _unMarkAsPreferredSupplierCommand;
        private RelayCommand _exportToExcelCommand;
        private RelayCommand _markAsTACommand;
        private RelayCommand _smartSplitOrderCommand;
        private RelayCommand<SupplierOrderDetailViewModel> _navigateToSupplierQuoteDocument;

        private RelayCommand _navigateToDGDocumentCommand;

        #endregion Private members

        public bool IsValidToMarkPreferred
        {
            get
            {
                return _isValidToMarkPreferred;
            }
            set
            {
                Set(() => IsValidToMarkPreferred, ref _isValidToMarkPreferred, value);
            }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public List<PurchIncotermResponse> IncoTermDetail
        {
            get
            {
                return _incoTermDetail;
            }
            set
            {
                Set(() => IncoTermDetail, ref _incoTermDetail, value);
            }
        }

        public bool IsValidToUnmarkPreferred
        {
            get
            {
                return _isValidToUnmarkPreferred;
            }
            set
            {
                Set(() => IsValidToUnmarkPreferred, ref _isValidToUnmarkPreferred, value);
            }
        }

        public OrderLineDetailCollection OrderLines
        {
            get { return _orderLines; }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        public SupplierOrderLineQuoteDetailCollection SupplierOrderLines
        {
            get { return _supplierOrderLines; }
            set
            {
                Set(() => SupplierOrderLines, ref _supplierOrderLines, value);
            }
        }

        public SpecialisedObservableCollection<SupplierOrderDetailViewModel> SupplierQuotes
        {
            get { return _supplierQuotes; }
            set {
                Set(() => SupplierQuotes, ref _supplierQuotes, value);
            }
        }

        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Set returns true only on an actual change, so assigning the current value does
                // not re-run SelectAllAction; code that must update the flag without touching
                // every quote writes _isSelectAll and raises the notification itself.
                var isChanged = Set(() => IsSelectAll, ref _isSelectAll, value);
                if (isChanged)
                {
                    SelectAllAction();
                }
            }
        }

        public SupplierOrderDetailViewModel SelectedQuote
        {
            get { return _selectedQuote; }
            set
            {
                // A quote becomes visible before it is stored as selected, so picking a hidden
                // quote in the view shows it again; SupplierQuoteOnVisiblityChanged clears the
                // selection in the opposite case.
                if (value != null)
                {
                    value.IsVisible = true;
                }
                var isChanged = Set(() => SelectedQuote, ref _selectedQuote, value);
                if (isChanged)
                {
                    // Only a real change recomputes the preferred flags and command states.
                    OnSelectedQuoteChanged();
                }
            }
        }

        public decimal BudgetTotal
        {
            get
            {
                return _budgetTotal;
            }
            set
            {
                Set(() => BudgetTotal, ref _budgetTotal, value);
            }
        }

        public decimal BudgetActual
        {
            get
            {
                return _budgetActual;
            }
            set
            {
                Set(() => BudgetActual, ref _budgetActual, value);
            }
        }

        public decimal MinBaseTotal
        {
            get
            {
                return _minBaseTotal;
            }
            set
            {
                Set(() => MinBaseTotal, ref _minBaseTotal, value);
            }
        }

        public decimal MinBaseFreight
        {
            get
            {
                return _minBaseFreight;
            }
            set
            {
                Set(() => MinBaseFreight, ref _minBaseFreight, value);
            }
        }

        public int MinExWorks
        {
            get
            {
                return _minExWorks;
            }
            set
            {
                Set(() => MinExWorks, ref _minExWorks, value);
            }
        }

        public decimal MaxBaseTotal
        {
            get
            {
                return _maxBaseTotal;
            }
            set
            {
                Set(() => MaxBaseTotal, ref _maxBaseTotal, value);
            }
        }

        public decimal MaxBaseFreight
        {
            get
            {
                return _maxBaseFreight;
            }
            set
            {
                Set(() => MaxBaseFreight, ref _maxBaseFreight, value);
            }
        }

        public int MaxExWorks
        {
            get
            {
                return _maxExWorks;
            }
            set
            {
                Set(() => MaxExWorks, ref _maxExWorks, value);
            }
        }

        public int TotalSuppliers
        {
            get
            {
                return _totalSuppliers;
            }
            set
            {
                Set(() => TotalSuppliers, ref _totalSuppliers, value);
            }
        }

        public int VisibleSuppliers
        {
            get
            {
                return _visibleSuppliers;
            }
            set
            {
                Set(() => VisibleSuppliers, ref _visibleSuppliers, value);
            }
        }

        public bool ShowDiscount
        {
            get
            {
                return _showDiscount;
            }
            set
            {
                Set(() => ShowDiscount, ref _showDiscount, value);
            }
        }

        public bool ShowTotals
        {
            get
            {
                return _showTotals;
            }
            set
            {
                Set(() => ShowTotals, ref _showTotals, value);
            }
        }

        /// <summary>
        /// Belvito, Preferred, Contract and GroupCompany return fixed SupplierContractType values
        /// through instance properties.
        /// </summary>
        public SupplierContractType Belvito
        {
            get { return SupplierContractType.Belvito; }
        }

        public SupplierContractType Preferred
        {
            get { return SupplierContractType.Preferred; }
        }

        public SupplierContractType Contract
        {
            get { return SupplierContractType.Contract; }
        }

        public string VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }
            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }

        public bool IsActionValidForEnquiry
        {
            get
            {
                return _isActionValidForEnquiry;
            }
            set
            {
                Set(() => IsActionValidForEnquiry, ref _isActionValidForEnquiry, value);
            }
        }

        public bool CanSplitOrder
        {
            get
            {
                // True only when global settings exist, PurchSplitOrderBySupplier equals 1, the
                // purchasing security key grants permission and the order entity is marked smart
                // split applicable; it is computed rather than stored, so Refresh raises its
                // change notification explicitly.
                return VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.PurchSplitOrderBySupplier == 1 && VMService.ModuleService.GetSecurityKey("Purchasing", "9FA74453-FD6F-4BCA-BF4F-B33F3097D408").Permission && Parameter != null && Parameter.Entity != null && Parameter.Entity.IsSmartSplitApplicable;
            }
        }

        public string SparePartTypeLabel
        {
            get
            {
                // Depends on _orderType, so the label reads "Consumable Quality" only after
                // NavigateRefresh has supplied a Consumables order type.
                return _orderType == PurchaseOrderType.Consumables ? "Consumable Quality" : "Spare Part Type";
            }
        }

        #region Supplier Contract Type

        public SupplierContractType GroupCompany
        {
            get { return SupplierContractType.GroupCompany; }
        }

        #endregion Supplier Contract Type

        #region Command Implementation

        public RelayCommand QuoteAuthorizeCommand
        {
            // Each command is created on first read; RaiseAnalysisCommandChanges reads the backing
            // fields so it never creates one, and Cleanup nulls the fields so a later read builds
            // a new command.
            get { return _quoteAuthorizeCommand ?? (_quoteAuthorizeCommand = new RelayCommand(AuthorizeQuote, CanAuthorizeQuote)); }
        }

        public RelayCommand NavigateToGuidanceDocumentCommand
        {
            get { return _navigateToGuidanceDocumentCommand ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(NavigateToIncoTermGuidanceDocument)); }
        }

        public RelayCommand MarkAsPreferredSupplierCommand
        {
            get { return _markAsPreferredSupplierCommand ?? (_markAsPreferredSupplierCommand = new RelayCommand(MarkAsPreferredSupplier, CanMarkAsPreferredSupplier)); }
        }

        public RelayCommand UnMarkAsPreferredSupplierCommand
        {
            get { return _unMarkAsPreferredSupplierCommand ?? (_unMarkAsPreferredSupplierCommand = new RelayCommand(UnMarkAsPreferredSupplier, CanUnMarkAsPreferredSupplier)); }
        }

        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }

        public RelayCommand MarkAsTACommand
        {
            get { return _markAsTACommand ?? (_markAsTACommand = new RelayCommand(MarkAsTA, CanMarkAsTA)); }
        }

        public RelayCommand SmartSplitOrderCommand
        {
            // RelayCommand takes a plain action, so the task from SmartSplitOrder is awaited
            // inside an async lambda instead of being returned to the command.
            get { return _smartSplitOrderCommand ?? (_smartSplitOrderCommand = new RelayCommand(async () => await SmartSplitOrder(), CanSmartSplitOrder)); }
        }

        public RelayCommand<SupplierOrderDetailViewModel> NavigateToSupplierQuoteDocument
        {
            // The command parameter is the quote row the user acted on, passed straight to the
            // popup navigation.
            get { return _navigateToSupplierQuoteDocument ?? (_navigateToSupplierQuoteDocument = new RelayCommand<SupplierOrderDetailViewModel>(NavogateToAttachmentPopup)); }
        }

        public RelayCommand NavigateToDGDocumentCommand
        {
            get { return _navigateToDGDocumentCommand ?? (_navigateToDGDocumentCommand = new RelayCommand(NavigateToDGGuidanceDocument)); }
        }

        #endregion Command Implementation

        #region Constructor

        /// <summary>
        /// Passes "ANALYSIS" and false to the tab base; all order state is filled in later by
        /// Refresh or NavigateRefresh.
        /// </summary>
        public VesselOrderQuoteAnalysisViewModel(INavigationContext navigationContext)
            : base(navigationContext, "ANALYSIS", false)
        {

        }

        public VesselOrderQuoteAnalysisViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            // In design mode a sample order numbered "1" is pushed through Refresh so the designer
            // renders the layout with totals shown.
            if (IsInDesignMode)
            {
                Refresh(new OrderItemViewModel(new OrderPreview { OrderNumber = "1" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                ShowTotals = true;
            }
        }

        #endregion Constructor

        #region Override Implementation

        /// <summary>
        /// Permissions are computed from the Parameter property, while company id, order number and
        /// status come from the argument and the order type is not taken here. Totals are cleared
        /// before ShowDiscount is set to true because CleanupTotals turns it off. The supplier
        /// reload is started without awaiting, so Refresh returns before any data arrives.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            // Enquiry stage plus a status other than TenderAwarded or Cancelled; for example an
            // Enquiry order in Cancelled status gives false, which also disables marking
            // preferred, marking TA and authorising.
            IsActionValidForEnquiry = Parameter != null && Parameter.Entity != null && Parameter.Entity.OrderStage == PurchaseOrderStage.Enquiry && Parameter.Entity.OrderStatus != PurchaseOrderStatus.TenderAwarded && Parameter.Entity.OrderStatus != PurchaseOrderStatus.Cancelled;
            IsValidToMarkPreferred = IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission;
            // Unmarking stays off until a quote is selected and OnSelectedQuoteChanged checks its
            // preferred flag and permission.
            IsValidToUnmarkPreferred = false;
            _singleSupplierGlobalSetting = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.SingleSupplierJustification : false;
            RaisePropertyChanged(() => CanSplitOrder);
            if (parameter != null)
            {
                // The tab is shown for every stage except ListView and None.
                IsVisible = parameter.OrderStage != PurchaseOrderStage.ListView && parameter.OrderStage != PurchaseOrderStage.None;
                _coyId = parameter.AccountingCompanyId;
                _orderNumber = parameter.OrderNumber;
                _orderStatus = parameter.OrderStatus;
            }
            RaisePropertyChanged(() => SparePartTypeLabel);
            CleanupTotals();
            VesselCurrency = null;
            ShowDiscount = true;
            ShowTotals = true;
            // Fire-and-forget; results land through property setters and the line collections'
            // completion events.
            Task unused = RefreshSupplierList();
        }

        /// <summary>
        /// Repeats the permission checks of Refresh from the navigation parameter, which is cast
        /// and may not be an OrderItemViewModel, and additionally captures the order type; it does
        /// not set the order status. The fields are set before base.NavigateRefresh runs, and the
        /// smart split command is re-queried afterwards.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            if (parameter != null)
            {
                var orderItemParameter = parameter as OrderItemViewModel;
                // A parameter that is not an OrderItemViewModel or has no entity yields false
                // here, which also clears IsValidToMarkPreferred.
                IsActionValidForEnquiry = orderItemParameter != null && orderItemParameter.Entity != null && orderItemParameter.Entity.OrderStage == PurchaseOrderStage.Enquiry && orderItemParameter.Entity.OrderStatus != PurchaseOrderStatus.TenderAwarded && orderItemParameter.Entity.OrderStatus != PurchaseOrderStatus.Cancelled;
                IsValidToMarkPreferred = IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission;
                IsValidToUnmarkPreferred = false;
                if (orderItemParameter != null)
                {
                    IsVisible = orderItemParameter.OrderStage != PurchaseOrderStage.ListView && orderItemParameter.OrderStage != PurchaseOrderStage.None;
                    _coyId = orderItemParameter.AccountingCompanyId;
                    _orderNumber = orderItemParameter.OrderNumber;
                    _orderType = orderItemParameter.OrderType;
                    // The label depends on the order type that was just assigned, so its
                    // notification is raised here.
                    RaisePropertyChanged(() => SparePartTypeLabel);
                }
            }
            base.NavigateRefresh(parameter);
            RaiseCommandChanges();
        }

        #endregion Override Implementation

        /// <summary>
        /// Opens the guidance document viewer for purchasing DG note documents with adding hidden;
        /// it differs from NavigateToIncoTermGuidanceDocument only in the category type and title.
        /// </summary>
        private void NavigateToDGGuidanceDocument()
        {
            var navParameter = new MarineDocumentMaintainerNavigationParameter()
            {
                ParentId = this.ID,
                SubModuleId = SubModule.Purchasing.GetKeyValue(),
                DocumentCategoryTypeId = DocumentCategoryType.DGNotes.GetKeyValue(),
                DocumentCategory = DocumentCategory.Purchasing,
                PopupTitle = DocumentCategoryType.DGNotes.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129",
            };
            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, navParameter);
        }

        /// <summary>
        /// Opens the supplier quote document popup keyed by the quote's supplier order id under
        /// "SourceId"; a null row or blank id does nothing.
        /// </summary>
        private void NavogateToAttachmentPopup(SupplierOrderDetailViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SupplierOrderId))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("SourceId", selectedItem.SupplierOrderId);
                this.VMService.ModuleNavigationService.Purchasing.NavigateVesselSupplierQuoteDocument(this.NavigationContext, parameters);
            }
        }

        private void RaiseCommandChanges()
        {
            // Reads the property, not the field, so the smart split command is created here if
            // nothing has asked for it yet.
            if (SmartSplitOrderCommand != null)
            {
                SmartSplitOrderCommand.RaiseCanExecuteChanged();
            }
        }

        #region Command Methods

        /// <summary>
        /// Reloads everything for the current Parameter: detaches handlers from the old quotes,
        /// resets or creates the two line collections, fetches the quotes and incoterms, then
        /// starts both line collection refreshes. A blank company id or order number skips the load
        /// but still refreshes command states.
        /// </summary>
        private async Task RefreshSupplierList()
        {
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
            {
                if (SupplierQuotes != null)
                {
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        // Handlers come off before Cleanup so discarded quotes cannot call
                        // SupplierQuoteOnVisiblityChanged any more.
                        supplierQuote.VisibilityChanged -= SupplierQuoteOnVisiblityChanged;
                    }
                    SupplierQuotes.Cleanup();
                }
                if (OrderLines != null)
                {
                    OrderLines.Reset();
                }
                else
                {
                    // The completion handler is attached only when the collection is first
                    // created; later refreshes call Reset on the same instance, so the
                    // subscription is neither lost nor doubled.
                    OrderLines = new OrderLineDetailCollection(NavigationContext);
                    OrderLines.OnRefreshComplete += OnOrderLinesRefreshed;
                }
                if (SupplierOrderLines != null)
                {
                    SupplierOrderLines.Reset();
                }
                else
                {
                    SupplierOrderLines = new SupplierOrderLineQuoteDetailCollection(NavigationContext);
                    SupplierOrderLines.OnRefreshComplete += SupplierOrderLinesRefreshed;
                }

                // A new collection instance replaces the old one, so anything bound to
                // SupplierQuotes receives a property change rather than item changes.
                SupplierQuotes = new SpecialisedObservableCollection<SupplierOrderDetailViewModel>();

                List<SupplierOrderDetail> supplierList = null;
                // Cancelling the previous token abandons any older load still in flight; a
                // cancelled fetch is swallowed and leaves supplierList null.
                ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                try
                {
                    supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByPurchaseOrder(new SupplierPurchaseOrderRequest()
                    {
                        OrderNumber = Parameter.OrderNumber,
                        AccountingCompanyId = Parameter.AccountingCompanyId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                // An empty or cancelled fetch leaves SupplierQuotes empty and the counts at the
                // zeros set by CleanupTotals, yet the line collections are still refreshed below.
                if (supplierList != null && supplierList.Any())
                {
                    List<string> itsIds = new List<string>();
                    // One lookup per distinct incoterm id; for example suppliers with ids A, A and
                    // B send the list [A, B].
                    itsIds = supplierList.Select(x => x.ItsId).Distinct().ToList();
                    try
                    {
                        // If this call is cancelled the assignment never happens and
                        // IncoTermDetail keeps its earlier value.
                        IncoTermDetail = await VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTermDetail(itsIds, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // ignored
                    }
                    SupplierQuotes.AddRange(supplierList.Select(x => new SupplierOrderDetailViewModel(x, NavigationContext)).ToList());
                    // supplierList was checked to be non-empty, so the first quote exists and its
                    // base currency becomes the vessel currency.
                    VesselCurrency = SupplierQuotes.FirstOrDefault().BaseCurrency;
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        supplierQuote.VisibilityChanged += SupplierQuoteOnVisiblityChanged;
                        // Quotes with no or zero base total, or in NotQuoted status, start hidden;
                        // for example a total of 0 hides the quote, and so does a total of 150 in
                        // NotQuoted status.
                        if (supplierQuote.BaseTotalCost.GetValueOrDefault() == 0.0m || supplierQuote.SupplierOrderStatus == PurchaseOrderStatus.NotQuoted)
                        {
                            supplierQuote.IsVisible = false;
                        }
                        else
                        {
                            supplierQuote.IsVisible = true;
                        }
                        // The first matching incoterm supplies both code and name; a quote whose
                        // incoterm id has no match keeps whatever code and name it had.
                        if (IncoTermDetail != null && IncoTermDetail.Where(x => x.ItsId == supplierQuote.ItsId).Any())
                        {
                            supplierQuote.IncoTermCode = IncoTermDetail.Where(x => x.ItsId == supplierQuote.ItsId).Select(x => x.ItsCode).FirstOrDefault();
                            supplierQuote.IncoTermName = IncoTermDetail.Where(x => x.ItsId == supplierQuote.ItsId).Select(x => x.ItsName).FirstOrDefault();
                        }
                    }
                    TotalSuppliers = SupplierQuotes.Count;
                    VisibleSuppliers = SupplierQuotes.Count(x => x.IsVisible);
                    // Written to the field so SelectAllAction does not run; it is true only when
                    // no quote is hidden, for example 4 quotes with 1 hidden give VisibleSuppliers
                    // 3 and select-all false.
                    _isSelectAll = !SupplierQuotes.Any(x => !x.IsVisible);
                    RaisePropertyChanged(() => IsSelectAll);
                }
                // Both line collections load on their own; their completion events and the direct
                // call below all land in OnRefreshComplete, which joins only once every source is
                // loaded.
                OrderLines.SetOrderNumber(Parameter.AccountingCompanyId, Parameter.OrderNumber);
                OrderLines.Refresh();
                SupplierOrderLines.SetOrderNumber(Parameter.AccountingCompanyId, Parameter.OrderNumber);
                SupplierOrderLines.Refresh();
                OnRefreshComplete();
            }
            // Runs whether or not the load happened, so command states follow the new, possibly
            // empty, data.
            RaiseAnalysisCommandChanges();
        }

        private bool CanMarkAsPreferredSupplier()
        {
            // Marking preferred needs a selected quote in TenderAuthorized or
            // TenderAwardedColon3rdPartyValidation status that is not already preferred.
            return SelectedQuote != null && (SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAuthorized || SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAwardedColon3rdPartyValidation) && !SelectedQuote.IsPreferred;
        }

        // Navigate to Confirmation with reason if separate quotes found.
        private void MarkAsPreferredSupplier()
        {
            // When another quote is already preferred the user must confirm first; either way the
            // reason page is opened and hands the entered text to MarkAsPreferredSupplierOrder.
            // Declining the confirmation ends the flow with nothing sent.
            if (CanMarkAsPreferredSupplier() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                // Comparing by SupplierOrderId keeps the selected quote itself out of the check.
                if (SupplierQuotes.Any(x => x.SupplierOrderId != SelectedQuote.SupplierOrderId && x.IsPreferred))
                {
                    var confirmParameter = new DialogParameters()
                    {
                        Content = "Are you sure you want to mark selected supplier as preferred ?\n Other preferred supplier will be unmarked.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = delegate (bool? value)
                        {
                            if (Equals(value, true))
                            {
                                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddReason(NavigationContext, "Mark as preferred", MarkAsPreferredSupplierOrder);
                            }
                        }
                    };
                    this.VMService.DialogService.Confirm(confirmParameter);
                }
                else
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddReason(NavigationContext, "Mark as preferred", MarkAsPreferredSupplierOrder);
                }
            }
        }

        private bool CanUnMarkAsPreferredSupplier()
        {
            // Unmarking needs only a selected preferred quote, with no status check.
            return SelectedQuote != null && SelectedQuote.IsPreferred;
        }

        private void UnMarkAsPreferredSupplier()
        {
            if (CanUnMarkAsPreferredSupplier())
            {
                // Unmarking sends an empty reason.
                Task unused = UpdateSupplierOrderPreferredStatus(false, string.Empty);
            }
        }

        // To Mark page with the reason entered by user.
        private void MarkAsPreferredSupplierOrder(string reason)
        {
            // Callback from the reason page; SelectedQuote is read when the update runs, so the
            // quote selected at that moment is the one changed.
            Task unused = UpdateSupplierOrderPreferredStatus(true, reason);
        }

        // Common method to update the supplier order status for mark as Preferred and Un-Preferred.
        private async Task UpdateSupplierOrderPreferredStatus(bool markAsPreferred, string preferredReason)
        {
            // Sends the preferred flag for SelectedQuote with the cached company id and order
            // number; nothing is sent when no quote is selected.
            if (SelectedQuote != null)
            {
                var request = new ChangeSupOrderPreferredStatusRequest()
                {
                    AccountingCompanyId = _coyId,
                    OrderNumber = _orderNumber,
                    SupplierOrderId = SelectedQuote.SupplierOrderId,
                    MarkAsPreferred = markAsPreferred,
                    Reason = preferredReason
                };
                this.AddIsBusy();
                ReleaseCurrentCancelationToken();
                // Replaces the shared token, so this request cancels whatever load or action was
                // still using the previous one.
                CancellationToken token = this.CreateCurrentCancelationToken();
                bool? response = null;
                try
                {
                    response = await VMService.DataService.PurchasingDataserviceAPI.UpdateSupOrderPreferredStatus(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                this.RemoveIsBusy();
                // Only an explicit true counts as success; false, no value, or a cancelled call
                // that left the response null all show the failure alert.
                if (response.HasValue && response.Value == true)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Confirm, markAsPreferred ? "Supplier has been marked as preferred." : "Preferred supplier successfully unmarked.");
                    // Broadcasts an order update tagged with this navigation context id, or an
                    // empty id when there is no context, so listeners can reload the order.
                    Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _coyId, OrdOrderNo = _orderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Alert, markAsPreferred ? "Failed to mark supplier as preferred." : "Failed to unmark preferred supplier.");
                }
            }
        }

        // User is marking a supplier as TA. we have to check whether its a single supplier vessel order. If so navigate to remarks page with tab based on order type.
        private void MarkAsTA()
        {
            if (CanMarkAsTA())
            {
                // The confirmation result is passed to ConfirmMarkAsTAAsync.
                VMService.DialogService.Confirm("Are you sure you want to mark selected supplier as TA?", ConfirmMarkAsTA);
            }
        }

        private void ConfirmMarkAsTA(bool? confirm)
        {
            // Only an explicit Yes continues; a null result from a dismissed dialog counts as no.
            if (confirm == true)
            {
                Task unused = CheckMarkAsTAAsync();
            }
        }

        // Checking supplier attached to order
        private async Task CheckMarkAsTAAsync()
        {
            // The token created here is shared by the attached-supplier check and the TA update,
            // so both belong to one cancellable operation.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            if (_singleSupplierGlobalSetting)
            {
                await GetAttachSupplierCountDetails(cancelToken);
            }

            // When the setting is on and the service reports a single attached supplier, the
            // decision moves to a dedicated view that receives supplier order id, order type,
            // company, order number and status; if any of those inputs is missing, nothing happens
            // at all.
            if (_singleSupplierGlobalSetting && _isSingleAttachSupplier)
            {
                if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_orderNumber) && _orderType.HasValue && SelectedQuote != null && !string.IsNullOrWhiteSpace(SelectedQuote.SupplierOrderId))
                {
                    Dictionary<string, object> parameter = new Dictionary<string, object>();
                    parameter.Add("SupplierId", SelectedQuote.SupplierOrderId);
                    parameter.Add("OrderType", _orderType);
                    parameter.Add("CoyId", _coyId);
                    parameter.Add("OrderNumber", _orderNumber);
                    parameter.Add("Status", _orderStatus);
                    VMService.ModuleNavigationService.Purchasing.NavigateSingleSupplierMarkAsTAView(NavigationContext, parameter);
                }
            }
            else
            {
                // Otherwise the status change is made directly with the same token.
                ConfirmMarkAsTAAsync(cancelToken);
            }
        }

        // Checking  supplier attached to order
        private async Task GetAttachSupplierCountDetails(CancellationToken cancelToken)
        {
            // Blank company id or order number skips the call and leaves _isSingleAttachSupplier
            // unchanged.
            if (!string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                this.AddIsBusy();
                try
                {
                    _isSingleAttachSupplier = await VMService.DataService.PurchasingDataserviceAPI.IsSingleSupplierAttachedToOrder(new PurchaseOrderIdentifier() { AccountingCompanyId = _coyId, OrderNumber = _orderNumber }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        // Checking whether order is smart split
        private bool CanSmartSplitOrder()
        {
            // Smart split is offered only for a TenderAuthorized order whose entity is marked
            // smart split applicable; CanSplitOrder adds the global setting and permission checks.
            return Parameter != null && Parameter.Entity != null && Parameter.Entity.OrderStatus == PurchaseOrderStatus.TenderAuthorized && Parameter.Entity.IsSmartSplitApplicable;
        }

        // Checking that order is splittable or not. if so navigate to split order confirmation.
        private async Task SmartSplitOrder()
        {
            // The server decides whether the order can be split; false or a cancelled call leave
            // the user in place without any message.
            ReleaseCurrentCancelationToken();
            this.AddIsBusy();
            bool canSliptOrder = false;
            try
            {
                canSliptOrder = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCanSmartSplit(new CheckOrderCanSmartSplitRequest()
                {
                    AccountingCompanyId = Parameter.Entity.AccountingCompanyId,
                    OrderNumber = Parameter.Entity.OrderNumber,
                }, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (canSliptOrder)
            {
                // Navigation uses the entity's company id and order number, not the cached _coyId
                // and _orderNumber.
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateSmartSplitOrder(Parameter.Entity.AccountingCompanyId, Parameter.Entity.OrderNumber);
            }
        }

        // Marking the supplier as TA
        private async Task ConfirmMarkAsTAAsync(CancellationToken cancelToken)
        {
            // Changes SelectedQuote's status to TA; success means RecordsAffected above zero. A
            // null response or zero rows show nothing and send no message.
            this.AddIsBusy();
            UpdateResponse<OrderPreview> supplierResponse = null;
            try
            {
                supplierResponse = await VMService.DataService.PurchasingDataserviceAPI.SupplierStatusChangedToTA(SelectedQuote.SupplierOrderId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            if (supplierResponse != null)
            {
                // Parameter is checked here because the order ids for the broadcast come from it.
                if (Parameter != null && supplierResponse.RecordsAffected != null && supplierResponse.RecordsAffected > 0)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Confirm, "Supplier mark as TA successfully.");
                    // Sending messenger to update Order Status if changed in the single mark as Ta popup by user when order attached with single supplier.
                    if (supplierResponse.Result != null && supplierResponse.Result.OrderStatus != Parameter.OrderStatus)
                    {
                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview() { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }
                                                                    , ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));

                    }
                    else
                    {
                        Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = Parameter.AccountingCompanyId, OrdOrderNo = Parameter.OrderNumber }
                                                                         , ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    }
                }
            }
            this.RemoveIsBusy();
        }

        private bool CanMarkAsTA()
        {
            // TA marking needs a selected quote in TenderAwardedColon3rdPartyValidation status, an
            // order still valid for enquiry actions, and the purchasing security key permission.
            return SelectedQuote != null && SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAwardedColon3rdPartyValidation && IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "170D7B48-9944-47E3-A8E0-E6F4CA1A869E").Permission;
        }

        // This method will use to select all to update in DC
        private void SelectAllAction()
        {
            // Applies the select-all flag to the IsVisible of every quote; the collection is
            // copied with ToList so ForEach can be used, and nothing happens when there are no
            // quotes.
            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                if (IsSelectAll)
                {
                    SupplierQuotes.ToList().ForEach(x => x.IsVisible = true);
                    IsSelectAll = true;
                }
                else
                {
                    SupplierQuotes.ToList().ForEach(x => x.IsVisible = false);
                }
            }
        }

        private bool CanAuthorizeQuote()
        {
            // Authorising is blocked while the tab has unsaved changes, and needs a selected
            // quote, an order valid for enquiry actions and the security key permission.
            return !IsDirty && SelectedQuote != null && IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "d5ad7449-3ecf-43bb-9657-addce93c38d1").Permission;
        }

        /// <summary>
        /// Navigate to Quote Authorization Wizard
        /// </summary>
        private void AuthorizeQuote()
        {
            // Fire-and-forget; every outcome of the async check is reported through dialogs.
            Task unused = AuthoriseQuoteAsync();
        }

        /// <summary>
        /// Calling Quote Authorization Wizard by validating withregrads to Tender Validation, status & curreny
        /// </summary>
        /// <returns>Void</returns>
        private async Task AuthoriseQuoteAsync()
        {
            // Checks the vessel management state first, then chooses the accepted statuses by the
            // AllowTQOrderAuth setting; a quote with a proforma request goes through a
            // confirmation before the authorisation wizard opens.
            if (CanAuthorizeQuote() && Parameter != null)
            {
                // False is returned for a blank company or vessel id and for a cancelled call as
                // well, and every one of these leads to the contract-ended alert below.
                var isVesselInManagement = await CheckVesselIsInManagement();                

                // Missing global settings count as 0, which gives the stricter branch.
                var isAllowedTQOrderAuth = VMService.ModuleService.GlobalSettings?.AllowTQOrderAuth == true ? 1 : 0;
                if (isVesselInManagement)
                {
                    if (isAllowedTQOrderAuth == 1)
                    {
                        // With TQ authorisation allowed, both TenderAuthorized and
                        // TenderAwardedColon3rdPartyValidation are accepted for the order and for
                        // the quote; for example an order in TenderAwardedColon3rdPartyValidation
                        // with a TenderAuthorized quote and no proforma request opens the wizard
                        // directly.
                        if (_orderStatus == PurchaseOrderStatus.TenderAuthorized || _orderStatus == PurchaseOrderStatus.TenderAwardedColon3rdPartyValidation)
                        {
                            if ((SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAuthorized || SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAwardedColon3rdPartyValidation)
                                && SelectedQuote.IsProformaRequested)
                            {
                                // Cancelling this confirmation leaves things as they are; only
                                // Confirm opens the wizard with the selected quote's supplier
                                // order id and the order type.
                                var dialogParameters = new DialogParameters
                                {
                                    Content = $"Order {Parameter.AccountingCompanyId} - {Parameter.OrderNumber} requires advance payment. Please confirm to proceed.",
                                    CancelButtonContent = "Cancel",
                                    OkButtonContent = "Confirm",
                                    Closed = async delegate (bool? returnValue)
                                    {
                                        if (Equals(returnValue, true))
                                        {
                                            VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, SelectedQuote.SupplierOrderId, _orderType);
                                        }
                                    }
                                };
                                VMService.DialogService.Confirm(dialogParameters);
                            }
                            else if (!SelectedQuote.IsProformaRequested && (SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAuthorized|| SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAwardedColon3rdPartyValidation))
                            {
                                VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, SelectedQuote.SupplierOrderId, _orderType);
                            }
                            else
                            {
                                VMService.DialogService.Alert($"Order {Parameter.AccountingCompanyId} - {Parameter.OrderNumber} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert($"Order {Parameter.AccountingCompanyId} - {Parameter.OrderNumber} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
                        }
                    }
                    else
                    {
                        // Without TQ authorisation, order and quote must both be TenderAuthorized;
                        // for example an order in TenderAwardedColon3rdPartyValidation gets the
                        // order status alert.
                        if (_orderStatus == PurchaseOrderStatus.TenderAuthorized)
                        {
                            if (SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAuthorized
                                && SelectedQuote.IsProformaRequested)
                            {
                                var dialogParameters = new DialogParameters
                                {
                                    Content = $"Order {Parameter.AccountingCompanyId} - {Parameter.OrderNumber} requires advance payment. Please confirm to proceed.",
                                    CancelButtonContent = "Cancel",
                                    OkButtonContent = "Confirm",
                                    Closed = async delegate (bool? returnValue)
                                    {
                                        if (Equals(returnValue, true))
                                        {
                                            VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, SelectedQuote.SupplierOrderId, _orderType);
                                        }
                                    }
                                };
                                VMService.DialogService.Confirm(dialogParameters);
                            }
                            else if (SelectedQuote.SupplierOrderStatus == PurchaseOrderStatus.TenderAuthorized
                                 && !SelectedQuote.IsProformaRequested)
                            {
                                VMService.ModuleNavigationService.Purchasing.QuoteAuthorizationWizard(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, SelectedQuote.SupplierOrderId, _orderType);
                            }
                            else
                            {
                                VMService.DialogService.Alert($"Order {Parameter.AccountingCompanyId} - {Parameter.OrderNumber} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation'.");
                            }
                        }
                        else
                        {
                            // This alert takes its ids from Parameter.Entity, while the other
                            // alerts use Parameter directly.
                            string alertMessge = $"Order {Parameter.Entity.AccountingCompanyId} - {Parameter.Entity.OrderNumber} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation'.";

                            VMService.DialogService.Alert(alertMessge);
                        }
                    }
                }
                else
                {
                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }
        }

        private async Task<bool> CheckVesselIsInManagement()
        {
            bool IsVesselInManagement = false;
            // Needs both company id and vessel id and asks without the prefunding check; Parameter
            // is not null-checked here, as its only caller checks it first.
            if (!string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.VesselID))
            {
                // Replaces the shared token, so starting authorisation cancels any action still
                // running on the previous one.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest()
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        VesselId = Parameter.VesselID,
                        CheckPrefundingFlag = false
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            return IsVesselInManagement;
        }

        #endregion Command Methods
        #region Event Methods

        private void OnSelectedQuoteChanged()
        {
            if (SelectedQuote != null)
            {
                // Recomputes both flags from the quote's preferred state and two separate security
                // keys; unlike Refresh, marking here does not require IsActionValidForEnquiry.
                // When the selection becomes null the flags keep their last values.
                IsValidToMarkPreferred = SelectedQuote != null && !SelectedQuote.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing", "38BE90B0-D521-4DE4-BD94-844A458631B8").Permission;
                IsValidToUnmarkPreferred = SelectedQuote != null && SelectedQuote.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing", "F6578F96-0085-4F28-9AEE-3DE5E04AE657").Permission;
            }

            // Command states are re-queried whether or not a quote is selected.
            RaiseAnalysisCommandChanges();
        }

        private bool Filter(SupplierOrderDetailViewModel item)
        {
            // Shared predicate for the visible-supplier count and the export's supplier list.
            return item != null && item.IsVisible;
        }

        private void SupplierOrderLinesRefreshed()
        {
            // Both line collections report through OnRefreshComplete, which checks for itself
            // whether everything has loaded.
            OnRefreshComplete();
        }

        private void OnOrderLinesRefreshed()
        {
            OnRefreshComplete();
        }

        private void OnRefreshComplete()
        {
            // The join runs only when all three sources are fully loaded and non-empty; otherwise
            // it is skipped, but the KPI and highlight calculations below still run on whatever is
            // present.
            if (OrderLines != null && OrderLines.IsAllPagesLoaded && OrderLines.Any() && SupplierOrderLines != null && SupplierOrderLines.IsAllPagesLoaded && SupplierOrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var supplierQuote in SupplierQuotes)
                {
                    // Lines belong to a quote when their SupplierOrderId equals the quote entity's
                    // SupplierOrderId.
                    var supplierOrderLines = SupplierOrderLines.Where(orderLine => orderLine != null && orderLine.Entity != null && supplierQuote != null && supplierQuote.Entity != null && orderLine.Entity.SupplierOrderId == supplierQuote.Entity.SupplierOrderId).ToList();
                    if (supplierOrderLines != null && supplierOrderLines.Any())
                    {
                        
                        // A fresh collection on each pass stops repeated completions from
                        // appending the same lines twice.
                        supplierQuote.Items = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>();
                        // These are the same entity objects held by SupplierOrderLines, so the
                        // values set below are what UpdateKPI reads later in this call.
                        var matchedLines = supplierOrderLines.Select(x => x.Entity).ToList();
                        if (matchedLines != null && matchedLines.Any())
                        {
                            foreach (var orderLine in OrderLines)
                            {
                                var supplierOrderLine = matchedLines.FirstOrDefault(x => orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.OrderLineId);
                                if (supplierOrderLine != null && orderLine != null && orderLine.Entity != null)
                                {
                                    supplierOrderLine.ItemNo = orderLine.Entity.SequenceNumber;
                                    supplierOrderLine.QuantityEnquired = orderLine.Entity.QuantityEnquired;
                                    // In the Confirmed stage the ordered quantity is shown,
                                    // otherwise the enquired one; for example enquired 10 and
                                    // ordered 8 shows 8 once the order is Confirmed.
                                    supplierOrderLine.OrderLineQuantity = Parameter != null && Parameter.Entity != null && Parameter.Entity.OrderStage == PurchaseOrderStage.Confirmed ? orderLine.Entity.QuantityOrdered : orderLine.Entity.QuantityEnquired;
                                    // Any positive unit price counts as quoted; UpdateKPI only
                                    // compares lines with HasQuoted set.
                                    supplierOrderLine.HasQuoted = supplierOrderLine.UnitPrice>0.0m ? true : false;
                                }
                            }
                            // A line counts as not quoted when its price is missing or zero and
                            // some quantity was enquired; for example five lines, two priced at 0
                            // with 3 enquired, give true and a count of 2, while a zero-priced
                            // line with 0 enquired is not counted.
                            supplierQuote.IsItemsNotQuoted = matchedLines.Where(x => x.UnitPrice.GetValueOrDefault() == 0m && x.QuantityEnquired > 0).Any();
                            supplierQuote.NotQuotedItemsCount = matchedLines.Where(x => x.UnitPrice.GetValueOrDefault() == 0m && x.QuantityEnquired > 0).Count();
                            // Sorting happens after ItemNo was copied from the order lines, so
                            // lines follow the order's sequence numbers.
                            matchedLines = matchedLines.OrderBy(line => line.ItemNo).ToList();
                        }

                        supplierQuote.Items.AddRange(matchedLines);
                        if (supplierQuote.Items != null && supplierQuote.Items.Any()&& supplierQuote.BaseTotalCost != null)
                        {
                            // The subtotal sum is computed only when the quote has lines and a
                            // base total to compare with.
                            supplierQuote.SupplierOrderLineSubTotal = supplierQuote.Items.Sum(x => x.BaseSubTotal);
                            if (supplierQuote.SupplierOrderLineSubTotal != null && supplierQuote.SupplierOrderLineSubTotal > 0.0m)
                            {
                                // Both sides are rounded to two places and differ by more than
                                // 0.05 to count as a mismatch; for example 100.00 against 99.90
                                // gives 0.10 and is flagged, while 100.00 against 99.96 gives 0.04
                                // and is not.
                                supplierQuote.IsBaseTotalNotMatched = Math.Abs(Math.Round((double)supplierQuote.BaseTotalCost.Value, 2) - Math.Round((double)supplierQuote.Items.Sum(x => x.BaseSubTotal), 2)) > 0.05;
                            }
                        }                                              
                    }
                }
            }

            // UpdateKPI runs first and sets IsLowestPrice over all quotes;
            // CalculateMinPriceForSupplier then overrides it using visible priced quotes only, so
            // this order decides which highlight wins.
            UpdateKPI();
            CalculateMinPriceForSupplier();
            CalculateMinPriceForitem();
        }

        //we have to update the Min price in the quote total section. by checking visibilty and price > 0 #4323
        private void CalculateMinPriceForSupplier()
        {

            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                // Only visible quotes with a positive total set the minimum; for example visible
                // 120 and 95 with a hidden 80 give a minimum of 95.
                var suppliers = SupplierQuotes.Where(x => x.IsVisible && x.BaseTotalCost > 0);
                if (suppliers != null && suppliers.Any())
                {
                    var minTotalQuote = suppliers.Min(x => x.BaseTotalCost);
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        // The flag is written on every quote, hidden ones included, so a hidden
                        // quote equal to the minimum is flagged too; with no visible priced quote
                        // the flags are left as they were.
                        supplierQuote.IsLowestPrice = supplierQuote.BaseTotalCost == minTotalQuote;
                    }
                }

            }
        }

        // Update the lowest price highlight for each supplier order line item
        private void CalculateMinPriceForitem()
        {
            if (OrderLines != null && OrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var orderLine in OrderLines)
                {

                    // For each order line, the matching line of every quote's Items is gathered,
                    // hidden quotes included.
                    SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel> supplierQuoteLines = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>();
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        if (supplierQuote != null && supplierQuote.Items != null && supplierQuote.Items.Any())
                        {
                            var quoteLine = supplierQuote.Items.Where(x => x != null && orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.OrderLineId).FirstOrDefault();
                            if (quoteLine != null)
                            {
                                supplierQuoteLines.Add(quoteLine);
                            }
                        }

                    }
                    if (supplierQuoteLines != null && supplierQuoteLines.Any())
                    {
                        // Finding the min price of the supplier order line item.
                        var min = supplierQuoteLines.Where(x=>x.BaseSubTotal>0).Select(x => (decimal?)x.BaseSubTotal).Min();
                        // The minimum is taken over positive subtotals only and is null when none
                        // are positive, which makes every flag false; for example subtotals 0, 40
                        // and 25 flag only the 25.
                        foreach (var quote in supplierQuoteLines)
                        {
                            quote.IsLowestPrice = quote.BaseSubTotal == min && quote.BaseSubTotal > 0;
                        }
                    }
                }
            }
        }

        #endregion Event Methods

        #region Additional Method

        private void RaiseAnalysisCommandChanges()
        {
            // Reads the backing fields so no command is created just to be re-queried; the smart
            // split command is handled by RaiseCommandChanges instead.
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (_markAsTACommand != null)
            {
                _markAsTACommand.RaiseCanExecuteChanged();
            }
            if (_quoteAuthorizeCommand != null)
            {
                _quoteAuthorizeCommand.RaiseCanExecuteChanged();
            }
            if (_markAsPreferredSupplierCommand != null)
            {
                _markAsPreferredSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_unMarkAsPreferredSupplierCommand != null)
            {
                _unMarkAsPreferredSupplierCommand.RaiseCanExecuteChanged();
            }
        }

        private void CreateProgess()
        {
            // The indicator is created once, and its completion handler tears it down again
            // through CleanupProgess.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        // Update KPI of the supplier quote lines
        private void UpdateKPI()
        {
            // Reset all the min,max values
            MinBaseTotal = int.MaxValue;
            // Minimums start at int.MaxValue (2147483647) and maximums at zero; only quotes with a
            // positive base total take part, so with no such quote the minimums stay at
            // 2147483647. Missing freight or ex-works values count as 0, so quotes with freight
            // missing and 15 give MinBaseFreight 0 and MaxBaseFreight 15.
            MinBaseFreight = int.MaxValue;
            MinExWorks = int.MaxValue;// Upate default values to max, then found min.
            MaxBaseTotal = 0.000m;
            MaxBaseFreight = 0.000m;
            MaxExWorks = 0;

            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                // Finding the Min and Max values.
                foreach (var quote in SupplierQuotes)
                {
                    if (quote != null && quote.BaseTotalCost > 0)
                    {
                        MinBaseTotal = Math.Min(quote.BaseTotalCost.GetValueOrDefault(), MinBaseTotal);
                        MinBaseFreight = Math.Min(quote.BaseFreightCost.GetValueOrDefault(), MinBaseFreight);
                        MinExWorks = Math.Min(quote.ExWorkDays.GetValueOrDefault(), MinExWorks);
                        MaxBaseTotal = Math.Max(quote.BaseTotalCost.GetValueOrDefault(), MaxBaseTotal);
                        MaxBaseFreight = Math.Max(quote.BaseFreightCost.GetValueOrDefault(), MaxBaseFreight);
                        MaxExWorks = Math.Max(quote.ExWorkDays.GetValueOrDefault(), MaxExWorks);
                    }
                }
                foreach (var quote in SupplierQuotes)
                {
                    // Every quote is compared with the minimum, hidden ones included; when no
                    // quote is priced the sentinel matches nothing and all flags become false.
                    quote.IsLowestPrice = MinBaseTotal == quote.BaseTotalCost;
                }
            }

            // Per order line, the quoted supplier lines are compared to tag the cheapest and the
            // dearest subtotal.
            if (OrderLines != null && OrderLines.Any() && SupplierOrderLines != null && SupplierOrderLines.Any())
            {
                foreach (var orderLine in OrderLines)
                {
                    // Assign extreme values to verify against price.
                    decimal cheapestSubTotal = decimal.MaxValue;
                    decimal dearestSubTotal = decimal.MinValue;
                    // Only lines marked HasQuoted by OnRefreshComplete are compared, so unpriced
                    // lines get no KPI tag here.
                    var supplierOrderLines = SupplierOrderLines.Where(supplierOrderLine => orderLine != null && orderLine.Entity != null && supplierOrderLine != null && supplierOrderLine.Entity != null && supplierOrderLine.Entity.OrderLineId == orderLine.Entity.OrderLineId && supplierOrderLine.Entity.HasQuoted)?.ToList();
                    if (supplierOrderLines != null && supplierOrderLines.Any())
                    {
                        foreach (var supplierOrderLine in supplierOrderLines)
                        {
                            if (supplierOrderLine.Entity != null)
                            {
                                // For example subtotals 10.00, 12.50 and 10.00 give cheapest 10.00
                                // and dearest 12.50.
                                cheapestSubTotal = Math.Min(cheapestSubTotal, supplierOrderLine.Entity.BaseSubTotal);
                                dearestSubTotal = Math.Max(dearestSubTotal, supplierOrderLine.Entity.BaseSubTotal);
                            }
                        }

                        // To resolve the decimal place issue, using Math.Abs to get the absolute value of the number, then check against a small number (0.0001) to get the cheapest price.
                        var cheapestWithQuotes = supplierOrderLines.Where(x => Math.Abs((x != null && x.Entity != null ? x.Entity.BaseSubTotal : 0.000m) - cheapestSubTotal) < 0.0001m);
                        if (cheapestWithQuotes != null && cheapestWithQuotes.Any())
                        {
                            foreach (var orderLineby in cheapestWithQuotes)
                            {
                                if (orderLineby != null)
                                {
                                    orderLineby.Entity.SubTotalKPI = KPI.CheapestWithQuotes;
                                }
                            }
                        }
                        // Lines equal to the dearest subtotal are tagged after the cheapest ones,
                        // so when all quoted subtotals are equal, as with a single quote, every
                        // line ends as DearestWithoutQuotes; lines between the two keep their
                        // previous tag.
                        var cheapestWithoutQuotes = supplierOrderLines.Where(x => Math.Abs((x != null && x.Entity != null ? x.Entity.BaseSubTotal : 0.000m) - dearestSubTotal) < 0.0001m);
                        if (cheapestWithoutQuotes != null && cheapestWithoutQuotes.Any())
                        {
                            foreach (var orderLineBy in cheapestWithoutQuotes)
                            {
                                if (orderLineBy != null)
                                {
                                    orderLineBy.Entity.SubTotalKPI = KPI.DearestWithoutQuotes;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SupplierQuoteOnVisiblityChanged(object sender, EventArgs eventArgument)
        {
            // A visibility change recomputes both highlights, the visible count and the select-all
            // flag, clears a selection that became hidden and re-queries the commands.
            CalculateMinPriceForitem();
            CalculateMinPriceForSupplier();
            VisibleSuppliers = SupplierQuotes.Count(Filter);
            // Written to the field so SelectAllAction does not re-apply visibility to every quote
            // in reaction to one change.
            _isSelectAll = !SupplierQuotes.Where(x => !x.IsVisible).Any();
            RaisePropertyChanged(() => IsSelectAll);
            if (SelectedQuote != null && !SelectedQuote.IsVisible)
            {
                SelectedQuote = null;
            }
            RaiseAnalysisCommandChanges();
        }

        // Check the supplier is available.
        private bool CanExportToExcel()
        {
            // Export needs at least one visible quote.
            return SupplierQuotes != null && SupplierQuotes.Where(Filter).Any();
        }

        // Export the quote analysis to excel.
        private async void ExportToExcel()
        {
            // Exports only the visible quotes, passing their supplier order ids joined with
            // commas; for example ids S1 and S2 become "S1,S2". Being async void, the caller does
            // not wait for it.
            if (CanExportToExcel())
            {
                List<SupplierOrderDetailViewModel> suppliers = SupplierQuotes.Where(Filter).ToList();
                string suppliersOrderIds = string.Join(",", suppliers.Select(x => x.SupplierOrderId));
               
                this.AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    _reportRequestId = null;
                    // The report is looked up by its file name key, and its parameters are filled
                    // by matching substrings of their names.
                    ReportLight reportLight = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PVQuoteAnalysis.GetKeyValue(), token);
                    if (reportLight != null)
                    {
                        reportLight.ReportFormat = ReportExportTypes.Excel;
                        foreach (ReportParameter reportParameter in reportLight.ReportParameters)
                        {
                            if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                            {
                                reportParameter.ValueToSet = new List<object>() { _coyId };
                            }
                            else if (reportParameter.ParameterName.Contains("@orderNumber"))
                            {
                                reportParameter.ValueToSet = new List<object>() { _orderNumber };
                            }
                            else if(reportParameter.ParameterName.Contains("@supplierList"))
                            {
                                reportParameter.ValueToSet = new List<object>() { suppliersOrderIds };
                            }
                        }
                        // The request id is queued through SendRequestMessenger so the download is
                        // tracked outside this view.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportLight, token);
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        // When the report is missing this alert appears, and because
                        // _reportRequestId is still empty the finally block then adds the error
                        // alert as well.
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Report details not found");
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    this.RemoveIsBusy();
                    // A cancelled or failed request leaves _reportRequestId empty (it is cleared
                    // when the export starts) and shows the error.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirm, "Report print request has been queued for processing.");
                    }
                }
            }
        }

        // Sending request message to the queue
        private void SendRequestMessenger(string reportRequestId)
        {
            // The two AdditionalInformation keys added here are the ones OnQueueResponseReceived
            // reads back; the request goes out as an Add message tagged with this navigation
            // context id.
            var customRequest = new CustomQueueRequest();
            customRequest.RequestId = reportRequestId;
            var additionalInformation = new Dictionary<string, object>();
            if (Parameter != null && Parameter.Entity != null)
            {
                additionalInformation.Add("AccountingCompanyId", Parameter.Entity.AccountingCompanyId);
                additionalInformation.Add("OrderNumber", Parameter.Entity.OrderNumber);
            }
            customRequest.AdditionalInformation = additionalInformation;
            customRequest.ShowFileDownloadedMessage = true;
            customRequest.SuccessMessage = $"The export for analysis of OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has been downloaded successfully.";
            customRequest.FailureMessage = $"The export for analysis report of OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has failed.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        // Recived response from the queue
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Only the response to the latest request is handled, and it expects both keys that
            // SendRequestMessenger put into AdditionalInformation.
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                // Releases one busy count when the matching response arrives.
                this.RemoveIsBusy();
                var additionalInformation = (Dictionary<string, object>)queueResponse.AdditionalInformation;
                if (queueResponse.IsSuccess)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Confirm, $"The export for analysis of OrderNo: {additionalInformation["OrderNumber"].ToString()},CoyId: {additionalInformation["AccountingCompanyId"].ToString()} has been downloaded successfully.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Alert, $"The export for analysis report of OrderNo: {additionalInformation["OrderNumber"].ToString()},CoyId: {additionalInformation["AccountingCompanyId"].ToString()} has failed.");
                }
            }
        }

        // To navigate to Marine doc manager view.
        private void NavigateToIncoTermGuidanceDocument()
        {
            // Opens the guidance document viewer for purchasing incoterm hint documents with
            // adding hidden.
            var navParameter = new MarineDocumentMaintainerNavigationParameter()
            {
                ParentId = this.ID,
                SubModuleId = SubModule.Purchasing.GetKeyValue(),
                DocumentCategoryTypeId = DocumentCategoryType.IncoTermHint.GetKeyValue(),
                DocumentCategory = DocumentCategory.Purchasing,
                PopupTitle = DocumentCategoryType.IncoTermHint.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129",
            };
            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, navParameter);
        }

        // Cleanup methods
        private void CleanupProgess()
        {
            // Runs through the application dispatcher, so Progress is detached and cleared on the
            // UI thread whichever thread calls this.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (Progress != null)
                {
                    Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                    Progress = null;
                }
            });
        }

        // BaseViewModel - Override
        public override void Cleanup()
        {
            // Detaches handlers before cleaning each child so none can call back into this view
            // model during teardown; base.Cleanup runs last, after all local state is gone.
            if (SelectedQuote != null)
            {
                SelectedQuote.VisibilityChanged -= SupplierQuoteOnVisiblityChanged;
                SelectedQuote.Cleanup();
                // Setting null through the property skips the forced visibility and re-queries the
                // commands while they still exist.
                SelectedQuote = null;
            }
            if (OrderLines != null)
            {
                OrderLines.OnRefreshComplete -= OnOrderLinesRefreshed;
                OrderLines.Cleanup();
                OrderLines = null;
            }
            if (SupplierOrderLines != null)
            {
                SupplierOrderLines.OnRefreshComplete -= SupplierOrderLinesRefreshed;
                SupplierOrderLines.Cleanup();
                SupplierOrderLines = null;
            }
            if (SupplierQuotes != null)
            {
                foreach (var supplierQuote in SupplierQuotes)
                {
                    supplierQuote.VisibilityChanged -= SupplierQuoteOnVisiblityChanged;
                }
                SupplierQuotes.Cleanup();
                SupplierQuotes = null;
            }
            if (_incoTermDetail != null)
            {
                // Works on the backing field, so no property change is raised for IncoTermDetail.
                _incoTermDetail.Clear();
                _incoTermDetail = null;
            }

            CleanupTotals();
            CleanupProgess();

            // Nulling the command fields makes any later read of a command property build a new
            // one.
            _exportToExcelCommand = null;
            _markAsTACommand = null;
            _quoteAuthorizeCommand = null;
            _markAsPreferredSupplierCommand = null;
            _unMarkAsPreferredSupplierCommand = null;
            _smartSplitOrderCommand = null;
            _navigateToSupplierQuoteDocument = null;
            _navigateToGuidanceDocumentCommand = null;
            _navigateToDGDocumentCommand = null;

            base.Cleanup();
        }

        private void CleanupTotals()
        {
            // Zeroes every summary figure and supplier count and hides the discount; Refresh turns
            // ShowDiscount back on right after calling this.
            BudgetTotal = 0.0m;
            BudgetActual = 0.0m;
            MinBaseTotal = 0.0m;
            MinBaseFreight = 0.0m;
            MinExWorks = 0;
            MaxBaseTotal = 0.0m;
            MaxBaseFreight = 0.0m;
            MaxExWorks = 0;
            TotalSuppliers = 0;
            VisibleSuppliers = 0;
            ShowDiscount = false;
            ShowTotals = true;
        }

        #endregion Additional Method
    }
}
