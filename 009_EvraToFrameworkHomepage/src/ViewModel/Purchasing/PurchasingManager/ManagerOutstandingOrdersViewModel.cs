/*
 * Drives an "Orders Outstanding" widget for purchasing managers. It loads per-buyer outstanding
 * order counts filtered by an order-type dropdown, and lets the user drill into one buyer's
 * orders. When no buyer is open, choosing an order type rebuilds the _orderType list and re-runs
 * Refresh; when a buyer is open, it only rebuilds that buyer's detail view. Refresh fills Items
 * with buyer rows that call back into NavigateBuyer, which sets SelectedBuyerOrder and creates
 * BuyerOrders; NavigateBuyers returns to the list. The expanded flag set by the view decides when
 * Summary.UpdateAllBuyer is called.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;
using System.Collections.ObjectModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using BuyerOrdersSummaryViewModel = EvraTo.Framework.Homepage.ViewModel.Purchasing.Data.BuyerOrdersSummaryViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.PurchasingManager
{
    public class ManagerOutstandingOrdersViewModel : BaseWidgetViewModel
    {
        #region Constructors

        /// <summary>
        /// The first Refresh is started, and not awaited, before InitializeOrderType runs, so
        /// _orderType may still be null for it. InitializeOrderType then selects "All Types", whose
        /// setter fills _orderType and starts a second Refresh.
        /// </summary>
        public ManagerOutstandingOrdersViewModel() : base("E33A4BD1-52F2-4F9D-849E-E5C77F0124BF", "Orders Outstanding")
        {
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.Requisition);
            var task = Refresh();

            InitializeOrderType();
        }

        #endregion

        #region Commands

        private RelayCommand _navigateBuyersCommand;

        public RelayCommand NavigateBuyersCommand
        {
            get
            {
                return _navigateBuyersCommand ?? (_navigateBuyersCommand = new RelayCommand(NavigateBuyers));
            }
        }

        private RelayCommand<bool> _setOrderTypeDefaultSelectionCommand;
        public RelayCommand<bool> SetOrderTypeDefaultSelectionCommand
        {
            get
            {
                return _setOrderTypeDefaultSelectionCommand ?? (_setOrderTypeDefaultSelectionCommand = new RelayCommand<bool>(SetOrderTypeDefaultSelection));
            }
        }
        #endregion

        #region Properties
        private SummaryMenuItem _summary;
        public SummaryMenuItem Summary
        {
            get
            {
                return _summary;
            }
            set
            {
                Set(() => Summary, ref _summary, value);
            }
        }

        private ObservableCollection<BuyerOrdersSummaryViewModel> _items;

        public ObservableCollection<BuyerOrdersSummaryViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        private BuyerOrdersSummaryViewModel _selectedBuyerOrder;
        public BuyerOrdersSummaryViewModel SelectedBuyerOrder
        {
            get
            {
                return _selectedBuyerOrder;
            }
            set
            {
                // Set returns false when the same buyer is assigned again, so the detail view is
                // rebuilt only on a real change.
                if (Set(() => SelectedBuyerOrder, ref _selectedBuyerOrder, value))
                {
                    OnSelectedBuyerOrderChanged();
                }
            }
        }


        private BuyerOutstandingOrdersViewModel _buyerOrders;

        public BuyerOutstandingOrdersViewModel BuyerOrders
        {
            get
            {
                return _buyerOrders;
            }
            set
            {
                Set(() => BuyerOrders, ref _buyerOrders, value);
            }
        }

        private List<LookupViewModel> _orderTypeList;

        public List<LookupViewModel> OrderTypeList
        {
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }


        private LookupViewModel _selectedOrderType;

        public LookupViewModel SelectedOrderType
        {
            get
            {
                return _selectedOrderType;
            }
            set
            {
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    // With a buyer open, a new type only rebuilds that buyer's detail view; the
                    // buyer list is not refreshed.
                    if (SelectedBuyerOrder != null)
                    {
                        OnSelectedBuyerOrderChanged();
                    }
                    else
                    {
                        if (SelectedOrderType != null)
                        {
                            // An existing list instance is emptied and reused rather than
                            // replaced.
                            if (_orderType == null)
                                _orderType = new List<PurchaseOrderType>();
                            else
                                _orderType.Clear();

                            // "All Types" expands to every PurchaseOrderType value.
                            if (SelectedOrderType.Identifier.Equals("All Types"))
                            {
                                IEnumerable<PurchaseOrderType> data = EnumsHelper.GetValues<PurchaseOrderType>();

                                if (data != null && data.Any())
                                {
                                    _orderType.AddRange(data);
                                }
                            }
                            else
                            {
                                // A specific type is first matched by key value against
                                // Identifier. Every enum value whose description equals the
                                // selected Description is then added, so values sharing a
                                // description are queried together. An identifier with no matching
                                // key falls back to Undefined.
                                if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                                {
                                    _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                                }
                                else
                                {
                                    _orderType.Add(PurchaseOrderType.Undefined);
                                }
                            }

                            // Refresh is started without being awaited.
                            var task = Refresh();
                        }
                        else
                        {
                            // Assigning null falls back to "All Types", which re-enters this
                            // setter with a non-null value and starts a refresh; with no
                            // OrderTypeList the selection stays null.
                            if (OrderTypeList != null)
                            {
                                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Requests are made only when the permission exists and is neither hidden nor read-only.
        /// Otherwise orders stays null, Items keeps its previous contents, and Summary.AddBuyer
        /// still receives null.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerOrdersSummary> orders = null;
            ControlPermission permission = ValidateControlPermission(ControlPermissionTypes.ViewSuspendedEstimatedOverPurchaseOrders);

            #region Get summary
            string approvalAuthority = null;

            if (permission != null && !permission.IsHidden && !permission.IsReadOnly)
            {
                if (_orderType != null)
                {
                    // Each non-SmallStores type issues its own request, and its result replaces
                    // orders, so after the loop orders holds the last response received.
                    foreach (PurchaseOrderType item in _orderType)
                    {
                        if (item != PurchaseOrderType.SmallStores)
                        {
                            orders = await VMService.SchemaData.Api().PurchasingRead.GetOutstandingBuyersCountForPurchasingManager(new EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest()
                            {
                                ApprovalAuthority = approvalAuthority,
                                OrderType = item
                            }, token);
                        }
                        else if (orders == null)
                        {
                            // SmallStores is requested with an Undefined type and the
                            // small-store-only flag, and only when no earlier request in the loop
                            // has returned a list.
                            orders = await VMService.SchemaData.Api().PurchasingRead.GetOutstandingBuyersCountForPurchasingManager(new EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest()
                            {
                                ApprovalAuthority = approvalAuthority,
                                OrderType = PurchaseOrderType.Undefined,
                                IsSmallStoreOnly = true
                            }, token);
                        }
                    }
                }
                else
                {
                    // A null _orderType queries without any order type.
                    orders = await VMService.SchemaData.Api().PurchasingRead.GetOutstandingBuyersCountForPurchasingManager(new EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest()
                    {
                        ApprovalAuthority = approvalAuthority
                    }, token);
                }

                // An empty or null result clears the previous Items.
                if (orders != null && orders.Any())
                {
                    // Each row gets NavigateBuyer as its callback, so choosing a row sets
                    // SelectedBuyerOrder here.
                    Items = new ObservableCollection<BuyerOrdersSummaryViewModel>(orders.Select(x => new BuyerOrdersSummaryViewModel(x, _orderType, NavigateBuyer, NavigationContext)));
                }
                else
                {
                    Items = new ObservableCollection<BuyerOrdersSummaryViewModel>();
                }
            }

            #endregion

            #region Summary add buyer

            // AddBuyer receives orders even when it is null because no request was made.
            Summary.AddBuyer(orders);

            // While collapsed, UpdateAllBuyer(false) runs when there are no rows or when Summary
            // already reports AllBuyer.
            if (!_isExpanded && (Items == null || !Items.Any() || Summary.AllBuyer))
            {
                Summary.UpdateAllBuyer(false);
            }

            #endregion

            // While expanded with a buyer open, the buyer's detail view is rebuilt after the
            // refresh.
            if (_isExpanded && SelectedBuyerOrder != null)
            {
                OnSelectedBuyerOrderChanged();
            }
        }
        /// <summary>
        /// Written only by SetOrderTypeDefaultSelection; false until the view first calls it.
        /// </summary>
        private bool _isExpanded;

        /// <summary>
        /// On collapse the dropdown resets to "All Types"; if that is already selected, Set reports
        /// no change and no refresh is started.
        /// </summary>
        public void SetOrderTypeDefaultSelection(bool isExpanded)
        {
            _isExpanded = isExpanded;
            if (!isExpanded)
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }
        }

        private void InitializeOrderType()
        {
            // The capacity is only an initial size; the list grows to one entry per enum value
            // plus "All Types".
            OrderTypeList = new List<LookupViewModel>(3);
            OrderTypeList.Add(new LookupViewModel(new Lookup()
            {
                Identifier = "All Types",
                Description = "All Types"
            }, NavigationContext));
            IEnumerable<PurchaseOrderType> data = EnumsHelper.GetValues<PurchaseOrderType>();

            if (data != null && data.Any())
            {
                OrderTypeList.AddRange(data.Select(x => new LookupViewModel(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(x),
                    Description = EnumsHelper.GetDescription(x)
                }, NavigationContext)));

                // Sorting by Description moves "All Types" to wherever its text falls
                // alphabetically, rather than keeping it first.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            // Selecting "All Types" runs the setter, which fills _orderType and starts a refresh
            // when no buyer is selected.
            SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
        }

        private void NavigateBuyers()
        {
            if (SelectedBuyerOrder != null)
            {
                // Clearing the buyer first runs OnSelectedBuyerOrderChanged with null, which sets
                // BuyerOrders to null.
                SelectedBuyerOrder = null;

                // Re-applying the current type reloads the buyer list for it.
                var orderType = SelectedOrderType;
                // Writing the backing field bypasses Set, so the next assignment differs from the
                // stored null and the setter's refresh branch runs; reassigning the same object
                // directly would be ignored.
                _selectedOrderType = null;
                SelectedOrderType = orderType;
            }
        }

        private void NavigateBuyer(BuyerOrdersSummaryViewModel buyer)
        {
            SelectedBuyerOrder = buyer;
        }

        private void OnSelectedBuyerOrderChanged()
        {
            // Summary is switched with UpdateAllBuyer(true) only when collapsed, no buyer is
            // selected and Summary exists.
            if (!_isExpanded && SelectedBuyerOrder == null && Summary != null)
            {
                Summary.UpdateAllBuyer(true);
            }

            // Guarantees a type for the detail view; assigning here re-enters the
            // SelectedOrderType setter, which calls back into this method when a buyer is
            // selected.
            if (SelectedOrderType == null)
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }

            // A new detail view model is created on every change, from the buyer's user id and
            // display name and the current type.
            BuyerOrders = SelectedBuyerOrder != null ? new BuyerOutstandingOrdersViewModel(SelectedBuyerOrder.Entity.UserId, SelectedBuyerOrder.Entity.UserDisplayName, SelectedOrderType) : null;

            // Notifies bound controls to re-query the back command after the selection changes.
            NavigateBuyersCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Summary is nulled before SelectedBuyerOrder, so the callback triggered by clearing the
        /// buyer skips the Summary update. OrderTypeList is nulled before SelectedOrderType, so
        /// assigning null does not fall back to "All Types" and start a refresh.
        /// </summary>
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
                SelectedBuyerOrder = null;
            }


            if (BuyerOrders != null)
            {
                BuyerOrders.Cleanup();
                BuyerOrders = null;
            }



            if (OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                {
                    item.Cleanup();
                }

                OrderTypeList.Clear();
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

        /// <summary>
        /// Order types the next Refresh queries; null until an order type is first selected, then
        /// rebuilt by the SelectedOrderType setter.
        /// </summary>
        private List<PurchaseOrderType> _orderType;

        #endregion
    }
}
