/*
 * Sets up the vessel procurement profile screen as a list-detail view over vessel filter items,
 * titled and described "Vessel Procurement Profile" and shown with a resource icon. The side list
 * of vessels and the detail pane are each created with this view model's navigation context. That
 * context is how the two are connected.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer
{
    public class VesselProcurementMaintainerViewModel : ListDetailViewModel<VesselFilterItem>
    {
        public VesselProcurementMaintainerViewModel()
            : base("Vessel Procurement Profile", "Vessel Procurement Profile", new ResourceIcon("EntityAuxiliaryFlagMaintenanceGeometry"))
        {
        }

        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            return new VesProcMaintainerStartItemsViewModel(NavigationContext);
        }

        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new VesProcMaintainerStartItemViewModel(NavigationContext);
        }
    }
}
