/*
 * Hosts the entity procurement screen as a list-and-detail pair: the side list holds orders and
 * the detail shows one order's actions. When the detail raises OrderActions, its Actions are
 * copied onto the order selected in the side list.
 */
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    public class EntityProcurementStartViewModel : ListDetailViewModel<EntityOrderPreviewViewModel>
    {
        public EntityProcurementStartViewModel()
            : base("Entity Procurement", "Entity Procurement", new ResourceIcon("PurchasingGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new EntityProcurementStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The handler is attached only if Detail already exists at this point. The detail
            // therefore has to be created before the side list, or the actions never reach the
            // list.
            if (Detail != null)
                ((EntityProcurementStartItemViewModel)Detail).OrderActions += _startItemViewModel_OrderActions;
            return new EntityProcurementStartItemsViewModel(NavigationContext);
        }

        private void _startItemViewModel_OrderActions()
        {
            // Nothing is copied when there is no side list or no selection. The casts assume the
            // concrete detail and list types created above.
            if (SideList != null && ((EntityProcurementStartItemsViewModel)SideList).SelectedItem != null)
                ((EntityProcurementStartItemsViewModel)SideList).SelectedItem.Actions = ((EntityProcurementStartItemViewModel)Detail).Actions;
        }
    }
}
