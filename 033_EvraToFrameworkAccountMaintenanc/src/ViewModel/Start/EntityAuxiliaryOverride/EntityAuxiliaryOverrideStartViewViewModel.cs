/*
 * Start screen for entity aux flag maintenance, built on the list-detail pattern: a side list of
 * accounting companies and a detail pane for the selected one. The title, subtitle and icon key go
 * to the base, and the side list reuses the shared company list with the same label and icon key.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride
{
    public class EntityAuxiliaryOverrideStartViewViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Constructor
        public EntityAuxiliaryOverrideStartViewViewModel()
            : base("Entity Aux Flag Maintenance", "Entity Aux Flag Maintenance", new ResourceIcon("EntityAuxiliaryFlagMaintenanceGeometry"))
        {
        }
        #endregion

        #region Methods
        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Entity Aux Flag Maintenance", "EntityAuxiliaryFlagMaintenanceGeometry");
        }

        protected override INavigationChild CreateDetail()
        {
            // Passes false for isVessel, which the detail pane forwards to its details tab.
            return new EntityAuxiliaryOverrideItemViewViewModel(NavigationContext, false);
        }
        #endregion

    }
}
