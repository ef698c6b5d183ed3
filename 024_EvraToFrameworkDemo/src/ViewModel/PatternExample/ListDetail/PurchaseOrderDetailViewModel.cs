/*
 * Shows one purchase order and offers a command to navigate to it. OrderPreviewViewModel wraps an
 * OrderPreview as a list item. PurchaseOrderDetailViewModel keeps the current order in
 * SelectedOrder, which Refresh sets from either that wrapper or a raw OrderPreview.
 * NavigateOrderCommand passes the selected order's number and company id to the module navigation
 * service.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail
{
    public class OrderPreviewViewModel : Common.ViewModel.BaseScrollItem<OrderPreview>
    {
        public OrderPreviewViewModel(OrderPreview entity) : base(entity)
        {
        }

        public OrderPreviewViewModel()
        {
        }
    }

    public class PurchaseOrderDetailViewModel : DetailViewModel
    {
        #region Fields

        private OrderPreview _selectedOrder;

        #endregion

        

        public OrderPreview SelectedOrder
        {
            get => _selectedOrder;
            set => Set(() => SelectedOrder, ref _selectedOrder, value);
        }

        /// <summary>
        /// Backing field for the command, created on the first read of NavigateOrderCommand and
        /// reused afterwards; CanNavigateOrder returns true for every argument.
        /// </summary>
        private RelayCommand<OrderPreview> _navigateOrderCommand;

        /// <summary>
        /// Gets the NavigateOrderCommand command.
        /// </summary>
        public RelayCommand<OrderPreview> NavigateOrderCommand => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<OrderPreview>(NavigateOrder, CanNavigateOrder));

        public PurchaseOrderDetailViewModel(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
            {
                SelectedOrder = new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32416" };
            }
        }

        private bool CanNavigateOrder(OrderPreview purchaseOrder)
        {
            return true;
        }

        private void NavigateOrder(OrderPreview purchaseOrder)
        {
            if (CanNavigateOrder(purchaseOrder) && purchaseOrder != null)
            {
                // Arguments go order number first, then accounting company id; a null order is
                // ignored.
                VMService.ModuleNavigationService.Demo.DemoNavigatePurchasingItem(purchaseOrder.OrderNumber, purchaseOrder.AccountingCompanyId);
            }
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Both casts use as, so at most one succeeds; a non-null parameter of any other
                // type leaves SelectedOrder unchanged, while null clears it.
                var orderPreviewViewModel = parameter as OrderPreviewViewModel;
                var orderPreview = parameter as OrderPreview;
                if (orderPreviewViewModel != null)
                    SelectedOrder = orderPreviewViewModel.Entity;
                if (orderPreview != null)
                {
                    SelectedOrder = orderPreview;
                }
            }
            else
            {
                SelectedOrder = null;
            }
            
        }

        public override void Cleanup()
        {
            // The order is cleared through the property setter, so the change goes through Set
            // before base cleanup runs.
            if (SelectedOrder != null)
            {
                SelectedOrder = null;
            }
            base.Cleanup();
        }
    }
}
