/*
 * A list-and-detail start page for vessel accounting companies: the generic base asks this class
 * for a side list and a detail pane. Both are built on this page's own navigation context.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    /// <summary>
    /// ViewModel for the starting page.
    /// </summary>
    public class AccountingCompanyStartViewModel : ListDetailViewModel<AccountingCompanyViewModel>
    {             
        public AccountingCompanyStartViewModel()
            : base("Vessel Accounting Company", "Vessel Accounting Company", new ResourceIcon("VesselAccountingCompanyGeometry"))
        {             
        }
        /// <summary>
        /// Builds the side list that the base lays out beside the detail pane.
        /// </summary>
        protected override INavigationChildCollection CreateSideList()
        {
            return new StartItemsViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Builds the detail pane shown next to that list.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new StartItemViewModel(this.NavigationContext);
        }
       
    }

}
