/*
 * Navigation view model for a purchasing order details page; it passes a module name, page title
 * and resource icon to its base.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class VesselOrderDetailsViewModel : BaseNavigationViewModel
    {
        public VesselOrderDetailsViewModel() : base("Purchasing", "Order Details", new ResourceIcon("PurchasingGeometry"))
        {
        }
    }
}
