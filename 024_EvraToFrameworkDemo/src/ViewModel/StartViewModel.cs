/*
 * Builds the demo module's start screen: a tab strip of demo pages plus two menu groups for the
 * toolbar. The constructor fills the menu groups once, and they are exposed read-only as Group1
 * and Group2. The tab collection is created in Initialise and torn down in Cleanup, so Items stays
 * null until Initialise runs and again after Cleanup.
 */
using GalaSoft.MvvmLight.Command;
#region Using

using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

using EvraTo.Framework.Common.Services;

#endregion

namespace EvraTo.Framework.Demo.ViewModel
{
    public class StartViewModel : BaseNavigationViewModel
    {
        #region Fields

        private TabCollectionViewModel _items;
        private MenuItemGroup _additionalFilters;
        private MenuItemGroup _group2;
        private VesselFilters _vessels;

        #endregion

        #region Properties

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Group1 is backed by _additionalFilters, the group labelled "Group 1".
        /// </summary>
        public MenuItemGroup Group1 => _additionalFilters;

        public MenuItemGroup Group2 => _group2;

        public VesselFilters Vessels => _vessels;

        #endregion

        public StartViewModel() : base("Demo", "Demo module illustrates various new pattern implementation", null)
        {
            createGroupFilters();
        }

        protected override void Initialise()
        {
            // Eight tab pages are created in this order, each sharing this screen's
            // NavigationContext; the collection is built before base.Initialise runs.
            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new StandardControlsViewModel(NavigationContext),
                new RadGridViewViewModel(NavigationContext),
                new DatagridDetailsViewModel(NavigationContext),
                new PatternsDemoViewModel(NavigationContext),
                new GroupingDataViewModel(NavigationContext),
                new RadTreeGridViewModel(NavigationContext),
                new GroupBoxViewModel(NavigationContext),
                new RadScheduleViewModel(NavigationContext)
            });
            
            base.Initialise();
        }


        private void createGroupFilters()
        {
            _additionalFilters = new MenuItemGroup("Group 1");
            // The same two menu entries feed both drop-down buttons: each ToArray call makes a
            // separate array, but both arrays hold the same MenuItem instances.
            List<MenuItem> items = new List<MenuItem>();

            items.Add(new MenuItem() { Label = "Add 1" });

            items.Add(new MenuItem() { Label = "Add 2", Icon = "EditGeometry" });

            // Group 1 ends up with this single drop-down, shown as icon only.
            _additionalFilters.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry", items.ToArray()) { DisplaySize = DisplaySize.OnlyIconLeft });
            
            // Group 2 receives five entries: three plain items, a drop-down reusing the entries
            // above, and the multi-select built below.
            _group2 = new MenuItemGroup("Group 2");
            _group2.Items.Add(new MenuItem() { Label = "Menu 1", Icon = "ViewGeometry" });
            _group2.Items.Add(new MenuItem() { Label = "Menu 2", Icon = "CopyGeometry" });
            _group2.Items.Add(new MenuItem() { Label = "Menu 3", Icon = "EditGeometry" });
            _group2.Items.Add(new MenuItemDropDownButton("Menu 4", "FilterGeometry", items.ToArray()));

            // Ten checkbox entries, each given its own RelayCommand bound to Check.
            List<MenuItemCheckbox> checkBoxItems = new List<MenuItemCheckbox>()
            {
                new MenuItemCheckbox("Deck / Navigation (Deck)",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Electronics & Communication",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Medical",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Engineering",null,new RelayCommand(Check)),
                new MenuItemCheckbox("General Purpose Crew",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Sea-Going Maintenance",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Offshore",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Hotel Admin",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Purser",null,new RelayCommand(Check)),
                new MenuItemCheckbox("Cruise Staff",null,new RelayCommand(Check)),
            };

            // The "All" checkbox is passed to the constructor separately from the ten category
            // entries, which are appended afterwards with AddRange.
            MenuItemMultiSelection groupMultiSelection = new MenuItemMultiSelection("Multi Select",null,new MenuItemCheckbox("All",null,(menuItem,isChecked)=> { }))
                { DisplaySize = DisplaySize.OnlyIconLeft ,Icon = "FilterGeometry"};

            groupMultiSelection.Items.AddRange(checkBoxItems);
 
            _group2.Items.Add(groupMultiSelection);
        }

        private void Check()
        {
           
        }

        public override void Cleanup()
        {
            // Items is null before Initialise or after an earlier Cleanup, hence the guard;
            // setting it to null through the property goes through Set.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
    }
}
