/*
 * Builds the vessel accounts payable start screen as a list-detail pair. The base class receives
 * the title and icon, then asks this class for a side list of accounting companies and a detail
 * view, and both children get the same NavigationContext.
 */
using System.Diagnostics.CodeAnalysis;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel
{
    [ExcludeFromCodeCoverage]
    public class AccountsPayableNavigationViewModel:ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public AccountsPayableNavigationViewModel() :
            base(
                "Vessel Accounts Payable",
                "Vessel Accounts Payable",
                new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The icon key passed here is the same one the constructor gives the base class, so
            // the side list and the screen show one icon.
            return new VesselAccountingCompanyStartItemsViewModel(
                NavigationContext, "Vessel Accounts Payable", "AccountsPayableGeometry", false, false);
        }

        protected override INavigationChild CreateDetail()
        {
            return new AccountsPayableStartItemViewModel(NavigationContext);
        }
    }
}
