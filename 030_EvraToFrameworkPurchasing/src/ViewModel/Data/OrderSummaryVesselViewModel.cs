/*
 * Wraps one per-vessel order summary row for the buyers overview. It exposes the order counts,
 * cached status and stage labels, and a navigate command. Setting a count writes it through to the
 * entity and refreshes both the count visibility and the command's can-execute state.
 * NavigateCommand is enabled only while the order count is above zero. When run, it builds a
 * PurchasingStartParameter from the entity's vessel, company, stage and status, together with the
 * urgency, buyer and order types given to the constructor, and opens the purchasing start page.
 * One constructor serves buyer-scoped rows and the other serves on-hold rows.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderSummaryVesselViewModel : BaseWrapper<OrderSummaryVessel>
    {
        private readonly PurchaseOrderPriority? _urgency;
        /// <summary>
        /// Set only by the buyer constructor. It stays null for on-hold rows, so those rows add no
        /// buyer filter.
        /// </summary>
        private readonly string _buyerId;
        private string _statusDisplay;
        private bool _isOnHoldOrders;
        private string _stageDisplay;
        private bool _isAllBuyer;
        //"OrderType" is used only for search with specific order type.
        private List<PurchaseOrderType> _orderType;

        public int? CountOfOrders
        {
            get { return Entity?.CountOfOrders; }
            set
            {
                // With no entity, the setter changes nothing and raises no notification.
                if (Entity != null)
                {
                    // Visibility and can-execute are refreshed only when the value really changes,
                    // but the CountOfOrders notification is raised every time.
                    if (!Equals(Entity.CountOfOrders, value))
                    {
                        Entity.CountOfOrders = value;
                        RaisePropertyChanged(() => IsCountVisible);
                        // The null check is needed because the command is created lazily, on first
                        // read.
                        _navigateCommand?.RaiseCanExecuteChanged();
                    }

                    RaisePropertyChanged(() => CountOfOrders);
                }
            }
        }

        public int? CountOfUrgentOrders
        {
            get { return Entity?.CountOfUrgentOrders; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CountOfUrgentOrders, value))
                    {
                        Entity.CountOfUrgentOrders = value;
                    }

                    RaisePropertyChanged(() => CountOfUrgentOrders);
                }
            }
        }

        public string StatusDisplay
        {
            // Worked out on first read and then cached, so later changes to OrderStatus do not
            // update the label. Entity must not be null here.
            get { return _statusDisplay ?? (_statusDisplay = Entity.OrderStatus.GetKeyValue()); }
        }

        public bool IsOnHoldOrders
        {
            get { return _isOnHoldOrders; }
            set { Set(() => IsOnHoldOrders, ref _isOnHoldOrders, value); }
        }

        public string StageDisplay
        {
            // Cached the same way. An empty result from GetStageAcronym is non-null, so it is
            // cached too and never recomputed.
            get { return _stageDisplay ?? (_stageDisplay = GetStageAcronym()); }
        }

        public bool IsCountVisible
        {
            // A null count counts as zero, so the count is hidden and navigation is disabled.
            get { return (this.Entity?.CountOfOrders ?? 0) > 0; }
        }

        public bool IsAllBuyer
        {
            get { return _isAllBuyer; }
            set { Set(() => IsAllBuyer, ref _isAllBuyer, value); }
        }
        private RelayCommand _navigateCommand;
        public RelayCommand NavigateCommand
        {
            get { return _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate, CanNavigate)); }
        }

        public OrderSummaryVesselViewModel(OrderSummaryVessel entity, PurchaseOrderPriority? urgency, string buyerId, List<PurchaseOrderType> orderType) : base(entity)
        {
            _statusDisplay = null;
            _buyerId = buyerId;
            _urgency = urgency;
            _orderType = orderType;
        }

        public OrderSummaryVesselViewModel(OrderSummaryVessel entity, PurchaseOrderPriority? urgency, bool onHoldOrders, List<PurchaseOrderType> orderType) : base(entity)
        {
            _stageDisplay = null;
            IsOnHoldOrders = onHoldOrders;
            _urgency = urgency;
            _orderType = orderType;
        }

        /// <summary>
        /// Maps the stage's display text to a short label. For example, "Authorised Enquiry" gives
        /// "Auth ENQ". A null stage or any text not listed gives an empty string.
        /// </summary>
        private string GetStageAcronym()
        {
            var result = "";
            if (Entity.OrderStage != null)
            {
                var stageKeyValue = Entity.OrderStage.Value.GetKeyValue();
                switch (stageKeyValue)
                {
                    case "Requisition":
                        result = "REQ";
                        break;
                    case "Enquiry":
                        result = "ENQ";
                        break;
                    case "Authorised Enquiry":
                        result = "Auth ENQ";
                        break;
                    case "Purchase Order":
                        result = "PO";
                        break;
                    case "Freight Order":
                        result = "FO";
                        break;
                }
            }

            return result;
        }

        private bool CanNavigate()
        {
            return IsCountVisible;
        }

        private void Navigate()
        {
            // Checked again so that a direct call cannot navigate when the count is zero.
            if (CanNavigate())
            {
                var parameter = new PurchasingStartParameter();

                parameter.SetVesselId(Entity.VesId);

                // On-hold rows filter by both stage and status; other rows filter by status only.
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

                if (!string.IsNullOrWhiteSpace(_buyerId))
                {
                    parameter.SetBuyerId(_buyerId, true);
                }

                parameter.SetUrgency(_urgency);
                // A row with no vessel id is opened as the All menu type, covering every vessel.
                if (string.IsNullOrWhiteSpace(Entity.VesId))
                {
                    parameter.Filter.MenuItem.UserMenuItemType = UserMenuItemType.All;
                }

                if (!string.IsNullOrWhiteSpace(Entity.CoyId))
                {
                    // This replaces any existing OtherIdentifiers dictionary with one holding only
                    // the company id.
                    parameter.Filter.MenuItem.OtherIdentifiers = new Dictionary<string, object>()
                    {
                        { "CoyId", Entity.CoyId }
                    };
                }

                //Update the Menu title for the all Vessel in Quotes page.
                if (parameter.Filter?.MenuItem?.UserMenuItemType == UserMenuItemType.Quotations && Entity !=null)
                {
                    // For example, vessel name "Alpha" and company "C1" give the title "Alpha -
                    // C1".
                    parameter.Filter.MenuItem.DisplayText = Entity.VesName + " - " + Entity.CoyId;
                }

                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(parameter);
            }
        }

        #region Cleanup
        public override void Cleanup()
        {

            // Dropping the cached command means a later read of NavigateCommand builds a new one.
            _navigateCommand = null;

            if (_orderType != null)
                _orderType = null;

            base.Cleanup();
        }
        #endregion
    }
}
