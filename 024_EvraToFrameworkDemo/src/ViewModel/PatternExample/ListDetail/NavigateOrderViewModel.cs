/*
 * Hosts a single purchase-order detail inside a navigable screen titled "Order Detail". Initialise
 * creates the detail view model, Refresh turns the navigation parameter into an OrderPreview and
 * hands it to that detail, and Cleanup releases it. In design mode the constructor builds the
 * detail with a sample order so the designer has data.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail
{
    public class NavigateOrderViewModel : BaseNavigationViewModel
    {
        private PurchaseOrderDetailViewModel _orderDetail;

        public PurchaseOrderDetailViewModel OrderDetail
        {
            get { return _orderDetail; }
            set { Set(() => OrderDetail, ref _orderDetail, value); }
        }

        public NavigateOrderViewModel() : base("Order Detail", "", null)
        {
            if (IsInDesignMode)
            {
                OrderDetail = new PurchaseOrderDetailViewModel(NavigationContext);
                OrderDetail.Refresh(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32416" });
            }
        }

        protected override void Initialise()
        {
            OrderDetail = new PurchaseOrderDetailViewModel(NavigationContext);
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, string> holding the keys "CoyId" and
            // "OrderNumber"; any other type throws InvalidCastException and a missing key throws
            // KeyNotFoundException.
            Dictionary<string, string> navigaitonParameter = (Dictionary<string, string>)parameter;

            OrderPreview orderPreview = new OrderPreview
            {
                AccountingCompanyId = navigaitonParameter["CoyId"],
                OrderNumber = navigaitonParameter["OrderNumber"]
            };

            // OrderDetail must already exist here, built in Initialise or in the design-mode
            // constructor, or this line throws. The base class receives the built OrderPreview,
            // not the original dictionary.
            OrderDetail.Refresh(orderPreview);
            base.Refresh(orderPreview);
        }

        public override void Cleanup()
        {
            if (OrderDetail != null)
            {
                OrderDetail.Cleanup();
                // The field is cleared directly, bypassing the OrderDetail setter and its Set
                // call.
                _orderDetail = null;
            }
            base.Cleanup();
        }
    }
}
