/*
 * Shows orders in progress grouped by buyer, with a purchase-order type filter and a drill-down
 * into a single buyer. The type list is built from the PurchaseOrderType values plus an "All
 * Types" entry, and choosing an entry rebuilds the _orderType filter and reloads the buyer
 * summaries with it. Each summary item gets NavigateBuyer as a callback, so picking a buyer sets
 * SelectedBuyerOrder, which creates a BuyerOrdersInProgressWidgetViewModel for that buyer and
 * type. NavigateBuyers clears the selection to return to the list. The expansion state recorded by
 * SetOrderTypeDefaultSelection decides when the filter resets and when the summary is told to
 * select all buyers.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    public class ManagerOrderInProgressWidgetViewModel : BaseWidgetViewModel
    {
        private SummaryMenuItem _summary;
        private ObservableCollection<BuyerOverviewOrdersSummaryViewModel> _items;
        private BuyerOverviewOrdersSummaryViewModel _selectedBuyerOrder;
        private BuyerOrdersInProgressWidgetViewModel _buyerOrders;
        /// <summary>
        /// Entries shown in the type picker; "All Types" is the entry that means no type
        /// restriction.
        /// </summary>
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        /// <summary>
        /// Filter sent to the service and to each summary item; null until the first type is
        /// selected, then cleared and refilled on each type change.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Last expansion state reported through SetOrderTypeDefaultSelection; false until that
        /// command first runs.
        /// </summary>
        private bool _isExpanded;
        private RelayCommand _navigateBuyersCommand;
        private RelayCommand<bool> _setOrderTypeDefaultSelectionCommand;

        public SummaryMenuItem Summary
        {
            get => _summary;
            set => Set(() => Summary, ref _summary, value);
        }
        public ObservableCollection<BuyerOverviewOrdersSummaryViewModel> Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }
        public BuyerOverviewOrdersSummaryViewModel SelectedBuyerOrder
        {
            get => _selectedBuyerOrder;
            set
            {
                // The drill-down is rebuilt only when the selection actually changes, because Set
                // returns false for the same item.
                if (Set(() => SelectedBuyerOrder, ref _selectedBuyerOrder, value))
                {
                    OnSelectedBuyerOrderChanged();
                }
            }
        }
        public BuyerOrdersInProgressWidgetViewModel BuyerOrders
        {
            get => _buyerOrders;
            set => Set(() => BuyerOrders, ref _buyerOrders, value);
        }
        public List<LookupViewModel> OrderTypeList
        {
            get => _orderTypeList;
            set => Set(() => OrderTypeList, ref _orderTypeList, value);
        }
        public LookupViewModel SelectedOrderType
        {
            get { return _selectedOrderType; }
            set
            {
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    // With a buyer selected, the type change also rebuilds that buyer's drill-down.
                    if (SelectedBuyerOrder != null)
                    {
                        // Runs before _orderType is rebuilt below; the drill-down receives the
                        // selected lookup entry itself, not the filter list.
                        OnSelectedBuyerOrderChanged();
                    }
                    if (SelectedOrderType != null)
                    {
                        if (_orderType == null)
                        {
                            // Created once and afterwards cleared rather than replaced, so the
                            // field keeps the same list instance across type changes.
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }

                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            IEnumerable<PurchaseOrderType> values = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (values != null && values.Any())
                            {
                                _orderType.AddRange(values);
                            }
                        }
                        else
                        {
                            // The entry is matched against enum key values, but the values added
                            // are those whose description equals the entry's description. An entry
                            // built by InitializeOrderType carries both the key and the
                            // description of one enum value, so that value is added. An identifier
                            // that matches no key falls back to NotSet.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                _orderType.Add(PurchaseOrderType.NotSet);
                            }
                        }

                        // The reload is not awaited; its task is only held in a local.
                        var t = Refresh();
                    }
                    else
                    {
                        if (OrderTypeList != null)
                        {
                            // Re-enters this setter with the "All Types" entry, so a null choice
                            // ends as the unfiltered list and a reload. When the list is null, as
                            // during Cleanup, the selection stays null.
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }
        public RelayCommand NavigateBuyersCommand => _navigateBuyersCommand ?? (_navigateBuyersCommand = new RelayCommand(NavigateBuyers));
        public RelayCommand<bool> SetOrderTypeDefaultSelectionCommand => _setOrderTypeDefaultSelectionCommand ?? (_setOrderTypeDefaultSelectionCommand = new RelayCommand<bool>(SetOrderTypeDefaultSelection));

        public ManagerOrderInProgressWidgetViewModel() : base("ManagerOrderInProgressWidgetView", "Orders In Progress", "Purchasing", "BuyersOverviewView")
        {
            // Assigned to the field, so no change notification is raised during construction.
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.AllActive);

            // Selecting "All Types" at the end of this call builds the first filter and starts the
            // first load through the setter.
            InitializeOrderType();
        }

        protected override async Task Refresh(CancellationToken token)
        {
            try
            {
                // Sends the current type filter; a cancelled request leaves Items as it was.
                List<BuyerOrdersSummary> orders = await VMService.DataService.PurchaseServiceAPI.GetBuyersOrdersInProgress(_orderType, token);
                if (orders != null)
                {
                    // Each item wraps one buyer summary with the current filter and uses
                    // NavigateBuyer as its selection callback.
                    Items = new ObservableCollection<BuyerOverviewOrdersSummaryViewModel>(orders.Select(x => new BuyerOverviewOrdersSummaryViewModel(x, _orderType, NavigateBuyer, NavigationContext)));
                }
                else
                {
                    Items = null;
                }
            }
            catch (OperationCanceledException) { }
        }

        public void SetOrderTypeDefaultSelection(bool isExpanded)
        {
            _isExpanded = isExpanded;

            if (!isExpanded)
            {
                // Collapsing resets the filter to "All Types", which reloads through the setter
                // unless that entry is already selected.
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }
        }

        private void InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3)
            {
                new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext)
            };
            IEnumerable<PurchaseOrderType> orderType = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderType != null && orderType.Any())
            {
                // AddRange on the existing list raises no notification; the reassignment with a
                // sorted copy on the next line does.
                OrderTypeList.AddRange(orderType.Select(x => new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup() { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                // Sorting by description places "All Types" alphabetically among the enum entries
                // rather than first.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }
            SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
        }

        private void NavigateBuyers()
        {
            if (SelectedBuyerOrder != null)
            {
                // Clearing the selection drops the drill-down through OnSelectedBuyerOrderChanged.
                SelectedBuyerOrder = null;
            }
        }

        private void NavigateBuyer(BuyerOverviewOrdersSummaryViewModel buyer)
        {
            SelectedBuyerOrder = buyer;
        }

        private void OnSelectedBuyerOrderChanged()
        {
            // Force UI to set selected since selection is from navigation
            if (!_isExpanded && SelectedBuyerOrder == null)
            {
                Summary?.UpdateAllBuyer(true);
            }

            if (SelectedOrderType == null)
            {
                // When a buyer is selected, this assignment re-enters this method through the
                // SelectedOrderType setter before the line below runs.
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }

            // The drill-down is recreated on every change of buyer or type, keyed by the buyer's
            // user id and display name; when no buyer is selected it is null.
            BuyerOrders = SelectedBuyerOrder != null ? new BuyerOrdersInProgressWidgetViewModel(SelectedBuyerOrder.Entity.UserId, SelectedBuyerOrder.Entity.UserDisplayName, SelectedOrderType) : null;

            // Asks bindings to requery whether the back-to-list command can run.
            NavigateBuyersCommand.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Clear();
                Items = null;
            }

            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            if (SelectedBuyerOrder != null)
            {
                SelectedBuyerOrder.Cleanup();
                // Setting null runs OnSelectedBuyerOrderChanged; Summary is already null at that
                // point, so its null-conditional call is skipped.
                SelectedBuyerOrder = null;
            }

            if (BuyerOrders != null)
            {
                BuyerOrders.Cleanup();
                BuyerOrders = null;
            }

            if (OrderTypeList != null)
            {
                foreach (LookupViewModel o in OrderTypeList)
                    o.Cleanup();
                OrderTypeList.Clear();
                // Dropped before SelectedOrderType is cleared, so the setter's fallback finds no
                // list and does not reselect "All Types" and reload.
                OrderTypeList = null;
            }

            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                SelectedOrderType = null;
            }

            if (_orderType != null)
            {
                _orderType.Clear();
                _orderType = null;
            }

            _navigateBuyersCommand = null;
            _setOrderTypeDefaultSelectionCommand = null;

            base.Cleanup();
        }
    }
}
