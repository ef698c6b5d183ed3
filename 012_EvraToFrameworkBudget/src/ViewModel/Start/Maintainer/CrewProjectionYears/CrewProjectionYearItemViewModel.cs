/*
 * Navigation entry for the crew projection years maintenance screen, titled Projection Years
 * Percentage. Initialise builds an action menu, then a tab collection holding a details tab and a
 * logs tab, and refreshes the tabs before the base initialisation runs. The details tab receives
 * TabRefresh, so a successful save there refreshes every tab, including the logs.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class CrewProjectionYearItemViewModel : BaseNavigationViewModel
    {

        #region fields
        private INavigationChildCollection _tabItems;
        private MenuItem _actions;
        private RelayCommand _addCommand;
        #endregion

        #region properties
        public INavigationChildCollection TabItems
        {
            get { return _tabItems; }
            private set { Set(() => TabItems, ref _tabItems, value); }
        }

        public MenuItem Actions
        {
            get { return _actions; }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand
                       ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }


        #endregion

        #region constructor
        public CrewProjectionYearItemViewModel() : base("Projection Years Percentage", "Projection Years Percentage", new ResourceIcon("CrewProjectionGeometry")) { }

        #endregion

        #region methods

        /// <summary>
        /// Navigates to the add-year screen only when CommonActions.CanPerformAction allows it for
        /// the current context. CanAdd always returns true, so this check is the only gate.
        /// </summary>
        private void Add()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                VMService.ModuleNavigationService.Budget.NavigateCrewProjectionAddYear(NavigationContext);
            }
        }


        private bool CanAdd()
        {
            return true;
        }

        /// <summary>
        /// Actions must exist before CreateActions adds to its Items; the tabs are refreshed with a
        /// null parameter once both are added.
        /// </summary>
        protected override void Initialise()
        {

            Actions = new MenuItem();
            CreateActions();
            TabItems = new TabCollectionViewModel(NavigationContext);
            TabItems.Add(new CrewProjectionYearDetailTabViewModel(NavigationContext, TabRefresh));
            TabItems.Add(new CrewProjectionYearLogsTabViewModel(NavigationContext));
            TabItems.Refresh(null);

            base.Initialise();
        }

        private void TabRefresh()
        {
            if (TabItems != null)
            {
                TabItems.Refresh(null);
            }
        }

        /// <summary>
        /// Adds the Add button only when the user holds the same Budget permission that enables
        /// editing on the details tab; without it the menu stays empty.
        /// </summary>
        public void CreateActions()
        {
            List<MenuItem> items = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Budget", "BC719690-CC46-4F5A-B816-DB0139544D9D").Permission)
            {
                items.Add(new MenuItem("Add", "Add", "PlusGeometry", AddCommand) { DisplaySize = DisplaySize.IconOnly, });
            }
            Actions.Items.AddRange(items);
        }

        /// <summary>
        /// The tab collection is cleaned up and released, while the actions menu is only dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_actions != null)
            {
                _actions = null;
            }
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }
            _addCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
