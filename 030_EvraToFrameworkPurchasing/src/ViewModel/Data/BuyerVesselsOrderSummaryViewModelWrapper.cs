/*
 * Wraps one vessel's order summary for a buyer dashboard. The constructors turn
 * summary.OrderSummaryVessel into child OrderSummaryVesselViewModel rows and precompute a total
 * order count for display; one of them also attaches an overdue-order summary. Bindable properties
 * hold the vessel's position, memo flag and next-supply-date state, all set from outside. Lazily
 * created commands open other views for the vessel, most of them enabled only when Entity has a
 * VesId and, for the order views, also a CoyId. Cleanup releases the child view models and drops
 * every cached command before calling the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class BuyerVesselsOrderSummaryViewModelWrapper : BuyerVesselsOrderSummaryViewModel
    {
        private VesselOverdueOrderSummaryViewModel _vesselOverdueOrderSummary;
        private readonly SpecialisedObservableCollection<OrderSummaryVesselViewModel> _items;
        private VesselPositionViewModel _position;
        /// <summary>
        /// Text for the order count: the sum of CountOfOrders across Items, or an empty string when
        /// that sum is zero.
        /// </summary>
        private string _messageCount;
        private bool _isMemos;
        /// <summary>
        /// NextDate, DaysRemaining and the two supply-date flags are not computed here; they only
        /// store and announce values set from outside.
        /// </summary>
        private bool _isNextSuppyDateClose;
        private bool _isNextSupplyDateVisible;
        private DateTime _nextDate;
        private int _daysRemaining;


        private RelayCommand _navigateVesselCommand;
        private RelayCommand _navigatePositionListCommand;
        private RelayCommand _portWiseOrderListCommand;
        private RelayCommand _navigateToOrderListCommand;
        private RelayCommand<BuyerVesselsOrderSummary> _vesselMemosCommand;
        private RelayCommand _trackedOrderCommand;
        private RelayCommand _authorisePendingOrderCommand;

        private RelayCommand _dryDockCommand;
        private RelayCommand _longTermCommand;
        private RelayCommand _equipmentCategoryCommand;

        public VesselOverdueOrderSummaryViewModel VesselOverdueOrderSummary
        {
            get
            {
                return _vesselOverdueOrderSummary;
            }

            private set
            {
                Set(() => VesselOverdueOrderSummary, ref _vesselOverdueOrderSummary, value);
            }
        }

        public SpecialisedObservableCollection<OrderSummaryVesselViewModel> Items
        {
            get
            {
                return _items;
            }
        }

        public VesselPositionViewModel Position
        {
            get
            {
                return _position;
            }

            set
            {
                // Set reports whether the value changed, and only then is RemainingDaysStatus
                // announced, because it is computed from Position and has no field of its own.
                if (Set(() => Position, ref _position, value))
                {
                    RaisePropertyChanged(() => RemainingDaysStatus);
                }

            }
        }

        /// <summary>
        /// Derived text with three outcomes. No Position gives an empty string. A
        /// RemainingDaysforArrival of 0 or any negative value gives "Arrived". A value of 4 gives
        /// "4 Days to go".
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {
                if (Position != null)
                {
                    return Position.RemainingDaysforArrival <= 0 ? "Arrived" : $"{Position.RemainingDaysforArrival} Days to go";
                }
                return "";
            }
        }

        public string MessageCount
        {
            get
            {
                return _messageCount;
            }

            set
            {
                Set(() => MessageCount, ref _messageCount, value);
            }
        }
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

        public bool IsNextSuppyDateClose
        {
            get
            {
                return _isNextSuppyDateClose;
            }

            set
            {
                Set(() => IsNextSuppyDateClose, ref _isNextSuppyDateClose, value);
            }
        }
        public bool IsNextSupplyDateVisible
        {
            get
            {
                return _isNextSupplyDateVisible;
            }

            set
            {
                Set(() => IsNextSupplyDateVisible, ref _isNextSupplyDateVisible, value);
            }
        }

        public DateTime NextDate
        {
            get
            {
                return _nextDate;
            }

            set
            {
                Set(() => NextDate, ref _nextDate, value);
            }
        }
        public int DaysRemaining
        {
            get
            {
                return _daysRemaining;
            }

            set
            {
                Set(() => DaysRemaining, ref _daysRemaining, value);
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel));
            }
        }
        public RelayCommand NavigatePositionListCommand
        {
            get
            {
                return _navigatePositionListCommand ?? (_navigatePositionListCommand = new RelayCommand(NavigatePositionList, CanNavigatePositionList));
            }
        }
        public RelayCommand PortWiseOrderListCommand
        {
            get
            {
                // No CanExecute test is given, so this command stays enabled even while Position
                // is null.
                return _portWiseOrderListCommand ?? (_portWiseOrderListCommand = new RelayCommand(NavigatePortWiseOrderList));
            }
        }

        private void NavigatePortWiseOrderList()
        {
            // Passes the current Position object, as it stands, to the manifest report along with
            // this row's navigation context.
            VMService.ModuleNavigationService.Home.PurchasingManifestReport(NavigationContext, Position);
        }

        public RelayCommand NavigateToOrderListCommand
        {
            get
            {
                return _navigateToOrderListCommand ?? (_navigateToOrderListCommand = new RelayCommand(NavigateToOrderList));
            }
        }
        public RelayCommand<BuyerVesselsOrderSummary> VesselMemosCommand
        {
            get
            {
                // Takes its summary as the command parameter instead of reading Entity;
                // VesselMemos ignores a null parameter.
                return _vesselMemosCommand ?? (_vesselMemosCommand = new RelayCommand<BuyerVesselsOrderSummary>(VesselMemos));
            }
        }
        public RelayCommand TrackedOrderCommand
        {
            get
            {
                return _trackedOrderCommand ?? (_trackedOrderCommand = new RelayCommand(NavigateTrackedOrder, CanNavigateTrackedOrder));
            }
        }
        public RelayCommand AuthorisedPendingOrderCommand
        {
            get
            {
                return _authorisePendingOrderCommand ?? (_authorisePendingOrderCommand = new RelayCommand(NavigateAuthorisePendingOrder, CanNavigateAuthorisePendingOrder));
            }
        }
        public RelayCommand DryDockCommand
        {
            get
            {
                return _dryDockCommand ?? (_dryDockCommand = new RelayCommand(NavigateDryDockOrder, CanNavigateDryDockOrder));
            }
        }

        public RelayCommand LongTermCommand
        {
            get
            {
                return _longTermCommand ?? (_longTermCommand = new RelayCommand(NavigateLongTermOrder, CanNavigateLongTermOrder));
            }
        }

        public RelayCommand EquipmentCategoryCommand
        {
            get
            {
                return _equipmentCategoryCommand ?? (_equipmentCategoryCommand = new RelayCommand(NavigateEquipmentCategoryOrder, CanNavigateEquipmentCategoryOrder));
            }
        }

        /// <summary>
        /// Used when the row should carry an overdue-order summary. Each child row gets null as its
        /// third argument. The overdue view model is created only when overdueOrderSummary is
        /// non-null, and it is given the same order-type list as the rows.
        /// </summary>
        public BuyerVesselsOrderSummaryViewModelWrapper(BuyerVesselsOrderSummary summary, List<PurchaseOrderType> orderType, INavigationContext navigationContext, VesselOverdueOrderSummary overdueOrderSummary) : base(summary, navigationContext)
        {
            _items = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(summary.OrderSummaryVessel.Select(x => new OrderSummaryVesselViewModel(x, null, null, orderType)));
            // Example: rows with CountOfOrders 2, 0 and 5 give "7"; no rows, or rows that are all
            // 0, give an empty string.
            _messageCount = _items.Sum(x => x.Entity.CountOfOrders) > 0 ? _items.Sum(x => x.Entity.CountOfOrders).ToString() : "";

            if (overdueOrderSummary != null)
            {
                VesselOverdueOrderSummary = new VesselOverdueOrderSummaryViewModel(overdueOrderSummary, null);
                VesselOverdueOrderSummary.OrderType = orderType;
            }
        }

        /// <summary>
        /// Same as the other constructor, except that each child row gets true as its third
        /// argument and no overdue summary is attached, so VesselOverdueOrderSummary stays null.
        /// </summary>
        public BuyerVesselsOrderSummaryViewModelWrapper(BuyerVesselsOrderSummary summary, bool onHoldOrders, List<PurchaseOrderType> orderType, INavigationContext navigationContext) : base(summary, navigationContext)
        {
            _items = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(summary.OrderSummaryVessel.Select(x => new OrderSummaryVesselViewModel(x, null, true, orderType)));
            _messageCount = _items.Sum(x => x.Entity.CountOfOrders) > 0 ? _items.Sum(x => x.Entity.CountOfOrders).ToString() : "";
        }

        private bool CanNavigateVessel()
        {
            // A vessel id alone is enough here and for the position list; the order views further
            // down also need a company id.
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId);
        }
        private void NavigateVessel()
        {
            // Repeats the CanExecute test so that a direct call without a VesId does nothing.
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
        /// <summary>
        /// Builds the start parameter for the purchasing order list in a set order: the vessel id
        /// first, then the company id as an extra identifier when one is present, then a
        /// quote-specific caption, then the OnOrder status. Only then does it navigate, so the
        /// target receives every setting at once.
        /// </summary>
        private void NavigateToOrderList()
        {
            var startParameter = new PurchasingStartParameter();
            startParameter.SetVesselId(Entity.VesId);

            // A blank CoyId leaves OtherIdentifiers as the start parameter created it.
            if (!string.IsNullOrWhiteSpace(Entity.CoyId))
            {
                var otherIdentifiers = new Dictionary<string, object>();
                otherIdentifiers.Add("CoyId", Entity.CoyId);
                startParameter.Filter.MenuItem.OtherIdentifiers = otherIdentifiers;
            }

            // Only quote menu items get a caption; for a vessel named V with company C1, the text
            // becomes "V - C1".
            if (startParameter.Filter != null && startParameter.Filter.MenuItem != null &&
                startParameter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.MenuItemQuote && Entity != null)
            {
                startParameter.Filter.MenuItem.DisplayText = $"{Entity.VesName} - {Entity.CoyId}";
            }

            startParameter.SetStatus(PurchaseOrderStatus.OnOrder);

            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(startParameter);
        }
        private void VesselMemos(BuyerVesselsOrderSummary entity)
        {
            if (entity != null)
            {
                VMService.ModuleNavigationService.Home.HomeNavigateVesselMemos(NavigationContext, entity);
            }
        }
        /// <summary>
        /// Tracked and authorise-pending navigation share one target view and the same guard; they
        /// differ only in the final flag, which is true for tracked orders and false in
        /// NavigateAuthorisePendingOrder.
        /// </summary>
        private bool CanNavigateTrackedOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }
        private void NavigateTrackedOrder()
        {
            VMService.ModuleNavigationService.Common.NavigateTrackedAndPendingOrdersView(Entity.CoyId, Entity.VesId, NavigationContext, true);
        }
        private bool CanNavigateAuthorisePendingOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }
        private void NavigateAuthorisePendingOrder()
        {
            VMService.ModuleNavigationService.Common.NavigateTrackedAndPendingOrdersView(Entity.CoyId, Entity.VesId, NavigationContext, false);
        }

        /// <summary>
        /// Dry dock, long-term and equipment-category orders all open the same order summary dialog
        /// for CoyId and VesId, told apart only by the title string passed as the last argument;
        /// each uses the same guard requiring both ids.
        /// </summary>
        private bool CanNavigateDryDockOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }
        private void NavigateDryDockOrder()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateOrderSummaryDialogView(Entity.CoyId, Entity.VesId, NavigationContext, "Dry Dock Orders");
        }
        private bool CanNavigateLongTermOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }
        private void NavigateLongTermOrder()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateOrderSummaryDialogView(Entity.CoyId, Entity.VesId, NavigationContext, "Long Term Orders");
        }
        private bool CanNavigateEquipmentCategoryOrder()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesId) && !string.IsNullOrWhiteSpace(Entity.CoyId);
        }
        private void NavigateEquipmentCategoryOrder()
        {
            VMService.ModuleNavigationService.Purchasing.NavigateOrderSummaryDialogView(Entity.CoyId, Entity.VesId, NavigationContext, "Equipment Category Orders");
        }

        /// <summary>
        /// Teardown order: the child rows are cleaned and removed, Position and the overdue summary
        /// are cleaned and cleared through their setters, every cached command field is dropped,
        /// and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // The readonly collection stays in place but empty, so Items is never null after
            // Cleanup.
            if (_items != null)
            {
                _items.Cleanup();
                _items.Clear();
            }

            if (Position != null)
            {
                Position.Cleanup();
                // Clearing Position through its setter also raises a change for
                // RemainingDaysStatus, which then reads as an empty string.
                Position = null;
            }

            if (VesselOverdueOrderSummary != null)
            {
                VesselOverdueOrderSummary.Cleanup();
                VesselOverdueOrderSummary = null;
            }

            // Each dropped command is rebuilt by its getter on the next read, so bindings that
            // read again after Cleanup get fresh commands.
            _navigateVesselCommand = null;
            _navigatePositionListCommand = null;
            _portWiseOrderListCommand = null;
            _navigateToOrderListCommand = null;
            _vesselMemosCommand = null;
            _trackedOrderCommand = null;
            _authorisePendingOrderCommand = null;
            _dryDockCommand = null;
            _longTermCommand = null;
            _equipmentCategoryCommand = null;
            base.Cleanup();
        }

    }
}
