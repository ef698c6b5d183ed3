/*
 * Wraps one warehouse order as a list row, deriving display values from the order's priority and
 * status. OrderUrgencyKPI maps priority to a traffic-light KPI, each date appears only for the
 * status it belongs to, and IsStatusDW is the value the parent warehouse view filters on.
 * NavigateOrderCommand opens the order once it has both an order number and an accounting company.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class WarehouseOrderDetailsViewModel : BaseWrapper<WarehouseOrderDetails>
    {
        private bool _isOrderSelected;

        private RelayCommand _navigateOrderCommand;

        public WarehouseOrderDetailsViewModel(WarehouseOrderDetails entity, INavigationContext context)
            : base(entity, context)
        {

        }

        public bool IsOrderSelected
        {
            get { return _isOrderSelected; }
            set { Set(() => IsOrderSelected, ref _isOrderSelected, value); }
        }

        public KPI OrderUrgencyKPI
        {
            get
            {
                // Red is the default, so any priority the switch does not list also shows red.
                KPI retVal = KPI.Red;
                switch (OrderPriority)
                {
                    case PurchaseOrderPriority.Urgent:
                    case PurchaseOrderPriority.AsSoonAsPossible:
                        retVal = KPI.Red;
                        break;
                    case PurchaseOrderPriority.High:
                        retVal = KPI.Amber;
                        break;
                    case PurchaseOrderPriority.Low:
                        retVal = KPI.Green;
                        break;

                }

                return retVal;
            }
        }

        public PurchaseOrderPriority OrderPriority
        {
            get
            {
                // A missing entity reports AsSoonAsPossible, which OrderUrgencyKPI turns into red.
                return Entity != null ? Entity.OrderPriority : PurchaseOrderPriority.AsSoonAsPossible;
            }
        }

        public DateTime? WarehouseExpectedDate
        {
            get
            {
                // The expected date is shown only for orders submitted to the supplier; any other
                // status yields null.
                return (Entity == null || Entity.OrderStatus != PurchaseOrderStatus.OrderSubmittedToSuppler ? (DateTime?)null : Entity.WarehouseExpectedDate);
            }
        }

        public DateTime? SupplierDeliveredDate
        {
            get
            {
                // The supplier delivered date is shown only for orders registered inshore.
                return (Entity == null || Entity.OrderStatus != PurchaseOrderStatus.OrderRegisteredInshore) ? (DateTime?)null : Entity.SupplierDeliveredDate;
            }
        }

        public bool IsStatusDW
        {
            get
            {
                // Every status other than OrderSubmittedToSuppler counts as not DW, so the
                // parent's ShowSW branch takes all other statuses.
                bool retVal = (Entity != null && Entity.OrderStatus == PurchaseOrderStatus.OrderSubmittedToSuppler);
                return retVal;
            }
        }

        public RelayCommand NavigateOrderCommand
        {
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder,CanNavigateOrder));  }
        }

        private bool CanNavigateOrder()
        {
            // Null or empty values block navigation, but a whitespace-only value passes this
            // check.
            return (Entity != null && !String.IsNullOrEmpty(Entity.OrderNumber) && !String.IsNullOrEmpty(Entity.AccountingCompanyId));
        }

        private void NavigateOrder()
        {
            // The check is repeated so that a direct call to Execute cannot navigate with
            // incomplete data.
            if (CanNavigateOrder())
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(Entity.OrderNumber,Entity.AccountingCompanyId);
            }
        }
    }
}
