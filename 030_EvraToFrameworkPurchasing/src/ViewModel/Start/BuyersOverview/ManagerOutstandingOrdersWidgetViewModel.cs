/*
 * Backs a buyer-overview widget that lists outstanding purchase orders per buyer, filtered by
 * purchase order type, and can drill into one buyer. The order-type picker feeds
 * SelectedOrderType. Its setter and Refresh both turn that choice into the _orderType list of
 * PurchaseOrderType values, which is sent to the data service. Each loaded buyer row gets
 * NavigateBuyer as a callback, so picking a row sets SelectedBuyerOrder. That swaps in a
 * BuyerOutstandingOrdersWidgetViewModel for that buyer, and NavigateBuyers clears it again.
 * Cleanup releases everything in an order that stops the property setters from re-selecting or
 * reloading.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview {
    public class ManagerOutstandingOrdersWidgetViewModel : BaseWidgetViewModel {
        public ManagerOutstandingOrdersWidgetViewModel()
            : base("ManagerOutstandingOrdersWidgetView", "Manager Orders Outstanding", "Purchasing", "BuyersOverviewView")
        {
            // The summary item is tied to the awaiting-exchange-rate-confirmation status.
            // OnSelectedBuyerOrderChanged tells it to show all buyers when leaving a buyer.
            this._summary = new SummaryMenuItem(PurchaseOrderStatusTypes.AwaitingConfirmationOfExchangeRate);
            // The returned task is not awaited, so InitializeOrderType runs without waiting for
            // this first load. Selecting "All Types" there goes through the SelectedOrderType
            // setter, which starts a second Refresh.
            var task = this.Refresh();
            this.InitializeOrderType();
        }

        #region Properties

        private SummaryMenuItem _summary;

        public SummaryMenuItem Summary {
            get => this._summary;
            set => this.Set(() => this.Summary, ref this._summary, value);
        }

        /// <summary>
        /// One row per buyer returned by the last Refresh, replaced as a whole collection on each
        /// load.
        /// </summary>
        private ObservableCollection<BuyerOverviewOrdersSummaryViewModel> _items;

        public ObservableCollection<BuyerOverviewOrdersSummaryViewModel> Items {
            get => this._items;
            set => this.Set(() => this.Items, ref this._items, value);
        }


        /// <summary>
        /// Non-null while drilled into one buyer; null means the buyer list is shown.
        /// </summary>
        private BuyerOverviewOrdersSummaryViewModel _selectedBuyerOrder;

        public BuyerOverviewOrdersSummaryViewModel SelectedBuyerOrder {
            get => this._selectedBuyerOrder;

            set {
                if(this.Set(() => this.SelectedBuyerOrder, ref this._selectedBuyerOrder, value)) {
                    this.OnSelectedBuyerOrderChanged();
                }
            }
        }

        private BuyerOutstandingOrdersWidgetViewModel _buyerOrders;
        public BuyerOutstandingOrdersWidgetViewModel BuyerOrders {
            get => this._buyerOrders;
            set => this.Set(() => this.BuyerOrders, ref this._buyerOrders, value);
        }

        /// <summary>
        /// Holds the "All Types" entry plus one entry per PurchaseOrderType, sorted by description.
        /// </summary>
        private List<LookupViewModel> _orderTypeList;

        public List<LookupViewModel> OrderTypeList {
            get => this._orderTypeList;
            set => this.Set(() => this.OrderTypeList, ref this._orderTypeList, value);
        }

        private LookupViewModel _selectedOrderType;

        public LookupViewModel SelectedOrderType {
            get => this._selectedOrderType;

            set {
                if(this.Set(() => this.SelectedOrderType, ref this._selectedOrderType, value))
                {
                    // With a buyer drilled into, the new type goes to a fresh
                    // BuyerOutstandingOrdersWidgetViewModel, and the buyer list is reloaded too.
                    if(SelectedBuyerOrder != null)
                    {
                        this.OnSelectedBuyerOrderChanged();
                        this.Refresh();
                    }
                    else
                    {
                        // A null selection is never kept while the list exists: the else branch
                        // re-selects "All Types", which re-enters this setter with a non-null
                        // value and reloads.
                        if(SelectedOrderType != null)
                        {
                            if(this._orderType == null)
                            {
                                this._orderType = new List<PurchaseOrderType>();
                            }
                            else
                            {
                                this._orderType.Clear();
                            }

                            // "All Types" expands to every enum value. A known key value keeps the
                            // values whose description matches. Anything else sends only Unknown,
                            // so the filter never goes out empty.
                            if(this.SelectedOrderType.Identifier.Equals("All Types"))
                            {
                                var orderList = EnumsHelper.GetValues<PurchaseOrderType>();
                                if(orderList != null && orderList.Any())
                                {
                                    this._orderType.AddRange(orderList);
                                }
                            }
                            else if(EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(this.SelectedOrderType.Identifier)))
                            {
                                this._orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(this.SelectedOrderType.Description)));
                            }
                            else
                            {
                                this._orderType.Add(PurchaseOrderType.Unknown);
                            }
                            // The returned task is ignored here too. Refresh rebuilds _orderType
                            // from SelectedOrderType itself before querying.
                            this.Refresh();
                        }
                        else
                        {
                            if(OrderTypeList != null)
                            {
                                this.SelectedOrderType =
                                    this.OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Order types sent to the service, cleared and refilled on each selection or refresh
        /// rather than replaced.
        /// </summary>
        private List<PurchaseOrderType> _orderType;

        /// <summary>
        /// Should the buyer list be expanded to show ALL?
        /// </summary>
        private bool _isExpanded;

        /// <summary>
        /// Command to navigate to the Buyer page
        /// </summary>
        private RelayCommand _navigateBuyersCommand;

        public RelayCommand NavigateBuyersCommand =>
            this._navigateBuyersCommand ?? (this._navigateBuyersCommand =
                new RelayCommand(this.NavigateBuyers));

        /// <summary>
        /// Command to the Default selection of all types of order
        /// </summary>
        private RelayCommand<bool> _setOrderTypeDefaultSelectionCommand;

        public RelayCommand<bool> SetOrderTypeDefaultSelectionCommand =>
            this._setOrderTypeDefaultSelectionCommand ?? (this._setOrderTypeDefaultSelectionCommand =
                new RelayCommand<bool>(this.SetOrderTypeDefaultSelection));

        #endregion

        #region Functions
        /// <summary>
        /// Maps the current selection to order types, fetches the per-buyer summaries and wraps
        /// them. A null selection counts as "All Types". For example, a selection whose Description
        /// matches no enum description sends a list holding only Unknown.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if(token.IsCancellationRequested) {
                return;
            }

            if(this._orderType == null) {
                this._orderType = new List<PurchaseOrderType>();
            } else {
                this._orderType.Clear();
            }
            if(this.SelectedOrderType == null || this.SelectedOrderType.Identifier.Equals("All Types"))
            {
                var orderList = EnumsHelper.GetValues<PurchaseOrderType>();
                if(orderList != null && orderList.Any())
                {
                    this._orderType.AddRange(orderList);
                }
            }
            else
            {
                var enumDescriptions = EnumsHelper.GetDescriptions<PurchaseOrderType>().ToList();
                if(enumDescriptions.Contains(this.SelectedOrderType.Description))
                {
                    this._orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(this.SelectedOrderType.Description)));
                }
                else
                {
                    this._orderType.Add(PurchaseOrderType.Unknown);
                }
            }

            var result = await this.VMService.DataService.ShoreSister.GetBuyerOrdersSummaryAsync(null, this._orderType);
            // Cancellation during the service call throws here, so Items keeps its earlier rows
            // instead of showing a stale result.
            token.ThrowIfCancellationRequested();

            // Each row gets the type filter and NavigateBuyer, so clicking a row drills into that
            // buyer through the SelectedBuyerOrder setter.
            this.Items = new ObservableCollection<BuyerOverviewOrdersSummaryViewModel>(result.Select(x => new BuyerOverviewOrdersSummaryViewModel(x, this._orderType, this.NavigateBuyer, this.NavigationContext)));
        }

        /// <summary>
        /// Sets the Default selection of all types of order
        /// </summary>
        /// <param name="isExpanded"></param>
        public void SetOrderTypeDefaultSelection(bool isExpanded)
        {
            // While expanded the current filter is left alone. Collapsing resets to "All Types",
            // which reloads only if the selection actually changes, because Set reports no change
            // otherwise.
            this._isExpanded = isExpanded;
            if (isExpanded)
            {
                return;
            }
            this.SelectedOrderType =
                this.OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
        }

        private void InitializeOrderType()
        {
            // The capacity of 3 is only an initial size; the list grows to one entry plus the enum
            // count.
            this.OrderTypeList = new List<LookupViewModel>(3);
            this.OrderTypeList.Add(new LookupViewModel(new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
            {
                Identifier = "All Types",
                Description = "All Types"
            }, this.NavigationContext));

            var enumList = EnumsHelper.GetValues<PurchaseOrderType>();
            if (enumList != null && enumList.Any())
            {
                this.OrderTypeList.AddRange(enumList
                    .Select(x => new LookupViewModel(new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(x),
                        Description = EnumsHelper.GetDescription(x)
                    }, this.NavigationContext)));

                // Sorting by description places "All Types" alphabetically among the enum entries,
                // not necessarily first.
                this.OrderTypeList = this.OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            // With no buyer selected yet, this goes through the setter's non-null branch and
            // triggers Refresh.
            this.SelectedOrderType = this.OrderTypeList
                .Where(x => x.Identifier == "All Types").FirstOrDefault();
        }

        private void NavigateBuyers()
        {
            // Clearing the selection returns to the buyer list through
            // OnSelectedBuyerOrderChanged.
            if(this.SelectedBuyerOrder != null) {
                this.SelectedBuyerOrder = null;
            }
        }

        private void NavigateBuyer(BuyerOverviewOrdersSummaryViewModel buyer)
        {
            this.SelectedBuyerOrder = buyer;
        }

        private void OnSelectedBuyerOrderChanged()
        {
            // Returning to the list while not expanded switches the summary back to all buyers; ?.
            // covers the case where Cleanup has already removed Summary.
            if(!this._isExpanded && this.SelectedBuyerOrder == null)
            {
                this.Summary?.UpdateAllBuyer(true);
            }

            // Ensures a type exists before building the buyer view, since BuyerOrders is created
            // with SelectedOrderType.
            if(this.SelectedOrderType == null)
            {
                this.SelectedOrderType =
                   this.OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }

            // A new buyer view is built on every change, whether of buyer or of order type, so it
            // always carries the current buyer and type.
            this.BuyerOrders = this.SelectedBuyerOrder != null ? new BuyerOutstandingOrdersWidgetViewModel(this.SelectedBuyerOrder.Entity.UserId, this.SelectedBuyerOrder.Entity.UserDisplayName, this.SelectedOrderType) : null;

            this.NavigateBuyersCommand.RaiseCanExecuteChanged();
        }


        /// <summary>
        /// Order matters here. SelectedBuyerOrder is nulled before SelectedOrderType, so the type
        /// setter skips its buyer branch. OrderTypeList is nulled before SelectedOrderType, so
        /// setting the type to null cannot re-select "All Types" and start a Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if(this.Items != null)
            {
                this.Items.Clear();
                this.Items = null;
            }

            if(this.Summary != null) {
                this.Summary.Cleanup();
                this.Summary = null;
            }

            if(this.SelectedBuyerOrder != null) {
                this.SelectedBuyerOrder.Cleanup();
                this.SelectedBuyerOrder = null;
            }

            if(this.BuyerOrders != null) {
                this.BuyerOrders.Cleanup();
                this.BuyerOrders = null;
            }

            if(this.OrderTypeList != null) {
                foreach(LookupViewModel item in this.OrderTypeList) {
                    item.Cleanup();
                }

                this.OrderTypeList.Clear();
                this.OrderTypeList = null;
            }

            if(this.SelectedOrderType != null) {
                this.SelectedOrderType.Cleanup();
                this.SelectedOrderType = null;
            }

            if(this._orderType != null) {
                this._orderType.Clear();
                this._orderType = null;
            }



            // Dropping the lazily built commands lets the properties create new ones if read
            // again.
            this._navigateBuyersCommand = null;
            this._setOrderTypeDefaultSelectionCommand = null;
            base.Cleanup();
        }

        #endregion


    }
}
