/*
 * Wraps one status row of a buyer's order counts and turns a click into navigation to the
 * purchasing start view, filtered to that status. The urgency, buyer id and order types given at
 * construction are carried into the navigation filter. Navigation is allowed only when the row has
 * at least one order.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class BuyerOverviewOrdersCountsViewModel : BaseWrapper<BuyerOrdersCounts>
    {
        private readonly PurchaseOrderPriority? _urgency;
        private readonly string _buyerId;
        private readonly List<PurchaseOrderType> _orderType;
        private string _statusDisplay;

        public int? CountOfOrders
        {
            get
            {
                return Entity?.CountOfOrders;
            }
            set
            {
                // With no entity the setter does nothing. Otherwise it raises PropertyChanged
                // whether or not the count changed.
                if (Entity != null)
                {
                    if (!Equals(Entity.CountOfOrders, value))
                    {
                        Entity.CountOfOrders = value;
                    }
                    RaisePropertyChanged(() => CountOfOrders);
                }
            }
        }

        public int? CountOfUrgentOrders
        {
            get
            {
                return Entity?.CountOfUrgentOrders;
            }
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
            // Computed once from the entity's status and then cached, so Entity must be non-null
            // on the first read.
            get { return _statusDisplay ?? (_statusDisplay = EnumsHelper.GetKeyValue(Entity.OrderStatus)); }
        }

        /// <summary>
        /// A null count is treated as zero, so null or 0 hides the count and disables navigation,
        /// while 3 shows it.
        /// </summary>
        public bool IsCountVisible => (CountOfOrders ?? 0) > 0;

        private RelayCommand _navigateCommand;
        public RelayCommand NavigateCommand
        {
            get
            {
                return _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate, CanNavigate));
            }
        }

        public BuyerOverviewOrdersCountsViewModel(BuyerOrdersCounts entity, PurchaseOrderPriority? urgency, string buyerId, List<PurchaseOrderType> orderType)
            : base(entity)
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
            // Repeats the CanExecute check so navigation never starts for a row with no orders.
            if (CanNavigate())
            {
                var navParam = new PurchasingStartParameter();
                navParam.SetStatus(Entity.OrderStatus);
                navParam.SetUrgency(_urgency);
                navParam.SetBuyerId(_buyerId, true);
                // With null order types, the filter keeps whatever PurchaseOrderTypes the new
                // parameter starts with.
                if (_orderType != null)
                {
                    navParam.Filter.PurchaseOrderTypes = _orderType;
                }
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateStart(navParam);
            }
        }
        public override void Cleanup()
        {
            // Drops the cached command. If the property is read again, a new command is created.
            if (_navigateCommand != null) _navigateCommand = null;
            base.Cleanup();
        }
    }
}
