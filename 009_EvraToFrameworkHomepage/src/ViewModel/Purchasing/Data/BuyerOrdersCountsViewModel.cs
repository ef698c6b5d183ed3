/*
 * Wraps one per-status order count for a buyer and lets the user jump from it into the purchasing
 * module. The count properties read and write through to the wrapped entity. Changing
 * CountOfOrders re-raises IsCountVisible and re-evaluates NavigateCommand, since both depend on a
 * positive count. Navigation builds a start parameter from the entity's status plus the urgency,
 * buyer id and order types given at construction.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class BuyerOrdersCountsViewModel : BaseWrapper<BuyerOrdersCounts>
    {
        /// <summary>
        /// Urgency, buyer and order types are fixed at construction and passed unchanged into each
        /// navigation.
        /// </summary>
        private readonly PurchaseOrderPriority? _urgency;
        private readonly string _buyerId;
        private readonly List<PurchaseOrderType> _orderType;
        private string _statusDisplay;
        private RelayCommand _navigateCommand;

        public int? CountOfOrders
        {
            get => Entity?.CountOfOrders;
            set
            {
                if (Entity != null)
                {
                    // The notifications below fire whenever an entity exists, even when the value
                    // was already equal, so bindings refresh either way.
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

        /// <summary>
        /// Resolved from the entity's status on first read and cached, so later status changes are
        /// not reflected.
        /// </summary>
        public string StatusDisplay => _statusDisplay ?? (_statusDisplay = EnumsHelper.GetKeyValue(Entity.OrderStatus));

        /// <summary>
        /// Null counts compare false, so null or zero hides the count: 0 gives false, 3 gives true.
        /// </summary>
        public bool IsCountVisible => Entity != null && Entity.CountOfOrders > 0;

        /// <summary>
        /// Created on first access, and CanNavigate ties it to a visible, positive count.
        /// </summary>
        public RelayCommand NavigateCommand => _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate, CanNavigate));

        public BuyerOrdersCountsViewModel(BuyerOrdersCounts entity, PurchaseOrderPriority? urgency, string buyerId, List<PurchaseOrderType> orderType) : base(entity)
        {
            _statusDisplay = null;
            _urgency = urgency;
            _buyerId = buyerId;
            _orderType = orderType;
        }

        private bool CanNavigate()
        {
            return IsCountVisible;
        }

        private void Navigate()
        {
            // Checked again so a direct call with zero orders does nothing.
            if (CanNavigate())
            {
                var parameter = new PurchasingStartParameter();
                parameter.SetStatus(Entity.OrderStatus);
                parameter.SetUrgency(_urgency);
                parameter.SetBuyerId(_buyerId, true);
                // With a null list, the parameter's default order-type filter is left as it is.
                if (_orderType != null)
                {
                    parameter.Filter.PurchaseOrderTypes = _orderType;
                }

                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(parameter);
            }
        }

        public override void Cleanup()
        {
            // Dropping the command lets a later access build a fresh one.
            if (_navigateCommand != null)
            {
                _navigateCommand = null;
            }
            base.Cleanup();
        }
    }
}
