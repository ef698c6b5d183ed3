/*
 * Drives a wizard step where the user picks how a purchase order is split, by price or by delivery
 * days, and which two or three supplier quotes take part. GetData fills the split-type choices and
 * starts an unawaited load. That load fetches the order's YetToBeSplit supplier quotes and
 * refreshes two paged line collections. Once both report complete, their lines are joined into
 * each quote's Items. Choosing a split type, or toggling a quote's visibility, reflags the lowest
 * line per order line among visible quotes. GoNext turns those flags into one split order per
 * visible supplier plus a shared conflict list, all written into SharedData for later steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder
{
    /// <summary>
    /// Keeps working state in the fields below and cross-step results in SharedData. The step can
    /// only advance with two or three visible quotes and a chosen split type.
    /// </summary>
    public class SplitTypeWizardStepViewModel : WizardStepViewModel<SmartSplitOrderRequestViewModel>
    {
        /// <summary>
        /// Every SplitOrderType value, filled by GetData.
        /// </summary>
        private SpecialisedObservableCollection<SplitOrderType> _splitOrderTypeList;
        /// <summary>
        /// Null until the user chooses; Cleanup sets it back to null.
        /// </summary>
        private SplitOrderType? _selectedSplitOrderType;
 
        /// <summary>
        /// Lines of the order itself, loaded for the company and order number held in
        /// SharedData.OrderDetails. OnRefreshComplete uses them as the master list of order lines.
        /// </summary>
        private OrderLineDetailCollection _orderLines;
        /// <summary>
        /// Every supplier's quoted lines for the same order; OnRefreshComplete spreads them into
        /// each quote's Items by SupplierOrderId.
        /// </summary>
        private SupplierOrderLineQuoteDetailCollection _supplierOrderLines;

        /// <summary>
        /// Only quotes whose status is YetToBeSplit. Each quote's VisibilityChanged is handled
        /// while it is in this list and is detached before the list is replaced.
        /// </summary>
        private SpecialisedObservableCollection<SupplierOrderDetailViewModel> _supplierQuotes;

        /// <summary>
        /// Number of quotes with IsVisible set. The visibility handler hides the toggled quote
        /// again whenever this would go above three.
        /// </summary>
        private int _visibleSuppliers;

        private SupplierOrderDetailViewModel _selectedQuote;

        public SpecialisedObservableCollection<SplitOrderType> SplitOrderTypeList
        {
            get { return _splitOrderTypeList; }
            set { Set(() => SplitOrderTypeList, ref _splitOrderTypeList, value); }
        }
        public SplitOrderType? SelectedSplitOrderType
        {
            get { return _selectedSplitOrderType; }
            set
            {
                // Set returns true only when the value changes, so picking the same type again
                // does no recalculation.
                if (Set(() => SelectedSplitOrderType, ref _selectedSplitOrderType, value))
                {
                    if (value.HasValue)
                    {
                        // A non-null choice is mirrored into SharedData and reflags the visible
                        // quote lines for that mode; clearing the choice only refreshes command
                        // state.
                        SharedData.SelectedSplitOrderType = value;
                        AddIsDirty();
                        if (value == SplitOrderType.Price)
                        {
                            CalculateMinPriceForitem();
                        }
                        else if (value == SplitOrderType.DeliveryDays)
                        {
                            CalculateMinDeliveryDaysForitem();
                        }
                    }
                    // Runs on both a new choice and a clear, since CanGoNext depends on whether a
                    // type is selected.
                    RaiseCommandChanges();
                }
            }
        }
        public OrderLineDetailCollection OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }
        public SupplierOrderLineQuoteDetailCollection SupplierOrderLines
        {
            get { return _supplierOrderLines; }
            set { Set(() => SupplierOrderLines, ref _supplierOrderLines, value); }
        }
        public SpecialisedObservableCollection<SupplierOrderDetailViewModel> SupplierQuotes
        {
            get { return _supplierQuotes; }
            set { Set(() => SupplierQuotes, ref _supplierQuotes, value); }
        }
        public int VisibleSuppliers
        {
            get { return _visibleSuppliers; }
            set { Set(() => VisibleSuppliers, ref _visibleSuppliers, value); }
        }

        public SupplierOrderDetailViewModel SelectedQuote
        {
            get { return _selectedQuote; }
            set
            {
                Set(() => SelectedQuote, ref _selectedQuote, value);
            }
        }
        /// <summary>
        /// Fixed enum values exposed as instance properties; they read no state.
        /// </summary>
        public SupplierContractType Belvito => SupplierContractType.Belvito;
        public SupplierContractType Preferred => SupplierContractType.Preferred;
        public SupplierContractType Contract => SupplierContractType.Contract;


        private bool _showDiscount;
        public bool ShowDiscount
        {
            get { return _showDiscount; }
            set { Set(() => ShowDiscount, ref _showDiscount, value); }
        }
        /// <summary>
        /// Only passes the step title and the shared request to the wizard base; nothing is loaded
        /// until GetData is called.
        /// </summary>
        public SplitTypeWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, SmartSplitOrderRequestViewModel sharedData, int stepNumber)
            : base(context, "Select Split Type", raiseCommandChangesAction, sharedData, stepNumber)
        {

        }
        /// <summary>
        /// The shared busy count covers only the synchronous part. RefreshSupplierList is started
        /// but not awaited, so it returns at its first await. RemoveIsBusy here then runs while the
        /// load may still be pending. The load keeps its own busy count on this step instead.
        /// </summary>
        public void GetData()
        {
            SharedData.AddIsBusy();
            // When the helper yields nothing, SplitOrderTypeList keeps whatever it held before,
            // possibly null.
            var splitOrderTypes = EnumsHelper.GetValues<SplitOrderType>();
            if (splitOrderTypes != null && splitOrderTypes.Any())
            {
                SplitOrderTypeList = new SpecialisedObservableCollection<SplitOrderType>();
                SplitOrderTypeList.AddRange(splitOrderTypes);
            }
            ShowDiscount = true;
            var task = RefreshSupplierList();
            SharedData.RemoveIsBusy();
        }
        /// <summary>
        /// Rebuilds the quote list and reloads both line collections for the order in SharedData.
        /// The final join happens in OnRefreshComplete, which this method and both collections'
        /// completion events all call.
        /// </summary>
        private async Task RefreshSupplierList()
        {
            AddIsBusy();
            // Without a company id and an order number, nothing is reloaded and only the busy
            // count moves up and down.
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.OrderDetails.AccountingCompanyId) && !string.IsNullOrWhiteSpace(SharedData.OrderDetails.OrderNumber))
            {
                if (SupplierQuotes != null)
                {
                    // Handlers are detached before Cleanup, so old quotes no longer call back into
                    // this step after the list is replaced.
                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        supplierQuote.VisibilityChanged -= SupplierQuoteOnVisiblityChanged;
                    }
                    SupplierQuotes.Cleanup();
                }
                // Each collection is created and subscribed only once; later loads Reset it
                // instead. This keeps OnRefreshComplete from being attached twice and running
                // twice per completion.
                if (OrderLines != null)
                {
                    OrderLines.Reset();
                }
                else
                {
                    OrderLines = new OrderLineDetailCollection(NavigationContext);
                    OrderLines.OnRefreshComplete += OnRefreshComplete;
                }
                if (SupplierOrderLines != null)
                {
                    SupplierOrderLines.Reset();
                }
                else
                {
                    SupplierOrderLines = new SupplierOrderLineQuoteDetailCollection(NavigationContext);
                    SupplierOrderLines.OnRefreshComplete += OnRefreshComplete;
                }
                var supplierOrderLineRequest = new EvraTo.Contracts.Custom.Purchasing.SupplierPurchaseOrderRequest
                {
                    OrderNumber = SharedData.OrderDetails.OrderNumber,
                    AccountingCompanyId = SharedData.OrderDetails.AccountingCompanyId
                };
                SupplierQuotes = new SpecialisedObservableCollection<SupplierOrderDetailViewModel>();
                List<DataServices.Shared.Contracts.Purchasing.SupplierOrderDetail> supplierList = null;
                // Drops the token from any earlier load and makes a fresh one for this request.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                     supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByPurchaseOrder(supplierOrderLineRequest, token);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    VMService.DialogService.Alert(ex.Message);
                }
                // Only YetToBeSplit quotes are kept; if none exist, SupplierQuotes stays empty and
                // VisibleSuppliers keeps its previous value.
                if ((supplierList != null && supplierList.Any(x => x.SupplierOrderStatus == PurchaseOrderStatus.YetToBeSplit)))
                {
                    SupplierQuotes.AddRange(supplierList.Where(x => x.SupplierOrderStatus == PurchaseOrderStatus.YetToBeSplit).Select(x => new SupplierOrderDetailViewModel(x, NavigationContext)).ToList());
                    // FirstOrDefault cannot be null here because the check above found at least
                    // one matching quote.
                    SharedData.VesselCurrency = SupplierQuotes.FirstOrDefault().BaseCurrency;

                    foreach (var supplierQuote in SupplierQuotes)
                    {
                        supplierQuote.VisibilityChanged += SupplierQuoteOnVisiblityChanged;
                    }
                    // Visibility comes from each quote as built, before the user changes anything.
                    VisibleSuppliers = SupplierQuotes.Count(x => x.IsVisible);
                }
                // Each collection is given the order before Refresh.
                OrderLines.SetOrderNumber(SharedData.OrderDetails.AccountingCompanyId, SharedData.OrderDetails.OrderNumber);
                OrderLines.Refresh();
                SupplierOrderLines.SetOrderNumber(SharedData.OrderDetails.AccountingCompanyId, SharedData.OrderDetails.OrderNumber);
                SupplierOrderLines.Refresh();
                // Covers the case where both collections are already complete by now. If they are
                // not, the join guard inside skips the join and the completion events repeat it
                // later; the recalculations at its end run either way.
                OnRefreshComplete();
            }
            RemoveIsBusy();

        }
        /// <summary>
        /// Marks every quote whose BaseTotalCost equals the smallest positive total, so ties mark
        /// several. It then snapshots the first marked quote into SharedData.LowestSupplier.
        /// Example: totals 0, 480 and 450 give a minimum of 450, so only the third is marked and
        /// copied. If no total is positive, the flags keep their earlier values.
        /// </summary>
        private void CalculateMinPriceForSupplier()
        {
            if (SupplierQuotes != null && SupplierQuotes.Any())
            {
                var notZero = SupplierQuotes.Where(x => x.BaseTotalCost > 0);
                if (notZero != null && notZero.Any())
                {
                    var min = notZero.Min(x => x.BaseTotalCost);
                    foreach (var item in SupplierQuotes)
                    {
                        item.IsLowestPrice = item.BaseTotalCost == min;
                    }
                }
                var supplier = SupplierQuotes.Where(x => x.IsLowestPrice).FirstOrDefault();
                if (supplier != null)
                {
                    // The snapshot is built from a new SupplierOrderDetail carrying only the
                    // listed fields, so it has no Items of its own.
                    SharedData.LowestSupplier = new SupplierOrderDetailViewModel(new DataServices.Shared.Contracts.Purchasing.SupplierOrderDetail
                    {
                        AccountingCompanyId = supplier.AccountingCompanyId,
                        BaseTotalCost = supplier.BaseTotalCost,
                        BaseCurrency = supplier.BaseCurrency,
                        TotalCost = supplier.TotalCost,
                        SupplierCompanyName = supplier.SupplierCompanyName,
                        SupplierCompanyId = supplier.SupplierCompanyId,
                        SupplierOrderCurrency = supplier.SupplierOrderCurrency,
                        SupplierOrderId = supplier.SupplierOrderId,
                        BaseFreightCost = supplier.BaseFreightCost,
                        ExWorkDays = supplier.ExWorkDays,
                        OrderNumber = supplier.OrderNumber,
                        PortName = supplier.PortName,
                        BasePackagingCost = supplier.BasePackagingCost
                    }, NavigationContext);
                }
            }

        }
        /// <summary>
        /// For each order line, gathers the matching quote line from every visible quote. It flags
        /// the ones with the smallest positive BaseSubTotal. Example: subtotals 120, 0 and 95 give
        /// a minimum of 95, so only the third is flagged; the zero is ignored as not quoted. If
        /// every subtotal is zero, the nullable Min of an empty sequence is null and nothing is
        /// flagged.
        /// </summary>
        private void CalculateMinPriceForitem()
        {
            if (OrderLines != null && OrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var orderLine in OrderLines)
                {
                    var subitems = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>();
                    // Hidden quotes take no part, so toggling visibility can move the lowest flag
                    // to another supplier.
                    foreach (var selectedQuote in SupplierQuotes.Where(x => x.IsVisible).ToList())
                    {
                        if (selectedQuote != null && selectedQuote.Items != null && selectedQuote.Items.Any())
                        {
                            // At most one line per quote is taken for an order line, the first
                            // with a matching OrderLineId.
                            var newItem = selectedQuote.Items.Where(x => x != null && orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.OrderLineId).FirstOrDefault();
                            if (newItem != null)
                            {
                                subitems.Add(newItem);
                            }
                        }
                    }
                    if (subitems != null && subitems.Any())
                    {
                        var notZero = subitems.Where(x => x.BaseSubTotal > 0);
                        var min = notZero.Min(x => (decimal?)x.BaseSubTotal);

                        foreach (var vm in subitems)
                        {
                            vm.IsLowestPrice = min != null ? vm.BaseSubTotal == min : false;
                            // Delivery flags are cleared so that only the current mode's flags are
                            // set when GoNext reads them.
                            vm.IsLowestDeliveryDays = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same walk as the price version, but compares ExWorkDays. Example: 5, null and 3 days
        /// give a minimum of 3, so only that line is flagged. Null or zero days are never the
        /// minimum, and if all are null or zero nothing is flagged.
        /// </summary>
        private void CalculateMinDeliveryDaysForitem()
        {
            if (OrderLines != null && OrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var orderLine in OrderLines)
                {

                    var subitems = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>();
                    foreach (var selectedQuote in SupplierQuotes.Where(x => x.IsVisible).ToList())
                    {
                        if (selectedQuote != null && selectedQuote.Items != null && selectedQuote.Items.Any())
                        {
                            var newItem = selectedQuote.Items.Where(x => x != null && orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.OrderLineId).FirstOrDefault();
                            if (newItem != null)
                            {
                                subitems.Add(newItem);
                            }
                        }
                    }
                    if (subitems != null && subitems.Any())
                    {
                        var notZero = subitems.Where(x => x.ExWorkDays > 0);
                        var min = notZero.Min(x => x.ExWorkDays == null ? (decimal?)null : (decimal)x.ExWorkDays);
                        foreach (var vm in subitems)
                        {
                            vm.IsLowestDeliveryDays = min != null ? vm.ExWorkDays == min : false;
                            // Price flags are cleared so that GoNext, in delivery mode, reads
                            // delivery flags alone.
                            vm.IsLowestPrice = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Predicate used to count visible quotes after a toggle.
        /// </summary>
        private bool Filter(SupplierOrderDetailViewModel item)
        {
            return item != null && item.IsVisible;
        }
        /// <summary>
        /// Handles a quote being shown or hidden. It reflags lines for the current mode, recounts
        /// the visible quotes and enforces the limit of three. Example: with three visible, showing
        /// a fourth makes the count 4, so that sender's quote is hidden again and an alert is
        /// shown.
        /// </summary>
        private void SupplierQuoteOnVisiblityChanged(object sender, EventArgs eventArgument)
        {
            AddIsDirty();

            if (SelectedSplitOrderType == SplitOrderType.Price)
            {
                CalculateMinPriceForitem();
            }
            else if (SelectedSplitOrderType == SplitOrderType.DeliveryDays)
            {
                CalculateMinDeliveryDaysForitem();
            }
            VisibleSuppliers = SupplierQuotes.Count(Filter);
            if (SupplierQuotes != null && VisibleSuppliers > 3)
            {
                // The quote to hide is found by the sender's SupplierCompanyId, and the first
                // match is hidden.
                SupplierQuotes.Where(x => x.SupplierCompanyId == (sender as SupplierOrderDetailViewModel).SupplierCompanyId).ToList().FirstOrDefault().IsVisible = false;
                VMService.DialogService.Alert("Cannot select more than 3 suppliers.");
            }
            // CanGoNext reads VisibleSuppliers, so command state is refreshed after every toggle.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Joins supplier quote lines to quotes and to order lines, then recomputes the flags. Both
        /// paged collections call it when they finish, and so does the refresh. The join runs only
        /// once everything is fully loaded and non-empty, so whichever finishes last does the work.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (OrderLines != null && OrderLines.IsAllPagesLoaded && OrderLines.Any() && SupplierOrderLines != null && SupplierOrderLines.IsAllPagesLoaded && SupplierOrderLines.Any() && SupplierQuotes != null && SupplierQuotes.Any())
            {
                foreach (var supplierQuote in SupplierQuotes)
                {
                    // A quote's lines are those whose SupplierOrderId matches the quote's own.
                    var items = SupplierOrderLines.Where(orderLine => orderLine != null && orderLine.Entity != null && supplierQuote != null && supplierQuote.Entity != null && (orderLine.Entity.SupplierOrderId == supplierQuote.Entity.SupplierOrderId)).ToList();
                    if (items != null && items.Any())
                    {
                        // Items is replaced only for quotes that have lines; a quote without lines
                        // keeps its previous Items.
                        supplierQuote.Items = new SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel>();
                        var vms = items.Select(x => x.Entity).ToList();
                        if (vms != null && vms.Any())
                        {
                            foreach (var orderLine in OrderLines)
                            {
                                // Enriches each quote line with fields from its order line,
                                // matched by OrderLineId. Quote lines with no matching order line
                                // stay unenriched but still end up in Items.
                                var newItem = vms.FirstOrDefault(x => orderLine != null && orderLine.Entity != null && x.OrderLineId == orderLine.Entity.OrderLineId);
                                if (newItem != null && orderLine != null && orderLine.Entity != null)
                                {
                                    newItem.ItemNo = orderLine.Entity.SequenceNumber;
                                    newItem.QuantityEnquired = orderLine.Entity.QuantityEnquired;
                                    // At the SmartSplit stage the quantity actually ordered is
                                    // used; at any other stage the quantity enquired is used.
                                    newItem.OrderLineQuantity = (SharedData != null && SharedData.OrderDetails != null && SharedData.OrderDetails.OrderStage == PurchaseOrderStage.SmartSplit) ? orderLine.Entity.QuantityOrdered : orderLine.Entity.QuantityEnquired;
                                    // A line counts as quoted only when its unit price is above
                                    // zero.
                                    newItem.HasQuoted = newItem.UnitPrice > 0 ? true : false;
                                    newItem.ComponentId = orderLine.Entity.ComponentId;
                                    newItem.IsCritical = orderLine.Entity.IsCritical;
                                    newItem.QuantityRequested = orderLine.Entity.QuantityRequested;
                                    newItem.ROB = orderLine.Entity.ROB;
                                    newItem.VesselInventoryId = orderLine.Entity.VesselInventoryId;
                                }
                            }
                            // Not quoted means a missing or zero unit price on a line that was
                            // enquired. Example: lines priced 0, 12 and null, each enquired with
                            // quantity 1, give a count of 2.
                            supplierQuote.IsItemsNotQuoted = vms.Where(x => x.UnitPrice.GetValueOrDefault() == 0 && x.QuantityEnquired.GetValueOrDefault() > 0).Any();
                            supplierQuote.NotQuotedItemsCount = vms.Where(x => x.UnitPrice.GetValueOrDefault() == 0 && x.QuantityEnquired.GetValueOrDefault() > 0).Count();

                            // Items is sorted by ItemNo, which was taken from the order line's
                            // SequenceNumber above.
                            vms = vms.OrderBy(line => line.ItemNo).ToList();
                        }
                        supplierQuote.Items.AddRange(vms);
                    }
                }
            }
            // Runs even when the join was skipped, so a change of visibility or mode is reflected
            // on whatever Items already exist.
            if (SelectedSplitOrderType == SplitOrderType.Price)
            {
                CalculateMinPriceForitem();
            }
            else if (SelectedSplitOrderType == SplitOrderType.DeliveryDays)
            {
                CalculateMinDeliveryDaysForitem();
            }
            CalculateMinPriceForSupplier();
        }
        public override bool CanGoNext()
        {
            // Advancing needs two or three visible quotes and a chosen split type.
            return SupplierQuotes != null && VisibleSuppliers <= 3 && VisibleSuppliers > 1 && SelectedSplitOrderType.HasValue;
        }
        /// <summary>
        /// Builds the split orders from the current flags. Each visible quote becomes one order
        /// holding the lines it alone is lowest on. Lines tied between quotes, and lines that no
        /// visible quote is lowest on, go to the shared conflict list. Totals and the lowest-order
        /// flag are then recomputed.
        /// </summary>
        public override void GoNext()
        {
            // This query is deferred and is enumerated again below. Both loops see visible quotes
            // in the same order, so loop index 0, 1 and 2 line up with SupplierDetail1, 2 and 3.
            var selectedQuote = SupplierQuotes.Where(quote => quote.IsVisible);
            // The third slot is cleared first so that a two-supplier split leaves no quote from an
            // earlier pass. When CanGoNext holds, slots one and two are always refilled.
            SharedData.SupplierDetail3 = null;
            int quoteCount = 1;
            foreach (var quote in selectedQuote)
            {
                switch (quoteCount)
                {
                    case 1:
                        {
                            SharedData.SupplierDetail1 = quote;
                            quoteCount += 1;
                            break;
                        }
                    case 2:
                        {
                            SharedData.SupplierDetail2 = quote;
                            quoteCount += 1;
                            break;
                        }
                    case 3:
                        {
                            SharedData.SupplierDetail3 = quote;
                            quoteCount += 1;
                            break;
                        }
                }
            }
            // The conflict collection is created and subscribed only once; later passes just empty
            // it.
            if (SharedData.ConflictOrderLines == null)
            {
                SharedData.ConflictOrderLines = new SmartSplitOrderLineCollectionViewModel(0);
                SharedData.ConflictOrderLines.MyTempAction += SharedData.ReCalculateTotalCost;
            }
            if (SharedData.ConflictOrderLines.Any())
            {
                SharedData.ConflictOrderLines.Clear();
            }
            if (SharedData.OrderList == null)
            {
                SharedData.OrderList = new SpecialisedObservableCollection<SmartSplitOrderDetail>();
            }
            // The recalculation handler is detached from the old orders before the list is
            // cleared, so discarded orders stop calling it.
            if (SharedData.OrderList.Any())
            {
                SharedData.OrderList.ToList().ForEach(x => x.OrderList.MyTempAction -= SharedData.ReCalculateTotalCost);
                SharedData.OrderList.Clear();
            }
            int index = 0;
            // OrderLineIds placed in an order or in the conflict list; any line missing from it
            // afterwards becomes an unassigned conflict.
            var assignedOrderline = new List<string>();
            // Starting letter offset taken from SharedData.SplitOrderCount.
            var orderindex = SharedData.SplitOrderCount;
            foreach (var splitOrder in selectedQuote)
            {
                var item = new SmartSplitOrderDetail
                {
                    CoyId = splitOrder.AccountingCompanyId,
                    OrderNo = splitOrder.OrderNumber + (char)(65 + orderindex),
                    SupplierDetails = splitOrder,
                    OrderList = new SmartSplitOrderLineCollectionViewModel(index + 1)
                };
                orderindex++;
                if (SelectedSplitOrderType == SplitOrderType.Price)
                {
                    // Only lines this quote is flagged lowest on are placed.
                    var lowestPrice = splitOrder.Items.Where(x => x.IsLowestPrice).ToList();
                    foreach (var children in lowestPrice)
                    {
                        // A line goes straight into this supplier's order only if no other visible
                        // quote is also flagged lowest on it. Example: if a line is lowest at 95
                        // for both A and B, neither gets it; A's pass puts it in the conflict list
                        // and B's pass finds it already there and skips it.
                        bool add = children.IsLowestPrice && !selectedQuote.Any(x => x.SupplierOrderId != children.SupplierOrderId && x.Items.Any(y => y.OrderLineId == children.OrderLineId && y.IsLowestPrice == children.IsLowestPrice));
                        // The order-line lookups here use FirstOrDefault().Entity, so each flagged
                        // quote line is expected to match a loaded order line.
                        var partName = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.PartName;
                        var li = new SmartSplitOrderLineWrapper(partName)
                        {
                            OrderLineId = children.OrderLineId,
                            PartName = partName,
                            MakersReference = OrderLines.Any(x => x.Entity.OrderLineId == children.OrderLineId) ? OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.MakerReference : null,
                            UOM = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.Unit,
                            Quantity = children.Units,
                            SupplierQuote1 = SharedData.SupplierDetail1?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierQuote2 = SharedData.SupplierDetail2?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierQuote3 = SharedData.SupplierDetail3?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierDeliveryDays1 = SharedData.SupplierDetail1?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            SupplierDeliveryDays2 = SharedData.SupplierDetail2?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            SupplierDeliveryDays3 = SharedData.SupplierDetail3?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            VesselInventoryId = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.VesselInventoryId,
                            ComponentId = children.ComponentId,
                            IsCritical = children.IsCritical,
                            QuantityRequested = children.QuantityRequested,
                            QuantityEnquired = children.QuantityEnquired,
                            ROB = children.ROB,
                            DiscountPercent = children.DiscountPercent,
                            EquipmentName = OrderLines.Any(x => x.Entity.OrderLineId == children.OrderLineId) ? OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.ComponentName : null
                        };
                        // The displayed price and days come from the column that belongs to this
                        // supplier's slot, chosen by the loop index.
                        li.SupplierQuote = index == 0 ? li.SupplierQuote1 : (index == 1 ? li.SupplierQuote2 : li.SupplierQuote3);
                        li.SupplierDeliveryDays = index == 0 ? li.SupplierDeliveryDays1 : (index == 1 ? li.SupplierDeliveryDays2 : li.SupplierDeliveryDays3);
                        if (add)
                        {
                            li.RemoveAction = item.OrderList.RemoveLine;
                            item.OrderList.Add(li);
                            assignedOrderline.Add(li.OrderLineId);
                        }
                        else if (children.IsLowestPrice && !SharedData.ConflictOrderLines.Where(x => x.OrderLineId == children.OrderLineId).Any())
                        {
                            // Tied lines are added to the conflict list once per OrderLineId, and
                            // are marked assigned so the sweep below does not add them again.
                            li.RemoveAction = SharedData.ConflictOrderLines.RemoveLine;
                            SharedData.ConflictOrderLines.Add(li);
                            assignedOrderline.Add(li.OrderLineId);
                        }
                    }
                }
                else if (SelectedSplitOrderType == SplitOrderType.DeliveryDays)
                {
                    // Same placement as the price branch, but driven by the delivery-day flags.
                    var lowestPrice = splitOrder.Items.Where(x => x.IsLowestDeliveryDays).ToList();
                    foreach (var children in lowestPrice)
                    {
                        // Exclusive to this supplier only if no other visible quote is flagged as
                        // also having the fewest days for the line.
                        bool add = children.IsLowestDeliveryDays && !selectedQuote.Any(x => x.SupplierOrderId != children.SupplierOrderId && x.Items.Any(y => y.OrderLineId == children.OrderLineId && y.IsLowestDeliveryDays == children.IsLowestDeliveryDays));
                        var partName = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.PartName;
                        var li = new SmartSplitOrderLineWrapper(partName)
                        {
                            OrderLineId = children.OrderLineId,
                            PartName = partName,
                            MakersReference = OrderLines.Any(x => x.Entity.OrderLineId == children.OrderLineId) ? OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.MakerReference : null,
                            UOM = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.Unit,
                            Quantity = children.Units,
                            SupplierQuote1 = SharedData.SupplierDetail1?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierQuote2 = SharedData.SupplierDetail2?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierQuote3 = SharedData.SupplierDetail3?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().BaseUnitPrice,
                            SupplierDeliveryDays1 = SharedData.SupplierDetail1?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            SupplierDeliveryDays2 = SharedData.SupplierDetail2?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            SupplierDeliveryDays3 = SharedData.SupplierDetail3?.Items.Where(x => x.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                            VesselInventoryId = OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.VesselInventoryId,
                            ComponentId = children.ComponentId,
                            IsCritical = children.IsCritical,
                            QuantityRequested = children.QuantityRequested,
                            QuantityEnquired = children.QuantityEnquired,
                            ROB = children.ROB,
                            DiscountPercent = children.DiscountPercent,
                            EquipmentName = OrderLines.Any(x => x.Entity.OrderLineId == children.OrderLineId) ? OrderLines.Where(x => x.Entity.OrderLineId == children.OrderLineId).ToList().FirstOrDefault().Entity.ComponentName : null
                        };
                        li.SupplierQuote = index == 0 ? li.SupplierQuote1 : (index == 1 ? li.SupplierQuote2 : li.SupplierQuote3);
                        li.SupplierDeliveryDays = index == 0 ? li.SupplierDeliveryDays1 : (index == 1 ? li.SupplierDeliveryDays2 : li.SupplierDeliveryDays3);
                        if (add)
                        {
                            li.RemoveAction = item.OrderList.RemoveLine;
                            item.OrderList.Add(li);
                            assignedOrderline.Add(li.OrderLineId);
                        }
                        else if (children.IsLowestDeliveryDays && !SharedData.ConflictOrderLines.Where(x => x.OrderLineId == children.OrderLineId).Any())
                        {
                            li.RemoveAction = SharedData.ConflictOrderLines.RemoveLine;
                            SharedData.ConflictOrderLines.Add(li);
                            assignedOrderline.Add(li.OrderLineId);
                        }
                    }
                }
                SharedData.OrderList.Add(item);
                // The index advances once per visible quote, keeping the slot column choice above
                // in step with the supplier.
                index += 1;
            }
            // Order lines that no visible quote is lowest on, such as a line every supplier quoted
            // at zero, become conflicts here. They get zero prices and the enquired quantity.
            if (assignedOrderline.Count() < OrderLines.Count())
            {
                // Matching is by OrderLineId against every line already placed in an order or
                // among the conflicts.
                var conflicts = OrderLines.Where(x => !assignedOrderline.Any(y => y == x.Entity.OrderLineId)).ToList();
                SharedData.ConflictOrderLines.AddRange(conflicts.Select(x =>
                {
                    var li = new SmartSplitOrderLineWrapper("")
                    {
                        OrderLineId = x.Entity.OrderLineId,
                        PartName = x.Entity.PartName,
                        MakersReference = OrderLines.Any(y => y.Entity.OrderLineId == x.Entity.OrderLineId) ? OrderLines.Where(y => y.Entity.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().Entity.MakerReference : null,
                        EquipmentName = OrderLines.Any(y => y.Entity.OrderLineId == x.Entity.OrderLineId) ? OrderLines.Where(y => y.Entity.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().Entity.ComponentName : null,
                        UOM = OrderLines.Where(y => y.Entity.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().Entity.Unit,
                        Quantity = x.Entity.QuantityEnquired,
                        SupplierQuote1 = 0.0M,
                        SupplierQuote2 = 0.0M,
                        SupplierQuote3 = 0.0M,
                        SupplierDeliveryDays1 = SharedData.SupplierDetail1?.Items.Where(y => y.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                        SupplierDeliveryDays2 = SharedData.SupplierDetail2?.Items.Where(y => y.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                        SupplierDeliveryDays3 = SharedData.SupplierDetail3?.Items.Where(y => y.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().ExWorkDays,
                        VesselInventoryId = OrderLines.Where(y => y.Entity.OrderLineId == x.Entity.OrderLineId).ToList().FirstOrDefault().Entity.VesselInventoryId,
                        SupplierQuote = 0.0M,
                        SupplierDeliveryDays = 0,
                        RemoveAction = SharedData.ConflictOrderLines.RemoveLine
                    };
                    return li;
                }));
            }
            if (SharedData != null)
            {
                // Totals are recalculated once before the new orders are subscribed, then again
                // whenever an order list raises MyTempAction.
                SharedData.ReCalculateTotalCost();
            }
            SharedData.OrderList.ToList().ForEach(x => x.OrderList.MyTempAction += SharedData.ReCalculateTotalCost);
            // Each split order's supplier total becomes the sum of its lines' SubTotals; lines
            // without a SubTotal are skipped.
            SharedData.OrderList.ToList().ForEach(x => x.SupplierDetails.BaseTotalCost = x.OrderList.Where(c => c.SubTotal.HasValue).Sum(s => s.SubTotal));
            // The smallest positive total among the split orders; if none is positive, the
            // nullable Min yields null and no order is flagged.
            decimal? minPrice = SharedData.OrderList.ToList().Where(x => x.SupplierDetails.BaseTotalCost > 0).Select(y => y.SupplierDetails.BaseTotalCost).Min();
            // Every order whose total equals the minimum is flagged, so ties flag several.
            SharedData.OrderList.ToList().ForEach(x => x.SupplierDetails.IsLowestPrice = (minPrice != null ? x.SupplierDetails.BaseTotalCost == minPrice : false));

            base.GoNext();
        }
        /// <summary>
        /// Releases the loaded collections and clears the selections before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if ((SplitOrderTypeList != null))
            {
                SplitOrderTypeList = null;
            }
            if (OrderLines != null)
            {
                OrderLines.Cleanup();
            }
            if (SupplierQuotes != null)
            {
                SupplierQuotes.Cleanup();
            }
            if (SelectedSplitOrderType != null)
            {
                // This goes through the property setter, so it also refreshes command state; since
                // the value is null, nothing is written to SharedData.
                SelectedSplitOrderType = null;
            }
            if (SelectedQuote != null)
            {
                SelectedQuote = null;
            }
            base.Cleanup();
        }

    }
}
