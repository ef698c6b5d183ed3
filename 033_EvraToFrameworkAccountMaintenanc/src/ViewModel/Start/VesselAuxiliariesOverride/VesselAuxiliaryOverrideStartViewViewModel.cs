/*
 * Assembles the Vessel Aux Flag Maintenance screen. It pairs a side list of vessel accounting
 * companies with a detail pane that edits one company's auxiliary overrides, and both are built on
 * the screen's navigation context.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliariesOverride
{
    public class VesselAuxiliaryOverrideStartViewViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
	{
		#region Constructor
		public VesselAuxiliaryOverrideStartViewViewModel() : base("Vessel Aux Flag Maintenance", "Vessel Aux Flag Maintenance", new ResourceIcon("EntityAuxiliaryFlagMaintenanceGeometry"))
		{
			
		}		
		#endregion

		#region Overrides
		protected override INavigationChildCollection CreateSideList()
		{
			// The title and icon key match the screen's own. The trailing false is passed through
			// to the list view model as given.
			return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Vessel Aux Flag Maintenance", "EntityAuxiliaryFlagMaintenanceGeometry", false);
		}

		protected override INavigationChild CreateDetail()
		{
            // The detail pane shares the screen's navigation context, whose dirty flag its CanSave
            // check reads.
            return new VesselAuxiliaryOverrideItemViewViewModel(NavigationContext);
		}
		#endregion
	}
}
