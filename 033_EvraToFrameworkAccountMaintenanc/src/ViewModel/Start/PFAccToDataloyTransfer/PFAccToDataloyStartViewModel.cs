/*
 * Start screen for the account totals transfer. It builds a list-detail shell over
 * VesselFilterItem, with the post fixture vessel filter side list and a
 * PFAccToDataloyItemViewModel detail, and both get the shell's NavigationContext. The detail's
 * Refresh expects the selected VesselFilterItem.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.PostFixtureSidelist;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PFAccToDataloyTransfer
{
    public class PFAccToDataloyStartViewModel : ListDetailViewModel<VesselFilterItem>
    {
        public PFAccToDataloyStartViewModel() : base("Transfer Account Totals To Dataloy", "Transfer Account Totals To Dataloy", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new PostFixtureSideListOfVesselFilterItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new PFAccToDataloyItemViewModel(NavigationContext);
        }
    }
}
