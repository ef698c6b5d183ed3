/*
 * Hosts the entity accounting company screen as a list-detail view of AccountingCompanyViewModel
 * items. It gives the base class its title and icon and supplies the side list and the tabbed
 * detail pane.
 */
#region

using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    public class EntityAccountMasterStartViewModel : ListDetailViewModel<AccountingCompanyViewModel>
    {
        #region Constructor / Refresh

        public EntityAccountMasterStartViewModel() : base("Entity Accounting Company", "Entity Accounting Company", new ResourceIcon("EntityAccountingCompanyGeometry"))
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The detail and side list are built on the same NavigationContext, and the detail
        /// receives selections under that context's ID.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new EntityAccountMasterStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountMasterStartItemsViewModel(NavigationContext);
        }

        #endregion
    }
}
