/*
 * Builds the procurement list-detail screen: a side list of start items beside one detail view,
 * whose order-actions event copies the detail's actions onto the selected list item.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class StartViewModel : ListDetailViewModel<OrderItemViewModel>
    {

        public StartViewModel() :
            base("Procurement", "Procurement", new ResourceIcon("PurchasingGeometry"))
        {
            // Only under a designer does navigation start at once, with a design context.
            if (IsInDesignMode)
            {
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The handler is attached only if Detail already exists when the side list is built.
            if (Detail != null) ((StartItemViewModel)Detail).OrderActions += _startItemViewModel_OrderActions;
            return new StartItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        { 
            return new StartItemViewModel(NavigationContext);
        }

        private void _startItemViewModel_OrderActions()
        {
            // Without a side list or a selected item, the event is ignored.
            if (SideList != null && ((StartItemsViewModel)SideList).SelectedItem != null)
            {
                ((StartItemsViewModel)SideList).SelectedItem.Actions = ((StartItemViewModel)Detail).Actions;
            }
        }
    }
}
