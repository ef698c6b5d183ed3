/*
 * Presents one buyer's order summary grouped by vessel. A constructor wraps each vessel row of the
 * summary in an OrderSummaryVesselViewModel, totals their order counts into a text count, and can
 * attach an overdue summary tagged with the same order types. Position drives the arrival text.
 * Commands are created on first use and pass the entity's vessel and company identifiers to the
 * module navigation service. Cleanup releases the child view models and drops the cached commands,
 * so their getters would build new ones if the object were used again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    /// <summary>
    /// Entity and NavigationContext, used throughout, are inherited from the base view model that
    /// receives the summary.
    /// </summary>
    public class BuyerVesselsOrderSummaryViewModelWrapper : BuyerVesselsOrderSummaryViewModel
    {
        #region Constructors

        public BuyerVesselsOrderSummaryViewModelWrapper(BuyerVesselsOrderSummary summary, List<PurchaseOrderType> orderType, INavigationContext navigationContext, VesselOverdueOrderSummary overdueOrderSummary)
            : base(summary, navigationContext)
        {
            // The (string)null cast selects the vessel-row constructor overload that takes a
            // string in third position; the other constructor passes true there instead, so the
            // two build rows through different overloads.
            _items = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(summary.OrderSummaryVessel.Select(x => new OrderSummaryVesselViewModel(x, null, (string)null, orderType)));

            // The count is the sum of CountOfOrders over all rows as text, or an empty string when
            // that sum is zero or less; rows with 3 and 4 orders give "7", and no rows give "".
            _messageCount = _items.Sum(x => x.Entity.CountOfOrders) > 0 ? Convert.ToString(_items.Sum(x => x.Entity.CountOfOrders)) : "";

            // Without overdue data, VesselOverdueOrderSummary stays null.
            if (overdueOrderSummary != null)
            {
                VesselOverdueOrderSummary = new VesselOverdueOrderSummaryViewModel(overdueOrderSummary, null);
                // Gives the overdue view model the same order-type filter as the vessel rows.
                VesselOverdueOrderSummary.OrderType = orderType;
            }
        }

        /// <summary>
        /// Builds rows through the overload taking a bool, and never attaches an overdue summary,
        /// so VesselOverdueOrderSummary stays null.
        /// </summary>
        public BuyerVesselsOrderSummaryViewModelWrapper(BuyerVesselsOrderSummary summary, bool onHoldOrders, List<PurchaseOrderType> orderType, INavigationContext navigationContext)
            : base(summary, navigationContext)
        {
            _items = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(summary.OrderSummaryVessel.Select(x => new OrderSummaryVesselViewModel(x, null, true, orderType)));

            _messageCount = _items.Sum(x => x.Entity.CountOfOrders) > 0 ? Convert.ToString(_items.Sum(x => x.Entity.CountOfOrders)) : "";
        }

        #endregion

        #region Properties

        private VesselOverdueOrderSummaryViewModel _vesselOverdueOrderSummary;
        public VesselOverdueOrderSummaryViewModel VesselOverdueOrderSummary
        {
            get
            {
                return _vesselOverdueOrderSummary;
            }

            // Private setter: only the constructor and Cleanup replace the overdue summary, and
            // Set raises a change notification when the value differs.
            private set
            {
                Set(() => VesselOverdueOrderSummary, ref _vesselOverdueOrderSummary, value);
            }
        }

        private readonly SpecialisedObservableCollection<OrderSummaryVesselViewModel> _items;
        public SpecialisedObservableCollection<OrderSummaryVesselViewModel> Items
        {
            get
            {
                return _items;
            }
        }

        private Common.Module.ViewModelBase.VesselPositionViewModel _position;
        public Common.Module.ViewModelBase.VesselPositionViewModel Position
        {
            get
            {
                return _position;
            }
            set
            {
                // RemainingDaysStatus is computed from Position, so its notification is raised
                // only when Set reports that Position really changed.
                if (Set(() => Position, ref _position, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }
            }
        }

        public string RemainingDaysStatus
        {
            get
            {
                // A null Position gives "", zero or fewer remaining days give "Arrived", and 5
                // remaining days give "5 Days to go".
                return Position != null ? (Position.RemainingDaysforArrival <= 0 ? "Arrived" : $"{Position.RemainingDaysforArrival} Days to go") : "";
            }
        }


        private string _messageCount;
        public string MessageCount
        {
            get { return _messageCount; }
            set { Set(() => MessageCount, ref _messageCount, value); }
        }

        private bool _isMemos;
        public bool IsMemos
        {
            get
            {
                return _isMemos;
            }
            set
            {
                Set(() => IsMemos, ref _isMemos, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _navigateVesselCommand;

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Created on first read and cached; the CanNavigateVessel predicate lets bound
                // controls disable the action while the entity has no vessel id.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel));
            }
        }

        private RelayCommand _authorisePendingOrderCommand;

        public RelayCommand AuthorisedPendingOrderCommand
        {
            get
            {
                return _authorisePendingOrderCommand ?? (_authorisePendingOrderCommand = new RelayCommand(NavigateAuthorisePendingOrder, CanNavigateAuthorisePendingOrder));
            }
        }

        private RelayCommand _navigatePositionListCommand;

        public RelayCommand NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand(NavigatePositionList, CanNavigatePositionList));
            }
        }
        private RelayCommand _portWiseOrderListCommand;

        public RelayCommand PortWiseOrderListCommand
        {
            get
            {
                return _portWiseOrderListCommand ?? (_portWiseOrderListCommand = new RelayCommand(NavigatePortWiseOrderList));
            }
        }

        private RelayCommand _navigateToOrderListCommand;

        public RelayCommand NavigateToOrderListCommand
        {
            get
            {
                return _navigateToOrderListCommand ?? (_navigateToOrderListCommand = new RelayCommand(NavigateToOrderList));
            }
        }

        private RelayCommand<BuyerVesselsOrderSummary> _vesselMemosCommand;

        public RelayCommand<BuyerVesselsOrderSummary> VesselMemosCommand
        {
            get
            {
                return _vesselMemosCommand ?? (_vesselMemosCommand = new RelayCommand<BuyerVesselsOrderSummary>(VesselMemos));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Both vessel and company ids are required because both are handed to the tracked and
        /// pending orders view.
        /// </summary>
        private bool CanNavigateAuthorisePendingOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }

        private void NavigateAuthorisePendingOrder()
        {
            VMService.ModuleNavigationService.Common.NavigateTrackedAndPendingOrdersView(Entity.CoyId, Entity.VesId, NavigationContext, false);
        }

        private void NavigatePortWiseOrderList()
        {
            // Passes the current Position, which is null if it was never set.
            VMService.ModuleNavigationService.Home.PurchasingManifestReport(NavigationContext, Position);
        }

        private bool CanNavigateVessel()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId);
        }

        private void NavigateVessel()
        {
            // Re-checks the guard because Execute can be invoked without CanExecute having been
            // consulted first.
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(Entity.VesId, false, false);
            }
        }

        private bool CanNavigatePositionList()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId);
        }

        private void NavigatePositionList()
        {
            if (CanNavigatePositionList())
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(Entity.VesId, Entity.VesName);
            }
        }

        private void NavigateToOrderList()
        {
            // Builds start parameters that open the purchasing order list for this vessel,
            // filtered to SMPPending orders.
            EvraTo.Framework.Common.ModuleNavigation.Purchasing.PurchasingStartParameter p = new Common.ModuleNavigation.Purchasing.PurchasingStartParameter();
            p.SetVesselId(Entity.VesId);

            // The company id is added as an extra identifier only when it is present.
            if (!string.IsNullOrWhiteSpace(Entity.CoyId))
            {
                p.Filter.MenuItem.OtherIdentifiers = new Dictionary<string, object>() { { "CoyId", Entity.CoyId } };
            }

            // Only for the buyer-vessels menu item type, the caption becomes "VesName - CoyId".
            if (p.Filter != null && p.Filter.MenuItem != null && p.Filter.MenuItem.UserMenuItemType == EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.PurchasingBuyerVesselsView && Entity != null)
            {
                p.Filter.MenuItem.DisplayText = Entity.VesName + " - " + Entity.CoyId;
            }

            p.SetStatus(PurchaseOrderStatus.SMPPending);
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(p);
        }

        /// <summary>
        /// Uses the entity supplied as the command parameter, not this wrapper's own Entity; a null
        /// parameter does nothing.
        /// </summary>
        private void VesselMemos(BuyerVesselsOrderSummary entity)
        {

            if (entity != null)
            {
                VMService.ModuleNavigationService.Home.HomeNavigateVesselMemos(NavigationContext, entity);
            }
        }

        /// <summary>
        /// Child rows are cleaned up before the collection is emptied. Position and the overdue
        /// summary are cleaned up before being nulled through their setters, which raise change
        /// notifications; for Position this also re-notifies RemainingDaysStatus. Base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items.Clear();
            }

            if (Position != null)
            {
                Position.Cleanup();
                Position = null;
            }

            if (VesselOverdueOrderSummary != null)
            {
                VesselOverdueOrderSummary.Cleanup();
                VesselOverdueOrderSummary = null;
            }
            _navigateVesselCommand = null;
            _navigatePositionListCommand = null;
            _portWiseOrderListCommand = null;
            _navigateToOrderListCommand = null;
            _vesselMemosCommand = null;
            _authorisePendingOrderCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
