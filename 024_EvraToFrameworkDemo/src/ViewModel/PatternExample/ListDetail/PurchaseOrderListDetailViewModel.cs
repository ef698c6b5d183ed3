/*
 * Configures the generic list-detail pattern for purchase orders: the two factory overrides supply
 * a PurchaseOrderListViewModel as the side list and a PurchaseOrderDetailViewModel as the detail,
 * both sharing this screen's NavigationContext.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail
{
    public class PurchaseOrderListDetailViewModel : ListDetailViewModel<OrderPreviewViewModel>
    {
        public PurchaseOrderListDetailViewModel() : base("Purchase Orders", "", null)
        {
        }
       

        protected override INavigationChildCollection CreateSideList()
        {
            return new PurchaseOrderListViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PurchaseOrderDetailViewModel(NavigationContext);
        }

       
    }
}
