/*
 * Builds the Entity Account Controller start page as a list-detail view, with a side list of
 * accounting companies and a detail pane. Both parts get this page's NavigationContext.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController
{
    public class EntityAccountControllerStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public EntityAccountControllerStartViewModel() : base("Entity Account Controller", "Entity Account Controller", new ResourceIcon("ControllerGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            // The detail pane reuses the vessel account controller item, limited to
            // VesselEntityType.InternalOnly.
            return new VesselAccountController.VesselAccountControllerStartItemViewModel(NavigationContext, VesselEntityType.InternalOnly);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list uses this page's title and the ControllerGeometry icon key.
            return new EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased.EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Entity Account Controller", "ControllerGeometry");
        }
    }
}
