/*
 * Drives a widget that lists order summaries per buyer, filters them by order type, and can open
 * the orders of one chosen buyer. Refresh picks its data source by the user's permission on the
 * items control and rebuilds Items. Each summary gets the shared _orderType list and NavigateBuyer
 * as its selection callback. Choosing a buyer sets SelectedBuyerOrder, which builds BuyerOrders
 * from that buyer and the selected order type, and NavigateBuyersCommand clears it again. Changing
 * the order type rebuilds the buyer detail when a buyer is open; otherwise it refills _orderType
 * and refreshes the widget.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using BuyerOrdersSummaryViewModel = EvraTo.Framework.Homepage.ViewModel.Purchasing.Data.BuyerOrdersSummaryViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.PurchasingManager
{
    public class ManagerOrderInProgressViewModel : BaseWidgetViewModel
    {
        #region Properties
        /// <summary>
        /// Summary for open orders. Refresh passes it each loaded list, and it is switched back to
        /// all buyers when the detail closes while the widget is collapsed.
        /// </summary>
        SummaryMenuItem _summary;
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

        ObservableCollection<BuyerOrdersSummaryViewModel> _items;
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

        /// <summary>
        /// Any real change, including to null, runs OnSelectedBuyerOrderChanged, which builds or
        /// clears BuyerOrders.
        /// </summary>
        BuyerOrdersSummaryViewModel _selectedBuyerOrder;
        public BuyerOrdersSummaryViewModel SelectedBuyerOrder
        {
            get
            {
                return _selectedBuyerOrder;
            }
            set
            {
                if (Set(() => SelectedBuyerOrder, ref _selectedBuyerOrder, value))
                {
                    OnSelectedBuyerOrderChanged();
                }
            }
        }

        BuyerOrdersInProgressViewModel _buyerOrders;
        public BuyerOrdersInProgressViewModel BuyerOrders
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

        /// <summary>
        /// Filter choices: an "All Types" entry plus one entry per PurchaseOrderType value, sorted
        /// by Description.
        /// </summary>
        List<LookupViewModel> _orderTypeList;
        public List<LookupViewModel> OrderTypeList
        {
            get
            {
                return _orderTypeList;
            }
            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }

        /// <summary>
        /// Acts only when Set reports a change. With a buyer open, only that buyer's detail is
        /// rebuilt. With no buyer, _orderType is refilled and a refresh starts. A null value falls
        /// back to the All Types entry, which re-enters this setter.
        /// </summary>
        LookupViewModel _selectedOrderType;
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
                    if (SelectedBuyerOrder != null)
                    {
                        OnSelectedBuyerOrderChanged();
                    }
                    else if (SelectedOrderType != null)
                    {
                        if (_orderType == null)
                        {
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }

                        // All Types puts every PurchaseOrderType value into the filter.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var type = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (type != null && type.Any())
                            {
                                _orderType.AddRange(type);
                            }
                        }
                        else if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                        {
                            // This branch is taken when some value's key equals the entry's
                            // Identifier. The values added are those whose description equals the
                            // entry's Description; for entries built in InitializeOrderType that
                            // includes the value the entry came from.
                            _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                        }
                        else
                        {
                            // An Identifier that matches no key falls back to purchase orders
                            // only.
                            _orderType.Add(PurchaseOrderType.PurchaseOrder);
                        }

                        // The refresh is not awaited. The summaries it builds receive the
                        // _orderType just filled.
                        _ = Refresh();
                    }
                    else
                    {
                        if (OrderTypeList != null)
                        {
                            // Set sees a change from null, so this setter runs again with All
                            // Types.
                            SelectedOrderType = OrderTypeList
                                            .Where(x => x.Identifier.Equals("All Types"))
                                            .FirstOrDefault();
                        }
                    }
                }
            }
        }
        #endregion Properties

        #region Commands

        RelayCommand _navigateBuyersCommand;
        /// <summary>
        /// Clears the chosen buyer to return from the detail to the buyer list.
        /// </summary>
        public RelayCommand NavigateBuyersCommand
        {
            get
            {
                return _navigateBuyersCommand
                    ?? (_navigateBuyersCommand = new RelayCommand(NavigateBuyers));
            }
        }

        RelayCommand<bool> _setOrderTypeDefaultSelectionCommand;
        public RelayCommand<bool> SetOrderTypeDefaultSelectionCommand
        {
            get
            {
                return _setOrderTypeDefaultSelectionCommand
                    ?? (_setOrderTypeDefaultSelectionCommand = new RelayCommand<bool>(SetOrderTypeDefaultSelection));
            }
        }

        #endregion Commands

        #region Constructor
        public ManagerOrderInProgressViewModel() : base("39AA72CA-8699-4426-A6AE-5692C5A8CE34", "Orders In Progress")
        {
            // Open status is given to the summary. InitializeOrderType then selects All Types, and
            // that setter fills _orderType and starts the first refresh.
            _summary = new SummaryMenuItem(PurchaseOrderStatusTypes.Open);

            InitializeOrderType();
        }

        #endregion Constructor

        #region Protected Methods
        /// <summary>
        /// Users whose permission has CanCreate equal to 1 get the summary of all buyers' assigned
        /// orders. Everyone else, including when no permission comes back, gets their subordinates'
        /// summary.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            ControlPermission permission = await VMService.DataService.SharedViewDataserviceAPI
                                   .GetCredentialsByControlForUser(EnumsHelper.GetKeyValue(ControlMaster.Items)
                                   , NavigationContext.ID, token);

            List<DataServices.Shared.Contracts.Purchasing.BuyerOrdersSummary> dtoList;
            if (permission != null && permission.CanCreate == 1)
            {
                dtoList = await VMService.DataService.PurchasingDataserviceAPI.GetAllBuyersAssignedOrderSummary(token);
            }
            else
            {
                dtoList = await VMService.DataService.PurchasingDataserviceAPI.GetUserSubordinatesSummary(token);
            }
            // The summary is updated even when dtoList is null. Items is replaced only when a list
            // came back, so a null result keeps the old items.
            this.Summary.UpdateAllBuyer(dtoList, token);
            if (dtoList != null)
            {
                // Every item gets the same _orderType instance and NavigateBuyer, so picking a
                // buyer inside an item sets SelectedBuyerOrder here.
                Items = new ObservableCollection<BuyerOrdersSummaryViewModel>(dtoList.Select(x => new BuyerOrdersSummaryViewModel(x, _orderType, NavigateBuyer, NavigationContext)));

            }
        }
        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Records whether the widget is expanded. Collapsing resets the filter to All Types, which
        /// does nothing when that entry is already selected because Set reports no change.
        /// </summary>
        public void SetOrderTypeDefaultSelection(bool isExpanded)
        {
            _isExpanded = isExpanded;
            if (!isExpanded)
            {
                SelectedOrderType = OrderTypeList
                    .Where(x => x.Identifier.Equals("All Types"))
                    .FirstOrDefault();
            }
        }
        #endregion Public Methods

        #region Private Methods
        private void InitializeOrderType()
        {
            // Entries are added to this list in place, and the change notification comes from
            // assigning the sorted copy.
            OrderTypeList = new List<LookupViewModel>(3);
            OrderTypeList.Add(new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup
            {
                Identifier = "All Types",
                Description = "All Types"
            }, NavigationContext));

            var purchaseList = EnumsHelper.GetValues<PurchaseOrderType>();
            if (purchaseList != null && purchaseList.Any())
            {
                OrderTypeList.AddRange(purchaseList.Select(x => new LookupViewModel(new DataServices.Shared.Contracts.Common.Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(x),
                    Description = EnumsHelper.GetDescription(x)
                }, NavigationContext)));
                // After sorting, the All Types entry sits wherever its Description falls among the
                // others.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }
            // This is the first run of the SelectedOrderType setter, with no buyer selected.
            SelectedOrderType = OrderTypeList
                                    .Where(x => x.Identifier == "All Types")
                                    .FirstOrDefault();
        }

        private void NavigateBuyers()
        {
            if (SelectedBuyerOrder != null)
            {
                SelectedBuyerOrder = null;
            }
        }

        private void NavigateBuyer(BuyerOrdersSummaryViewModel buyer)
        {
            SelectedBuyerOrder = buyer;
        }

        List<PurchaseOrderType> _orderType;
        bool _isExpanded;
        /// <summary>
        /// Runs on every buyer change and on order type changes while a buyer is open. When the
        /// widget is collapsed and no buyer is chosen, the summary goes back to all buyers. A
        /// missing order type is set to All Types before the detail is built.
        /// </summary>
        private void OnSelectedBuyerOrderChanged()
        {
            if (!_isExpanded && SelectedBuyerOrder == null)
            {
                Summary?.UpdateAllBuyer(true);
            }
            if (SelectedOrderType == null)
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
            }

            // The detail uses the buyer's user id and display name; a null buyer drops it.
            BuyerOrders = SelectedBuyerOrder != null
                   ? new BuyerOrdersInProgressViewModel(SelectedBuyerOrder.Entity.UserId, SelectedBuyerOrder.Entity.UserDisplayName, SelectedOrderType)
                   : null;
            // Lets bindings re-query the back command after the buyer changed.
            NavigateBuyersCommand.RaiseCanExecuteChanged();
        }

        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// The order of these steps matters. Summary is nulled before SelectedBuyerOrder, so the
        /// setter's call to OnSelectedBuyerOrderChanged skips the summary update through its null
        /// check. OrderTypeList is nulled before SelectedOrderType, so the setter's null fallback
        /// finds no list and stops.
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
                foreach (LookupViewModel x in OrderTypeList)
                {
                    x.Cleanup();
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

            // These are cleared last because the setter calls above read NavigateBuyersCommand,
            // and its getter would build a new command.
            _navigateBuyersCommand = null;
            _setOrderTypeDefaultSelectionCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
