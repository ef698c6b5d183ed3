/*
 * Hosts the entity company bank start screen as a list-detail view. The side list holds accounting
 * companies for the current user, and the detail pane shows the selected company's bank details.
 * The title and icon key passed to the side list match the ones this screen uses for itself.
 */
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityCompanyBankDetail
{
    public class EntityCompanyBankDetailStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public EntityCompanyBankDetailStartViewModel()
            : base("Entity Company Bank", "Entity Company Bank", new ResourceIcon("DisplayBankDetailGeometry")) { }

        protected override INavigationChild CreateDetail()
        {
            // The operating entity type is passed into the bank detail item, which is shared with
            // the vessel screen.
            return new VesselCompanyBankDetailItemViewModel(NavigationContext, VesselEntityType.Operating);
        }
        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountingCompanyStartItemsViewModel(NavigationContext, "Entity Company Bank", "DisplayBankDetailGeometry");
        }
    }
}
