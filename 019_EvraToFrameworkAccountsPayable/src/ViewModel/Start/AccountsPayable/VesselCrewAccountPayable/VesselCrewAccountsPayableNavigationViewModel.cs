/*
 * Defines the vessel crew accounts payable screen as a list-detail view. Its side list shows
 * vessel accounting companies, and its detail area is the crew payable start item. The base class
 * obtains both through the two factory overrides, each built on the shared navigation context.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class VesselCrewAccountsPayableNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// The same text is passed as both the title and the second caption, with the payable icon
        /// resource.
        /// </summary>
        public VesselCrewAccountsPayableNavigationViewModel()
            : base("Vessel Crew Accounts Payable", "Vessel Crew Accounts Payable",
                    new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // Nodes for entering management are hidden; the two false flags are passed as they
            // stand.
            return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Vessel Crew Accounts Payable", "AccountsPayableGeometry", false, false)
            {
                IsHideEnteringMgmtNodes = true
            };
        }

        protected override INavigationChild CreateDetail()
        {
            return new VesselCrewAccountsPayableStartItemViewModel(NavigationContext);
        }
    }
}
