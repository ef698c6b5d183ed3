/*
 * Navigation screen for warehouse automation that holds two tabs, details and logs, inside a tab
 * collection. Initialise builds the tabs. Refresh passes down to the tab collection once it
 * exists. Cleanup cleans up the collection before the base screen.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation
{
    /// <summary>
    /// This form in available from the Procurement maintenance under the Start ribbon page.
    /// It allows the user to view process warehouse automation requests.
    /// </summary>
    public class WarehouseAutomationMaintainerViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _items;

        public INavigationChildCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public WarehouseAutomationMaintainerViewModel()
            : base("Warehouse Automation", "Warehouse Automation", new ResourceIcon("WarehouseGeometry"))
        {
        }

        protected override void Initialise()
        {
            Items = GetChildItems();
        }

        protected override void Refresh(object parameter)
        {
            // Items is null until Initialise has run, so an earlier refresh does nothing.
            if (Items != null)
            {
                Items.Refresh(null);
            }
        }

        private INavigationChildCollection GetChildItems()
        {
            var items = new List<TabItemViewModel>();
            {
                // The details tab starts selected, so it is shown first. The logs tab fetches its
                // entries only when the user selects it.
                items.Add(new WarehouseAutomationDetailsTabViewModel(base.NavigationContext) { IsSelected = true });
                items.Add(new WarehouseAutomationLogsTabViewModel(base.NavigationContext) );
            }
            // Tabs appear in the order they were added: details, then logs.
            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
    }
}
