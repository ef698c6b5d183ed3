/*
 * Drives a tab that compares supplier quotes for one entity purchase order and lets the user act
 * on the chosen quote. Refresh first works out the enquiry-stage and permission flags and loads
 * the user's authorisation level and the company's invoice limits. RefreshSupplierLists then
 * fetches supplier orders, entity order lines and supplier order lines in parallel.
 * OnRefreshComplete attaches each supplier's lines to its quote in order-line order, after which
 * UpdateKPI and the two CalculateMinPrice methods mark lowest, best and worst prices. Showing or
 * hiding a supplier recalculates those flags and the command states, while SelectedQuote feeds the
 * authorise, preferred, unmark and mark-as-TA commands and export queues an Excel report for the
 * visible suppliers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Analysis
{
    /// <summary>
    /// Tab item whose Parameter is the preview view model of the order being analysed. Every
    /// service request here takes AccountingCompanyId and OrderNumber from Parameter, so it must be
    /// set before the loaders run.
    /// </summary>
    public class EntityOrderQuoteAnalysisViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region private member

        /// <summary>
        /// Id returned when an export request is queued. It is reset to null at the start of each
        /// export so that the final alert reflects only the current attempt.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Highest ACE workflow authorisation level held by the current user, loaded by
        /// GetUserAuthorisationInfoAsync. CanAuthorizeQuote accepts only the values 1 to 5.
        /// </summary>
        private int _maxAuthLevel;
        /// <summary>
        /// Company authorisation details holding AceInvoiceLimit1 to AceInvoiceLimit5, the ceilings
        /// that a quote's TotalCostUSD is compared against.
        /// </summary>
        private AcccompanyextraInfoResponse _coyAuthInfo;
        /// <summary>
        /// Highest limit level, 1 to 5, that the company has configured with a non-zero value, or 0
        /// when none is set. It is derived from _coyAuthInfo.
        /// </summary>
        private int _maxCoyAuthLimit;
        private bool _showDiscount;
        private int _supplierCount;
        private SpecialisedObservableCollection<EntitySupplierOrderDetailViewModel> _supplierQuotes;
        private EntitySupplierOrderDetailViewModel _selectedQuote;
        private int _visibleSuppliers;
        private string _entityCurrency;
        /// <summary>
        /// Order lines of the entity order. Their EolId links them to supplier lines through
        /// OrderLineId.
        /// </summary>
        private SpecialisedObservableCollection<EntityOrderLineDetailViewModel> _entityOrderLines;
        private bool _isQuantityEnquiredVisible;
        private bool _isSelectAll;
        /// <summary>
        /// All suppliers' lines for the order in one flat list. OnRefreshComplete distributes them
        /// into each quote's Items.
        /// </summary>
        private SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel> _supplierOrderLines;
        /// <summary>
        /// Range of total, freight and ex-works days over the supplier quotes with a positive
        /// BaseTotalCost. UpdateKPI fills these six fields and CleanupTotals sets them to zero.
        /// </summary>
        private decimal _minBaseTotal;
        private decimal _minBaseFreight;
        private int _minExWorks;
        private decimal _maxBaseTotal;
        private decimal _maxBaseFreight;
        private int _maxExWorks;
        private bool _isValidToMarkPreferred;
        private bool _isValidToUnmarkPreferred;
        private RelayCommand _quoteAuthorizeCommand;
        private RelayCommand _markAsPreferredSupplierCommand;
        private RelayCommand _unMarkAsPreferredSupplierCommand;
        private RelayCommand _exportToExcelCommand;
        private bool _isActionValidForEnquiry;
        private RelayCommand _markAsTACommand;

        #endregion private member

        #region public property

        public bool ShowDiscount
        {
            get => _showDiscount;
            set { Set(() => ShowDiscount, ref _showDiscount, value); }
        }

        /// <summary>
        /// Number of loaded supplier quotes, hidden ones included.
        /// </summary>
        public int SupplierCount
        {
            get => _supplierCount;
            set { Set(() => SupplierCount, ref _supplierCount, value); }
        }

        public SpecialisedObservableCollection<EntitySupplierOrderDetailViewModel> SupplierQuotes
        {
            get => _supplierQuotes;
            set
            {
                Set(() => SupplierQuotes, ref _supplierQuotes, value);
            }
        }

        /// <summary>
        /// The incoming quote is forced visible before it is stored, so a selected quote is never
        /// hidden. OnSelectedQuoteChanged runs only when the value actually changes, and it
        /// re-evaluates the preferred flags and the command states.
        /// </summary>
        public EntitySupplierOrderDetailViewModel SelectedQuote
        {
            get => _selectedQuote;
            set
            {
                if (value != null)
                {
                    value.IsVisible = true;
                }
                if (Set(() => SelectedQuote, ref _selectedQuote, value))
                {
                    OnSelectedQuoteChanged();
                }
            }
        }

        /// <summary>
        /// Number of visible supplier quotes, kept up to date by GetSuppliersListAsync and
        /// OnSupplierQuotesVisibilityChanged.
        /// </summary>
        public int VisibleSuppliers
        {
            get => _visibleSuppliers;
            set { Set(() => VisibleSuppliers, ref _visibleSuppliers, value); }
        }

        public string EntityCurrency
        {
            get => _entityCurrency;
            set { Set(() => EntityCurrency, ref _entityCurrency, value); }
        }

        public SpecialisedObservableCollection<EntityOrderLineDetailViewModel> EntityOrderLines
        {
            get => _entityOrderLines;
            set { Set(() => EntityOrderLines, ref _entityOrderLines, value); }
        }

        public bool IsQuantityEnquiredVisible
        {
            get => _isQuantityEnquiredVisible;
            set { Set(() => IsQuantityEnquiredVisible, ref _isQuantityEnquiredVisible, value); }
        }

        /// <summary>
        /// Changing the value through this setter runs SelectAllAction, which shows or hides every
        /// supplier. Code that only needs to reflect the current visibility writes _isSelectAll
        /// directly, as OnSupplierQuotesVisibilityChanged does.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        /// <summary>
        /// These four properties return fixed SupplierContractType values, so bindings can reach
        /// them as members of this view model.
        /// </summary>
        public SupplierContractType Belvito { get { return SupplierContractType.Belvito; } }

        public SupplierContractType GroupCompany { get { return SupplierContractType.GroupCompany; } }

        public SupplierContractType Preferred { get { return SupplierContractType.PreferredVendor; } }

        public SupplierContractType Contract { get { return SupplierContractType.Contract; } }

        public SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel> SupplierOrderLines
        {
            get => _supplierOrderLines;
            set { Set(() => SupplierOrderLines, ref _supplierOrderLines, value); }
        }

        public decimal MinBaseTotal
        {
            get => _minBaseTotal;
            set
            {
                Set(() => MinBaseTotal, ref _minBaseTotal, value);
            }
        }

        public decimal MinBaseFreight
        {
            get => _minBaseFreight;
            set { Set(() => MinBaseFreight, ref _minBaseFreight, value); }
        }

        public int MinExWorks
        {
            get => _minExWorks;
            set { Set(() => MinExWorks, ref _minExWorks, value); }
        }

        public decimal MaxBaseTotal
        {
            get => _maxBaseTotal;
            set
            {
                Set(() => MaxBaseTotal, ref _maxBaseTotal, value);
            }
        }

        public decimal MaxBaseFreight
        {
            get => _maxBaseFreight;
            set { Set(() => MaxBaseFreight, ref _maxBaseFreight, value); }
        }

        public int MaxExWorks
        {
            get => _maxExWorks;
            set { Set(() => MaxExWorks, ref _maxExWorks, value); }
        }

        /// <summary>
        /// Flags for the preferred actions that combine stage and permission checks. They are kept
        /// apart from the commands' CanExecute methods.
        /// </summary>
        public bool IsValidToMarkPreferred
        {
            get => _isValidToMarkPreferred;
            set { Set(() => IsValidToMarkPreferred, ref _isValidToMarkPreferred, value); }
        }

        public bool IsValidToUnmarkPreferred
        {
            get => _isValidToUnmarkPreferred;
            set { Set(() => IsValidToUnmarkPreferred, ref _isValidToUnmarkPreferred, value); }
        }

        #region Commands

        /// <summary>
        /// Each command is built on first access. RaiseAnalysisCommandChanges goes through the
        /// backing fields, so commands that have not been requested yet are skipped.
        /// </summary>
        public RelayCommand QuoteAuthorizeCommand => _quoteAuthorizeCommand ??
                  (_quoteAuthorizeCommand = new RelayCommand(AuthorizeQuote, CanAuthorizeQuote));

        public RelayCommand MarkAsPreferredSupplierCommand => _markAsPreferredSupplierCommand ??
                   (_markAsPreferredSupplierCommand = new RelayCommand(MarkAsPreferredSupplier, CanMarkAsPreferredSupplier));

        public RelayCommand UnMarkAsPreferredSupplierCommand => _unMarkAsPreferredSupplierCommand ??
                   (_unMarkAsPreferredSupplierCommand = new RelayCommand(UnMarkAsPreferredSupplier, CanUnMarkAsPreferredSupplier));

        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ??
                   (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));

        public RelayCommand MarkAsTACommand => _markAsTACommand ??
                   (_markAsTACommand = new RelayCommand(MarkAsTA, CanMarkAsTA));

        #endregion Commands

        /// <summary>
        /// True only while the order is at the Enquiry stage and not in an excluded status. It
        /// gates authorising, marking as TA and the initial preferred flag.
        /// </summary>
        public bool IsActionValidForEnquiry
        {
            get => _isActionValidForEnquiry;
            set { Set(() => IsActionValidForEnquiry, ref _isActionValidForEnquiry, value); }
        }

        #endregion public property

        public EntityOrderQuoteAnalysisViewModel(INavigationContext context) : base(context, "ANALYSIS")
        {
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. With a non-null parameter it recomputes
        /// the flags and awaits the authorisation lookup. In every case it resets the totals and
        /// currency and starts the list reload without awaiting it, so base.Refresh may run while
        /// that reload is still in flight.
        /// </summary>
        public override async void Refresh(EntityOrderPreviewViewModel parameter)
        {
            if (parameter != null)
            {
                // Actions are allowed only while the order held in Parameter is at the Enquiry
                // stage and its status is neither OrderConfirmed nor Cancel, both
                // PurchaseOrderStatus values. A null anywhere along the chain yields false.
                IsActionValidForEnquiry = Parameter != null && Parameter.Entity != null && Parameter.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry)
                                        && Parameter.Entity.PsoId != EnumsHelper.GetKeyValue(PurchaseOrderStatus.OrderConfirmed)
                                        && Parameter.Entity.PsoId != EnumsHelper.GetKeyValue(PurchaseOrderStatus.Cancel);
                // Marking a supplier preferred needs both an enquiry-stage order and the
                // Purchasing security key permission. Unmarking starts disabled and is turned on
                // again only by OnSelectedQuoteChanged.
                IsValidToMarkPreferred = IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission;
                IsValidToUnmarkPreferred = false;
                // The tab is hidden while the order is at the RequestForQuotation stage.
                IsVisible = parameter.EosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.RequestForQuotation);
                // Enquired quantities are shown except when the order stage is OrderPlaced.
                IsQuantityEnquiredVisible = !(parameter.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.OrderPlaced));
                await GetUserAuthorisationInfoAsync();
            }
            // CleanupTotals runs whether or not a parameter was given, so the KPI figures and
            // counters read zero until the reload completes.
            CleanupTotals();
            EntityCurrency = null;
            ShowDiscount = false;
            // The discard starts the reload without awaiting it. Its busy indicators and the final
            // OnRefreshComplete therefore run on their own schedule.
            var _ = RefreshSupplierLists();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Lighter refresh used on navigation: it recomputes the same flags as Refresh but loads no
        /// data. Here the excluded statuses are the EntityPurchaseOrderStatus values PrepareHRFQ
        /// and OrderConfirmed, and the flags read the passed parameter rather than Parameter.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            if (parameter != null)
            {
                // The cast throws if a non-null parameter of another type is passed.
                var parameterVM = (EntityOrderPreviewViewModel)parameter;
                IsActionValidForEnquiry = parameterVM != null && parameterVM.Entity != null && parameterVM.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry)
                                        && parameterVM.Entity.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PrepareHRFQ)
                                        && parameterVM.Entity.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderConfirmed);
                IsValidToMarkPreferred = IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission;
                IsValidToUnmarkPreferred = false;
                IsVisible = ((EntityOrderPreviewViewModel)parameter).EosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.RequestForQuotation);
            }
            base.NavigateRefresh(parameter);
        }

        #region Supplier List

        /// <summary>
        /// Detaches every VisibilityChanged handler before the old supplier collection is cleaned
        /// up, so the old quotes no longer hold OnSupplierQuotesVisibilityChanged. It then fetches
        /// the three lists concurrently. OnRefreshComplete must wait for all three, because it
        /// joins supplier lines to both quotes and order lines.
        /// </summary>
        private async Task RefreshSupplierLists()
        {
            if (SupplierQuotes != null)
            {
                foreach (var supplierQuote in SupplierQuotes)
                {
                    supplierQuote.VisibilityChanged = null;
                }
                this.SupplierQuotes.Cleanup();
            }
            if (EntityOrderLines != null)
            {
                EntityOrderLines.Cleanup();
            }
            if (SupplierOrderLines != null)
            {
                SupplierOrderLines.Cleanup();
            }
            await Task.WhenAll
                (
                    GetSuppliersListAsync(),
                    GetEntityOrderLinesAsync(),
                    GetEntitySupplierOrderLinesAsync()
                );

            // Command states are refreshed after grouping because the CanExecute methods read the
            // new SupplierQuotes and SelectedQuote.
            OnRefreshComplete();
            RaiseAnalysisCommandChanges();
        }

        /// <summary>
        /// Fetches supplier orders for the order in Parameter. A cancelled request yields null, and
        /// the busy counter is balanced in finally whatever the outcome.
        /// </summary>
        private async Task<List<EntitySupplierOrderDetail>> GetSuppliersListAsync(CancellationToken token)
        {
            List<EntitySupplierOrderDetail> suppliers = null;
            AddIsBusy();

            try
            {
                // Supplier orders are requested by the accounting company and order number taken
                // from Parameter.
                suppliers = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderSupplierList(new EntitySupplierOrderRequest()
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber,
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return suppliers;
        }

        private EntitySupplierOrderDetailViewModel GetSupplierOrderDetailVM(EntitySupplierOrderDetail supplier)
        {
            return new EntitySupplierOrderDetailViewModel(supplier, NavigationContext);
        }

        /// <summary>
        /// Replaces SupplierQuotes only when the fetch returned a list, so a cancelled call leaves
        /// the old, already cleaned-up collection in place.
        /// </summary>
        private async Task GetSuppliersListAsync()
        {
            var token = GetCurrentCancellationToken();
            var suppliers = await GetSuppliersListAsync(token);
            if (suppliers != null)
            {
                // Each supplier order becomes its own detail view model that shares this tab's
                // NavigationContext.
                SupplierQuotes = new SpecialisedObservableCollection<EntitySupplierOrderDetailViewModel>(NavigationContext, suppliers.Select(x => GetSupplierOrderDetailVM(x)));
                foreach (var supplierQuotes in SupplierQuotes)
                {
                    // The handler is attached before IsVisible is set in the same pass.
                    supplierQuotes.VisibilityChanged = OnSupplierQuotesVisibilityChanged;
                    // A quote is shown unless it is cancelled and has a non-zero total. For
                    // example, a cancelled supplier with BaseTotalCost 500 is hidden, while a
                    // cancelled one with a null or 0 total stays visible, as does any quote that
                    // is not cancelled.
                    supplierQuotes.IsVisible = supplierQuotes.BaseTotalCost.GetValueOrDefault() == 0 || supplierQuotes.SupplierOrderStatusId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled);
                    // Both counts are recomputed on every pass, so they end with the figures for
                    // the whole collection.
                    SupplierCount = SupplierQuotes.Count;
                    VisibleSuppliers = SupplierQuotes.Count(x => x.IsVisible);
                }
                // The base currency of the first supplier stands for the whole order. With no
                // suppliers it becomes null.
                EntityCurrency = SupplierQuotes.FirstOrDefault()?.BaseCurrency;
            }
        }

        /// <summary>
        /// Called when a supplier quote's visibility changes. It recalculates the lowest-price
        /// flags, the visible count and the select-all state, and clears SelectedQuote if the
        /// selected supplier was hidden.
        /// </summary>
        private void OnSupplierQuotesVisibilityChanged()
        {
            CalculateMinPriceForSupplier();
            CalculateMinPriceForitem();
            VisibleSuppliers = SupplierQuotes.Count(Filter);
            // Writing the backing field instead of IsSelectAll avoids SelectAllAction, which would
            // force every supplier to the new state. The change is announced by the explicit
            // RaisePropertyChanged below. Select-all is true only when no supplier is hidden.
            _isSelectAll = !SupplierQuotes.Where(x => x.IsVisible == false).Any();
            if (SelectedQuote != null && !SelectedQuote.IsVisible)
            {
                SelectedQuote = null;
            }
            this.RaisePropertyChanged(() => IsSelectAll);
            RaiseAnalysisCommandChanges();
        }

        /// <summary>
        /// Recomputes whether the selected quote can be marked or unmarked as preferred, each under
        /// its own security key. A null selection leaves both flags at their previous values.
        /// </summary>
        private void OnSelectedQuoteChanged()
        {
            if (SelectedQuote != null)
            {
                IsValidToMarkPreferred = (SelectedQuote != null && !SelectedQuote.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing", "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD").Permission);
                IsValidToUnmarkPreferred = (SelectedQuote != null && SelectedQuote.IsPreferred && VMService.ModuleService.GetSecurityKey("Purchasing", "426F4FF9-2555-419A-80CF-34EE7F497337").Permission);
            }
            RaiseAnalysisCommandChanges();
        }

        /// <summary>
        /// Asks each command that has been created to re-query its CanExecute method. It is called
        /// after any change to the data those methods read.
        /// </summary>
        private void RaiseAnalysisCommandChanges()
        {
            _exportToExcelCommand?.RaiseCanExecuteChanged();
            _markAsTACommand?.RaiseCanExecuteChanged();
            _quoteAuthorizeCommand?.RaiseCanExecuteChanged();
            _markAsPreferredSupplierCommand?.RaiseCanExecuteChanged();
            _unMarkAsPreferredSupplierCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Null-safe visibility test used to count the visible suppliers.
        /// </summary>
        private bool Filter(EntitySupplierOrderDetailViewModel item)
        {
            return item != null && item.IsVisible;
        }

        #endregion Supplier List

        #region Quote Lines

        #region Entity Order Lines

        /// <summary>
        /// Gathers every entity order line through the shared paged helper. It passes 1000 and a
        /// delegate that wraps each PagedRequest with the same filter and cancellation token.
        /// Cancellation returns null.
        /// </summary>
        private async Task<List<EntityOrderLineDetail>> GetEntityOrderLinesAsync(CancellationToken token)
        {
            List<EntityOrderLineDetail> entityOrderLineDetails = null;
            AddIsBusy();

            try
            {
                GetEntityOrderLineListPagedRequest req = new GetEntityOrderLineListPagedRequest()
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber
                };

                entityOrderLineDetails = await SharedFunctions.GetTotalItemsByPagedServiceAsync(1000,
                    async (PagedRequest pageRequest) =>
                    {
                        return await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderLineListPaged(
                                new CorePagedRequest<GetEntityOrderLineListPagedRequest>(pageRequest, req), token);
                    });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return entityOrderLineDetails;
        }

        private EntityOrderLineDetailViewModel GetEntityOrderLineDetailVM(EntityOrderLineDetail entity)
        {
            return new EntityOrderLineDetailViewModel(entity, NavigationContext);
        }

        private async Task GetEntityOrderLinesAsync()
        {
            var entityOrderLineDetails = await GetEntityOrderLinesAsync(GetCurrentCancellationToken());
            // Only a non-empty result replaces EntityOrderLines. An empty or cancelled fetch keeps
            // the previous collection, which RefreshSupplierLists has already cleaned up.
            if (entityOrderLineDetails != null && entityOrderLineDetails.Any())
            {
                EntityOrderLines = new SpecialisedObservableCollection<EntityOrderLineDetailViewModel>(entityOrderLineDetails.Select(x => GetEntityOrderLineDetailVM(x)));
            }
        }

        #endregion Entity Order Lines

        #region Supplier Order Lines

        /// <summary>
        /// Gathers every supplier order line for the order through the same paged helper and token
        /// pattern as the entity order lines. Cancellation returns null.
        /// </summary>
        private async Task<List<EntitySupplierOrderLineQuoteDetail>> GetEntitySupplierOrderLinesAsync(CancellationToken token)
        {
            List<EntitySupplierOrderLineQuoteDetail> entitySupplierOrderLines = null;
            AddIsBusy();

            try
            {
                GetEntitySupplierOrderLineListRequest req = new GetEntitySupplierOrderLineListRequest()
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber
                };
                entitySupplierOrderLines = await SharedFunctions.GetTotalItemsByPagedServiceAsync(1000,
                    async (PagedRequest pageRequest) =>
                    {
                        return await VMService.DataService.PurchasingDataserviceAPI.GetEntitySupplierOrderLineList(
                                new CorePagedRequest<GetEntitySupplierOrderLineListRequest>(pageRequest, req), token);
                    });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return entitySupplierOrderLines;
        }

        private EntitySupplierOrderLineQuoteDetailViewModel GetEntitySupplierOrderLineQuoteDetailVM(EntitySupplierOrderLineQuoteDetail entity)
        {
            return new EntitySupplierOrderLineQuoteDetailViewModel(entity, NavigationContext);
        }

        private async Task GetEntitySupplierOrderLinesAsync()
        {
            var entitySupplierOrderLines = await GetEntitySupplierOrderLinesAsync(GetCurrentCancellationToken());
            // As with order lines, only a non-empty result replaces SupplierOrderLines.
            if (entitySupplierOrderLines != null && entitySupplierOrderLines.Any())
            {
                SupplierOrderLines = new SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel>(NavigationContext, entitySupplierOrderLines.Select(x => GetEntitySupplierOrderLineQuoteDetailVM(x)));
            }
        }

        #endregion Supplier Order Lines

        /// <summary>
        /// Applies the select-all state to every supplier through a ToList copy of SupplierQuotes.
        /// It does nothing when there are no supplier quotes.
        /// </summary>
        private void SelectAllAction()
        {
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

        /// <summary>
        /// Joins the three loaded lists and then refreshes the KPIs. Grouping needs all three lists
        /// to be non-empty; otherwise existing Items are left as they are and only the KPI and
        /// lowest-price passes run.
        /// </summary>
        private void OnRefreshComplete()
        {
            //// Group Supplier Order Lines
            if (EntityOrderLines != null && EntityOrderLines.Any() && SupplierOrderLines != null && SupplierOrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var supplierQuote in SupplierQuotes)
                {
                    // A line belongs to a quote when its SupplierOrderId matches the quote's. A
                    // null anywhere in the chain simply excludes the line.
                    var supplierOrderLines = SupplierOrderLines.Where(orderLine => orderLine != null && orderLine.Entity != null && supplierQuote != null && supplierQuote.Entity != null && orderLine.Entity.SupplierOrderId == supplierQuote.Entity.SupplierOrderId)?.ToList();
                    if (supplierOrderLines != null && supplierOrderLines.Any())
                    {
                        // A quote with no matching lines keeps whatever Items it already had.
                        supplierQuote.Items = new SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel>();
                        if (supplierOrderLines != null && supplierOrderLines.Any())
                        {
                            foreach (var orderLine in EntityOrderLines)
                            {
                                // For each entity order line, the first supplier line whose
                                // OrderLineId equals the order line's EolId receives the order
                                // line's number and quantities. Supplier lines with no matching
                                // order line stay in Items with their ItemNo unchanged.
                                var supplierItemForOrderLine = supplierOrderLines.FirstOrDefault(x => orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.EolId);
                                if (supplierItemForOrderLine != null && orderLine != null && orderLine.Entity != null)
                                {
                                    supplierItemForOrderLine.ItemNo = orderLine.Entity.LineNumber;
                                    supplierItemForOrderLine.QuantityEnquired = orderLine.Entity.EnquiredQuantity;
                                    // Once the order is placed, the ordered quantity is used; at
                                    // earlier stages the enquired quantity is used.
                                    supplierItemForOrderLine.OrderLineQuantity = Parameter != null && Parameter.Entity != null && Parameter.Entity.EosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.OrderPlaced)
                                                                                    ? orderLine.Entity.OrderedQuantity : orderLine.Entity.EnquiredQuantity;
                                    // A null UnitPrice does not compare as greater than zero, so
                                    // it counts as not quoted. UpdateKPI reads HasQuoted, which is
                                    // why this pass must run first.
                                    supplierItemForOrderLine.HasQuoted = supplierItemForOrderLine.UnitPrice > 0;
                                }
                            }

                            // A line counts as not quoted when its price is null or zero while
                            // some quantity was enquired. Example: prices 0, 12.5 and null with
                            // enquired quantities 3, 2 and 0 give one not-quoted line.
                            supplierQuote.IsItemsNotQuoted = supplierOrderLines.Where(x => x.UnitPrice.GetValueOrDefault() == 0 && x.QuantityEnquired > 0).Any();
                            supplierQuote.NotQuotedItemsCount = supplierOrderLines.Where(x => x.UnitPrice.GetValueOrDefault() == 0 && x.QuantityEnquired > 0).Count();

                            // Sorted by the item number copied above, so each quote lists its
                            // lines in order-line order.
                            supplierOrderLines = supplierOrderLines.OrderBy(line => line.ItemNo).ToList();
                        }
                        supplierQuote.Items.AddRange(supplierOrderLines);
                        if (supplierQuote.Items != null && supplierQuote.Items.Any() && supplierQuote.BaseTotalCost != null)
                        {
                            // The header total is checked against the sum of the line subtotals
                            // only when that sum is positive. Both are rounded to two decimals,
                            // and a gap above 0.05 flags a mismatch: 100.00 against 100.04 passes,
                            // while 100.00 against 100.10 is flagged.
                            supplierQuote.SupplierOrderLineSubTotal = supplierQuote.Items.Sum(x => x.BaseSubTotal);
                            if (supplierQuote.SupplierOrderLineSubTotal != null && supplierQuote.SupplierOrderLineSubTotal > 0)
                            {
                                supplierQuote.IsBaseTotalNotMatched = Math.Abs(Math.Round((double)supplierQuote.BaseTotalCost.Value, 2) - Math.Round((double)supplierQuote.Items.Sum(x => x.BaseSubTotal), 2)) > 0.05;
                            }
                        }
                    }
                }
            }
            //// Update Basetotal, BaseFreight, Exworks KPI
            UpdateKPI();
            // CalculateMinPriceForSupplier runs after UpdateKPI and sets IsLowestPrice again, this
            // time against visible suppliers only, so the visible-only result is the one that
            // remains.
            CalculateMinPriceForSupplier();
            CalculateMinPriceForitem();
        }

        /// <summary>
        /// Computes the minimum and maximum total, freight and ex-works days over supplier quotes
        /// with a positive BaseTotalCost. It then rates each order line's quoted supplier lines as
        /// best or worst.
        /// </summary>
        private void UpdateKPI()
        {
            // Minima start at int.MaxValue so that the first counted quote replaces them. With no
            // quote above zero they stay at 2147483647 and the maxima stay at 0.
            MinBaseTotal = int.MaxValue;
            MinBaseFreight = int.MaxValue;
            MinExWorks = Int32.MaxValue;
            MaxBaseTotal = 0;
            MaxBaseFreight = 0;
            MaxExWorks = 0;

            //// Calculate Min & Max
            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var supplierQuotes in SupplierQuotes)
                {
                    // Quotes with a null or zero total are skipped entirely. A null freight or
                    // ex-works value counts as 0 and can pull the minimum down to 0. Example:
                    // totals 500, 0 and 300 give MinBaseTotal 300 and MaxBaseTotal 500.
                    if (supplierQuotes != null && supplierQuotes.BaseTotalCost > 0)
                    {
                        MinBaseTotal = Math.Min(supplierQuotes.BaseTotalCost ?? default(decimal), MinBaseTotal);
                        MinBaseFreight = Math.Min(supplierQuotes.BaseFreightCost ?? default(decimal), MinBaseFreight);
                        MinExWorks = Math.Min(supplierQuotes.ExWorkDays ?? default(int), MinExWorks);

                        MaxBaseTotal = Math.Max(supplierQuotes.BaseTotalCost ?? default(decimal), MaxBaseTotal);
                        MaxBaseFreight = Math.Max(supplierQuotes.BaseFreightCost ?? default(decimal), MaxBaseFreight);
                        MaxExWorks = Math.Max(supplierQuotes.ExWorkDays ?? default(int), MaxExWorks);
                    }
                }

                foreach (var supplierQuote in SupplierQuotes)
                {
                    // Quotes equal to the minimum are flagged; a null total never matches.
                    supplierQuote.IsLowestPrice = MinBaseTotal == supplierQuote.BaseTotalCost;
                }
            }
            //// Calculate min-max for SupplierOrderLine SubTotal
            if (EntityOrderLines != null && EntityOrderLines.Any() && SupplierOrderLines != null && SupplierOrderLines.Any())
            {
                foreach (var orderLine in EntityOrderLines)
                {
                    // Sentinels at the extremes of decimal, so the first quoted subtotal sets both
                    // bounds.
                    decimal cheapestSubTotal = decimal.MaxValue;
                    decimal dearestSubTotal = decimal.MinValue;
                    // Only supplier lines already marked HasQuoted by OnRefreshComplete are rated,
                    // so unpriced lines never become best or worst.
                    var supplierOrderLines = SupplierOrderLines.Where(supplierOrderLine => orderLine != null && orderLine.Entity != null && supplierOrderLine != null && supplierOrderLine.Entity != null && supplierOrderLine.Entity.OrderLineId == orderLine.Entity.EolId && supplierOrderLine.HasQuoted)?.ToList();
                    if (supplierOrderLines != null && supplierOrderLines.Any())
                    {
                        foreach (var supplierOrderLine in supplierOrderLines)
                        {
                            if (supplierOrderLine.Entity != null)
                            {
                                cheapestSubTotal = Math.Min(cheapestSubTotal, supplierOrderLine.BaseSubTotal);
                                dearestSubTotal = Math.Max(dearestSubTotal, supplierOrderLine.BaseSubTotal);
                            }
                        }

                        // Lines within 0.0001 of the bound count as ties, so several suppliers can
                        // share Best or Worst.
                        var cheapest = supplierOrderLines.Where(x => Math.Abs((x?.Entity != null ? x.BaseSubTotal : 0) - cheapestSubTotal) < 0.0001m);
                        if (cheapest != null && cheapest.Any())
                        {
                            foreach (var item in cheapest)
                            {
                                if (item != null)
                                {
                                    item.SubTotalKPI = KPI.Best;
                                }
                            }
                        }

                        // Worst is written after Best. When every quoted subtotal for a line is
                        // the same, including when only one supplier quoted, those lines therefore
                        // end as Worst.
                        var dearest = supplierOrderLines.Where(x => Math.Abs((x?.Entity != null ? x.BaseSubTotal : 0) - dearestSubTotal) < 0.0001m);
                        if (dearest != null && dearest.Any())
                        {
                            foreach (var item in dearest)
                            {
                                if (item != null)
                                {
                                    item.SubTotalKPI = KPI.Worst;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the lowest total among visible suppliers with a positive total, but writes the
        /// flag on every quote, so a hidden quote with the same total is also flagged. If no
        /// visible quote has a positive total, the flags keep their previous values.
        /// </summary>
        private void CalculateMinPriceForSupplier()
        {
            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                var visibleSuppliers = SupplierQuotes.Where(x => x.IsVisible && x.BaseTotalCost > 0);
                if (visibleSuppliers != null && visibleSuppliers.Any())
                {
                    var minBaseTotalCost = visibleSuppliers.Min(x => x.BaseTotalCost);
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        supplierQuote.IsLowestPrice = supplierQuote.BaseTotalCost == minBaseTotalCost;
                    }
                }
            }
        }

        /// <summary>
        /// For each order line, collects the first matching item from every supplier's Items,
        /// whether the supplier is hidden or not, and flags the lowest positive subtotal.
        /// </summary>
        private void CalculateMinPriceForitem()
        {
            if (EntityOrderLines != null && EntityOrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var orderLine in EntityOrderLines)
                {
                    SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel> items = new SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel>();
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        if (supplierQuote != null && supplierQuote.Items != null && supplierQuote.Items.Any())
                        {
                            var item = supplierQuote.Items.Where(x => x != null && orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.EolId).FirstOrDefault();
                            if (item != null)
                            {
                                items.Add(item);
                            }
                        }
                    }

                    if (items != null && items.Any())
                    {
                        // The cast to decimal? makes Min return null instead of throwing when no
                        // item has a positive subtotal. Any comparison with null is false, so then
                        // no item is flagged. Example: subtotals 0, 40 and 25 give 25, and only
                        // that item is flagged.
                        var minBaseSubTotal = items.Where(x => x.BaseSubTotal > 0).Min(x => (decimal?)x.BaseSubTotal);

                        //// Cheaptest item is the one which match min Sub total price
                        foreach (var item in items)
                        {
                            item.IsLowestPrice = item.BaseSubTotal == minBaseSubTotal;
                        }
                    }
                }
            }
        }

        #endregion Quote Lines

        #region Authorise Quote

        /// <summary>
        /// Authorising needs no unsaved changes, a selected quote on an enquiry-stage order, the
        /// authorise security key and the company limits. The user's level picks one
        /// AceInvoiceLimit, which must be set and non-zero. The quote's TotalCostUSD must fit under
        /// that limit unless the user's level is the company's highest configured one. Example:
        /// level 2, limit 10000 and quote 12000 is allowed when _maxCoyAuthLimit is 2 and refused
        /// when it is 3. Levels outside 1 to 5 are refused.
        /// </summary>
        private bool CanAuthorizeQuote()
        {
            return (!IsDirty &&
                    SelectedQuote != null &&
                    IsActionValidForEnquiry &&
                    VMService.ModuleService.GetSecurityKey("Purchasing", "EAED09D4-F479-4CBC-9A05-AF0449F2F0FB").Permission &&
                    _maxAuthLevel > 0 &&
                    _coyAuthInfo != null && SelectedQuote != null &&
                    ((_maxAuthLevel == 1 && _coyAuthInfo.AceInvoiceLimit1 != null && _coyAuthInfo.AceInvoiceLimit1 != 0 && (SelectedQuote.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit1 || _maxCoyAuthLimit == 1)) ||
                     (_maxAuthLevel == 2 && _coyAuthInfo.AceInvoiceLimit2 != null && _coyAuthInfo.AceInvoiceLimit2 != 0 && (SelectedQuote.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit2 || _maxCoyAuthLimit == 2)) ||
                     (_maxAuthLevel == 3 && _coyAuthInfo.AceInvoiceLimit3 != null && _coyAuthInfo.AceInvoiceLimit3 != 0 && (SelectedQuote.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit3 || _maxCoyAuthLimit == 3)) ||
                     (_maxAuthLevel == 4 && _coyAuthInfo.AceInvoiceLimit4 != null && _coyAuthInfo.AceInvoiceLimit4 != 0 && (SelectedQuote.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit4 || _maxCoyAuthLimit == 4)) ||
                     (_maxAuthLevel == 5 && _coyAuthInfo.AceInvoiceLimit5 != null && _coyAuthInfo.AceInvoiceLimit5 != 0 && (SelectedQuote.TotalCostUSD <= _coyAuthInfo.AceInvoiceLimit5 || _maxCoyAuthLimit == 5))));
        }

        /// <summary>
        /// Loads the user's highest ACE authorisation level for the finance workflow, then the
        /// company's limits. Cancellation skips the remaining assignments and leaves the earlier
        /// values in place.
        /// </summary>
        private async Task GetUserAuthorisationInfoAsync()
        {
            var token = CreateCurrentCancelationToken();
            try
            {
                _maxAuthLevel = await VMService.DataService.SSSharedAPI.GetMaxAuthLevelOfUserByWorkFlow(new GetMaxAuthLevelOfUserByWorkRequest()
                {
                    Module = ModuleEnum.Finance,
                    Functionality = WorkFlowFunctionalityEnum.ACE,
                }, token);

                _coyAuthInfo = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuthorisationDetails(Parameter.AccountingCompanyId, token);
            }
            catch (OperationCanceledException) { }
            if (_coyAuthInfo != null)
            {
                // Picks the highest level with a non-null, non-zero limit. Example: limits 1 and 3
                // set, with 2, 4 and 5 null or zero, gives 3.
                this._maxCoyAuthLimit = _coyAuthInfo.AceInvoiceLimit5 != null && _coyAuthInfo.AceInvoiceLimit5 != 0 ?
                                       5 : _coyAuthInfo.AceInvoiceLimit4 != null && _coyAuthInfo.AceInvoiceLimit4 != 0 ?
                                       4 : _coyAuthInfo.AceInvoiceLimit3 != null && _coyAuthInfo.AceInvoiceLimit3 != 0 ?
                                       3 : _coyAuthInfo.AceInvoiceLimit2 != null && _coyAuthInfo.AceInvoiceLimit2 != 0 ?
                                       2 : _coyAuthInfo.AceInvoiceLimit1 != null && _coyAuthInfo.AceInvoiceLimit1 != 0 ?
                                       1 : 0;
            }
        }

        /// <summary>
        /// Opens the authorisation wizard only when both the order and the selected supplier order
        /// are at TenderAwaitingApproval or TenderAwaitingReview. Otherwise an alert says which
        /// status blocks it. SelectedQuote must be set, as CanAuthorizeQuote requires.
        /// </summary>
        private void AuthorizeQuote()
        {
            if (Parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingApproval) || Parameter.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingReview))
            {
                if (SelectedQuote.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingApproval) || SelectedQuote.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingReview))
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityQuoteAuthorizationWizard(NavigationContext, SelectedQuote.AccountingCompanyId, SelectedQuote.OrderNumber, SelectedQuote.SupplierOrderId, Parameter.PatIdOrderType);
                }
                else
                {
                    VMService.DialogService.Alert($"Order {SelectedQuote.AccountingCompanyId} - {SelectedQuote.OrderNumber} cannot be authorised yet because the supplier order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
                }
            }
            else
            {
                VMService.DialogService.Alert($"Order {SelectedQuote.AccountingCompanyId} - {SelectedQuote.OrderNumber} cannot be authorised yet because the order status should be 'Tender Awaiting Authorisation' or 'Tender Awaiting Review'.");
            }
        }

        #endregion Authorise Quote

        #region Suppler Preferred

        /// <summary>
        /// Allowed only for a quote at TenderAwaitingApproval that is not already preferred. The
        /// security check is held in IsValidToMarkPreferred instead.
        /// </summary>
        private bool CanMarkAsPreferredSupplier()
        {
            return SelectedQuote != null && SelectedQuote.SupplierOrderStatusId != null && SelectedQuote.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingApproval) && !SelectedQuote.IsPreferred;
        }

        /// <summary>
        /// When another supplier is already preferred, the user must confirm first. Either path
        /// then opens the reason view, which passes the entered reason to
        /// OnMarkAsPreferredSupplierOrder.
        /// </summary>
        private void MarkAsPreferredSupplier()
        {
            if (CanMarkAsPreferredSupplier() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                if (SupplierQuotes.Any(x => x.SupplierOrderId != SelectedQuote.SupplierOrderId && x.IsPreferred))
                {
                    var dp = new DialogParameters()
                    {
                        Content = $"Are you sure you want to mark selected supplier as preferred ?\n Other preferred supplier will be unmarked.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = new Action<bool?>((value) =>
                        {
                            // Comparing with true treats both false and a null result the same as
                            // No.
                            if (object.Equals(value, true))
                            {
                                VMService.ModuleNavigationService.Purchasing.NavigateEntityAddReasonNavigationView(NavigationContext, "Mark as preferred", OnMarkAsPreferredSupplierOrder);
                            }
                        })
                    };
                    VMService.DialogService.Confirm(dp);
                }
                else
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityAddReasonNavigationView(NavigationContext, "Mark as preferred", OnMarkAsPreferredSupplierOrder);
                }
            }
        }

        private void OnMarkAsPreferredSupplierOrder(string reason)
        {
            // The discard starts the update without awaiting it.
            var _ = UpdateSupplierOrderPreferredStatus(true, reason);
        }

        private bool CanUnMarkAsPreferredSupplier()
        {
            return SelectedQuote != null && SelectedQuote.IsPreferred;
        }

        private void UnMarkAsPreferredSupplier()
        {
            if (CanUnMarkAsPreferredSupplier())
            {
                // Unmarking sends an empty reason.
                var _ = UpdateSupplierOrderPreferredStatus(false, string.Empty);
            }
        }

        /// <summary>
        /// Sends the preferred-status change for SelectedQuote. A null result, as after
        /// cancellation, shows nothing. True shows a confirmation and sends an EntityChangedMessage
        /// with ChangeTypes.Update for the order, and false shows a failure alert.
        /// </summary>
        private async Task UpdateSupplierOrderPreferredStatus(bool markAsPreferred, string preferredReason)
        {
            if (SelectedQuote != null)
            {
                ChangeEntSupOrderPreferredStatusRequest request = new ChangeEntSupOrderPreferredStatusRequest()
                {
                    AccountingCompanyId = SelectedQuote.AccountingCompanyId,
                    OrderNumber = SelectedQuote.OrderNumber,
                    SupplierOrderId = SelectedQuote.SupplierOrderId,
                    MarkAsPreferred = markAsPreferred,
                    Reason = preferredReason
                };

                AddIsBusy();
                // The previous token is released before a new one is created for this request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                bool? result = null;
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.UpdateEntitySupOrderPreferredStatus(request, token);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                if (result != null)
                {
                    if (markAsPreferred && result == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Supplier has been marked as preferred.");
                        // The message carries only the order keys and the navigation context ID,
                        // or an empty string when there is no context.
                        Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                                       new EntityOrderPreview()
                                                       {
                                                           AccountingCompanyId = SelectedQuote.AccountingCompanyId,
                                                           OrderNumber = SelectedQuote.OrderNumber,
                                                       },
                                                       ChangeTypes.Update,
                                                       NavigationContext?.ID ?? string.Empty));
                    }
                    else if (!markAsPreferred && result == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Preferred supplier successfully unmarked.");
                        Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                                       new EntityOrderPreview()
                                                       {
                                                           AccountingCompanyId = SelectedQuote.AccountingCompanyId,
                                                           OrderNumber = SelectedQuote.OrderNumber,
                                                       },
                                                       ChangeTypes.Update,
                                                       NavigationContext?.ID ?? string.Empty));
                    }
                    else if (markAsPreferred)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to mark supplier as preferred.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to unmark preferred supplier.");
                    }
                }
            }
        }

        #endregion Suppler Preferred

        #region Mark Supplier as TA

        /// <summary>
        /// Asks for confirmation; ConfirmMarkAsTA then starts MarkAsTAAsync only on an explicit
        /// yes.
        /// </summary>
        private void MarkAsTA()
        {
            if (CanMarkAsTA())
            {
                VMService.DialogService.Confirm("Are you sure you want to mark selected supplier as TA?", ConfirmMarkAsTA);
            }
        }

        private void ConfirmMarkAsTA(bool? confirm)
        {
            if (confirm == true)
            {
                var _ = MarkAsTAAsync();
            }
        }

        /// <summary>
        /// Allowed only for a quote at TenderAwaitingReview on an enquiry-stage order, and only
        /// with the mark-as-TA security key.
        /// </summary>
        private bool CanMarkAsTA()
        {
            return SelectedQuote != null && SelectedQuote.SupplierOrderStatusId != null && SelectedQuote.SupplierOrderStatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TenderAwaitingReview)
                    && IsActionValidForEnquiry && VMService.ModuleService.GetSecurityKey("Purchasing", "6F5D4912-9A4B-49EB-B409-68FB848B53FD").Permission;
        }

        /// <summary>
        /// Switches the selected supplier order to TA using a fresh token. Success means
        /// RecordsAffected is above zero; a cancelled or null response shows nothing.
        /// </summary>
        private async Task MarkAsTAAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<EntityOrderPreview> supplierResponse = null;

            try
            {
                supplierResponse = await VMService.DataService.PurchasingDataserviceAPI.EntitySupplierStatusChangedToTA(SelectedQuote.SupplierOrderId, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (supplierResponse != null && supplierResponse.RecordsAffected > 0)
            {
                // After the confirmation, the message type depends on the returned status. A
                // changed PsoId announces the whole order preview as updated, while an unchanged
                // one announces only the order header.
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Supplier mark as TA successfully.");

                //// Refresh EntityOrder
                if (supplierResponse.Result != null && supplierResponse.Result.PsoId != Parameter.PsoId)
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(
                                                        new EntityOrderPreview()
                                                        {
                                                            AccountingCompanyId = Parameter.AccountingCompanyId,
                                                            OrderNumber = Parameter.OrderNumber,
                                                        },
                                                        ChangeTypes.Update,
                                                        NavigationContext?.ID ?? string.Empty));
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<EntityOrderHeaderDetail>(
                                                        new EntityOrderHeaderDetail()
                                                        {
                                                            AccountingCompanyId = Parameter.AccountingCompanyId,
                                                            OrderNumber = Parameter.OrderNumber,
                                                        },
                                                        ChangeTypes.Update,
                                                        NavigationContext?.ID ?? string.Empty));
                }
            }
            RemoveIsBusy();
        }

        #endregion Mark Supplier as TA

        #region ExportToExcel

        /// <summary>
        /// Export needs at least one visible supplier.
        /// </summary>
        private bool CanExportToExcel()
        {
            return SupplierQuotes != null && SupplierQuotes.Any(x => x.IsVisible);
        }

        /// <summary>
        /// async void command handler. It joins the visible supplier order IDs with commas (IDs 12
        /// and 15 give "12,15"), loads the quote-analysis report definition, fills its parameters
        /// and queues the request. The final alert depends only on whether _reportRequestId ends up
        /// non-blank.
        /// </summary>
        private async void ExportToExcel()
        {
            if (CanExportToExcel())
            {
                List<EntitySupplierOrderDetailViewModel> suppliers = SupplierQuotes.Where(x => x.IsVisible)?.ToList();
                string suppliersOrderIds = string.Join(",", suppliers.Select(x => x.SupplierOrderId));

                AddIsBusy();

                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Cleared first so that a cancelled or failed attempt reports an error instead
                    // of an earlier request's success.
                    _reportRequestId = null;
                    ReportLight reportLight = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntPurchaseQuoteAnalysis), token);

                    if (reportLight != null)
                    {
                        reportLight.ReportFormat = ReportExportTypes.AsExcel2007;
                        // Parameters are matched by a substring of their names. Any other
                        // parameter keeps the value the definition supplied.
                        foreach (ReportParameter p in reportLight.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@accountingCompanyId"))
                            {
                                p.ValueToSet = new List<object>() { Parameter.Entity.AccountingCompanyId };
                            }
                            else if (p.ParameterName.Contains("@orderNumber"))
                            {
                                p.ValueToSet = new List<object>() { Parameter.Entity.OrderNumber };
                            }
                            else if (p.ParameterName.Contains("@supplierList"))
                            {
                                p.ValueToSet = new List<object>() { suppliersOrderIds };
                            }
                        }
                        // The returned ID is stored before the messenger is called, so the finally
                        // block sees it.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportLight, token);
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        // The finally block then also shows the generic error, because
                        // _reportRequestId is still null.
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Report details not found");
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Error occurred while generating report, please try again later.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation,
                                                          "Report print request has been queued for processing.");
                    }
                }
            }
        }

        /// <summary>
        /// Announces the queued report through the messenger with ChangeTypes.Add. The message
        /// carries success and failure texts, plus the order keys in AdditionalInformation under
        /// the names "AccountingCompanyId" and "OrderNumber".
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            var additionalInformation = new Dictionary<string, object>();
            if (Parameter != null && Parameter.Entity != null)
            {
                additionalInformation.Add(nameof(Parameter.Entity.AccountingCompanyId), Parameter.Entity.AccountingCompanyId);
                additionalInformation.Add(nameof(Parameter.Entity.OrderNumber), Parameter.Entity.OrderNumber);
            }
            queueRequest.AdditionalInformation = additionalInformation;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = $"The export for analysis of OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has been downloaded successfully.";
            queueRequest.FailureMessage = $"The export for analysis report of OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has failed.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(
                                            queueRequest,
                                            ChangeTypes.Add,
                                            NavigationContext.ID));
        }

        #endregion ExportToExcel

        #region Cleanup
        /// <summary>
        /// Resets every KPI figure and counter to zero and turns select-all off.
        /// </summary>
        private void CleanupTotals()
        {
            MinBaseTotal = 0;
            MinBaseFreight = 0;
            MinExWorks = 0;
            MaxBaseTotal = 0;
            MaxBaseFreight = 0;
            MaxExWorks = 0;
            SupplierCount = 0;
            VisibleSuppliers = 0;
            ShowDiscount = false;
            // Set through the property, so a change from true runs SelectAllAction and hides every
            // current supplier quote.
            IsSelectAll = false;
        }
        /// <summary>
        /// Cleans up the collections and the selected quote, nulling each backing field directly so
        /// that no property change is raised. It drops the cached commands so that later access
        /// builds new ones, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            CleanupTotals();

            if (_supplierQuotes != null)
            {
                _supplierQuotes.Cleanup();
                _supplierQuotes = null;
            }

            if (_selectedQuote != null)
            {
                _selectedQuote.Cleanup();
                _selectedQuote = null;
            }

            if (_entityOrderLines != null)
            {
                _entityOrderLines.Cleanup();
                _entityOrderLines = null;
            }

            if (_supplierOrderLines != null)
            {
                _supplierOrderLines.Cleanup();
                _supplierOrderLines = null;
            }

            _quoteAuthorizeCommand = null;
            _exportToExcelCommand = null;
            _markAsTACommand = null;
            _markAsPreferredSupplierCommand = null;
            _unMarkAsPreferredSupplierCommand = null;
            base.Cleanup();
        }

        #endregion CleanUp
    }
}
