/*
 * Wraps one vessel's order count at a given status or stage, and navigates from it into the
 * purchasing module with filters built from that entry. One constructor ties the entry to a buyer
 * id. The other marks it as an on-hold entry, which makes navigation filter by stage as well as
 * status and leaves the buyer id unset. Counts write through to the entity and refresh visibility
 * and the command, while the status text and the stage acronym are computed once and cached.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class OrderSummaryVesselViewModel : BaseWrapper<OrderSummaryVessel>
    {
        private readonly PurchaseOrderPriority? _urgency;
        private readonly string _buyerId;
        private string _statusDisplay;
        /// <summary>
        /// When true, navigation filters by both stage and status instead of status alone.
        /// </summary>
        private bool _isOnHoldOrders;
        private string _stageDisplay;
        /// <summary>
        /// Exposed for binding only; nothing in this class reads it.
        /// </summary>
        private bool _isAllBuyer;
        private List<PurchaseOrderType> _orderType;
        private RelayCommand _navigateCommand;

        public int? CountOfOrders
        {
            get => Entity?.CountOfOrders;
            set
            {
                if (Entity != null)
                {
                    // Notifications fire whenever an entity exists, even if the value was
                    // unchanged.
                    if (!Equals(Entity.CountOfOrders, value))
                        Entity.CountOfOrders = value;
                    RaisePropertyChanged(() => CountOfOrders);
                    RaisePropertyChanged(() => IsCountVisible);
                    _navigateCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public int? CountOfUrgentOrders
        {
            get => Entity?.CountOfUrgentOrders;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CountOfUrgentOrders, value))
                        Entity.CountOfUrgentOrders = value;
                    RaisePropertyChanged(() => CountOfUrgentOrders);
                }
            }
        }

        public string StatusDisplay => _statusDisplay ?? (_statusDisplay = EnumsHelper.GetKeyValue(Entity.OrderStatus));

        public bool IsOnHoldOrders
        {
            get => _isOnHoldOrders;
            set => Set(() => IsOnHoldOrders, ref _isOnHoldOrders, value);
        }

        /// <summary>
        /// Cached on first read, so a later stage change on the entity is not reflected.
        /// </summary>
        public string StageDisplay => _stageDisplay ?? (_stageDisplay = GetStageAcronym());

        /// <summary>
        /// Null or zero counts give false; a count of 2 gives true.
        /// </summary>
        public bool IsCountVisible => Entity != null && Entity.CountOfOrders > 0;

        public bool IsAllBuyer
        {
            get => _isAllBuyer;
            set => Set(() => IsAllBuyer, ref _isAllBuyer, value);
        }

        public RelayCommand NavigateCommand => _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate, CanNavigate));

        public OrderSummaryVesselViewModel(OrderSummaryVessel entity, PurchaseOrderPriority? urgency, string buyerId, List<PurchaseOrderType> orderType) : base(entity)
        {
            _statusDisplay = null;
            _buyerId = buyerId;
            _urgency = urgency;
            _orderType = orderType;
        }

        /// <summary>
        /// Leaves _buyerId null, so Navigate skips the buyer filter for entries built here.
        /// </summary>
        public OrderSummaryVesselViewModel(OrderSummaryVessel entity, PurchaseOrderPriority? urgency, bool onHoldOrders, List<PurchaseOrderType> orderType) : base(entity)
        {
            _stageDisplay = null;
            IsOnHoldOrders = onHoldOrders;
            _urgency = urgency;
            _orderType = orderType;
        }

        /// <summary>
        /// Maps the stage's key value to a short label, so "Authorised Enquiry" becomes "Auth ENQ".
        /// No stage, or a key not listed below, gives an empty string.
        /// </summary>
        private string GetStageAcronym()
        {
            var stage = string.Empty;
            if (Entity.OrderStage.HasValue)
            {
                var stageKeyOnly = EnumsHelper.GetKeyValue(Entity.OrderStage.Value);
                switch (stageKeyOnly)
                {
                    case "Requisition":
                        stage = "REQ";
                        break;
                    case "Enquiry":
                        stage = "ENQ";
                        break;
                    case "Authorised Enquiry":
                        stage = "Auth ENQ";
                        break;
                    case "Purchase Order":
                        stage = "PO";
                        break;
                    case "Freight Order":
                        stage = "FO";
                        break;
                }
            }

            return stage;
        }
        private bool CanNavigate()
        {
            return IsCountVisible;
        }
        private void Navigate()
        {
            // Checked again so a direct call with no orders does nothing.
            if (CanNavigate())
            {
                var parameter = new PurchasingStartParameter();
                // The vessel id is set first, and the rest of the filter is layered on top.
                parameter.SetVesselId(Entity.VesId);
                if (IsOnHoldOrders)
                {
                    parameter.SetStageAndStatus(Entity.OrderStage, Entity.OrderStatus);
                }
                else
                {
                    parameter.SetStatus(Entity.OrderStatus);
                }
                if (_orderType != null)
                {
                    parameter.Filter.PurchaseOrderTypes = _orderType;
                }
                // Only applied when a buyer was supplied, which the on-hold constructor never
                // does.
                if (!string.IsNullOrWhiteSpace(_buyerId))
                {
                    parameter.SetBuyerId(_buyerId, true);
                }
                parameter.SetUrgency(_urgency);
                // With no vessel id, the menu item type is switched to ShoreOrdersVessels.
                if (string.IsNullOrWhiteSpace(Entity.VesId))
                {
                    parameter.Filter.MenuItem.UserMenuItemType = UserMenuItemType.ShoreOrdersVessels;
                }

                // The company id travels as an extra identifier keyed "CoyId".
                if (!string.IsNullOrWhiteSpace(Entity.CoyId))
                {
                    parameter.Filter.MenuItem.OtherIdentifiers = new Dictionary<string, object>()
                                                                 {
                                                                     { "CoyId", Entity.CoyId }
                                                                 };
                }

                if (parameter?.Filter?.MenuItem != null)
                {
                    // Only when the menu item type is ShoreOrdersBuyers does the display text
                    // become vessel name and company id, such as "Name - C1".
                    if (parameter.Filter.MenuItem.UserMenuItemType == UserMenuItemType.ShoreOrdersBuyers)
                    {
                        if (Entity != null)
                        {
                            parameter.Filter.MenuItem.DisplayText = Entity.VesName + " - " + Entity.CoyId;
                        }
                    }
                }
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(parameter);
            }
        }
        public override void Cleanup()
        {
            // The command and the order-type reference are dropped, so a later access builds a new
            // command.
            _navigateCommand = null;
            if (_orderType != null)
            {
                _orderType = null;
            }
            base.Cleanup();
        }
    }
}
