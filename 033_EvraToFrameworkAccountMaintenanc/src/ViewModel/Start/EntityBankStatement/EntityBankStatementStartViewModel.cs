/*
 * Hosts the entity bank statement screen as a list-detail pair, where the base class calls
 * CreateSideList for the list of entities and CreateDetail for the detail view. Both children
 * share this view model's navigation context, and Refresh and Cleanup pass straight through to the
 * base class.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using System.ComponentModel.DataAnnotations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class EntityBankStatementStartViewModel : ListDetailViewModel<EntAccCompResponseViewModel>
    {
        #region constructors and destructors

        public EntityBankStatementStartViewModel()
            : base("Entity Bank Statement", "Entity Bank Statement", new ResourceIcon("EntBankStatementGeometry"))
        {
        }

        #endregion

        #region methods

        protected override INavigationChild CreateDetail()
        {
            // The detail view is built on the same navigation context as the side list.
            return new EntityBankStatementStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The title and icon key given here match the ones passed to this screen's base
            // constructor.
            return new EntityBankStatementStartItemsViewModel(NavigationContext, "Entity Bank Statement", "EntBankStatementGeometry");
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion
    }
}
