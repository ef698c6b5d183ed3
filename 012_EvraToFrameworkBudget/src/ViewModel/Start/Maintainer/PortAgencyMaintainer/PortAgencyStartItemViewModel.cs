/*
 * A detail pane for one port agency item that hosts a tab collection with a detail tab and a log
 * tab. Initialise rebuilds the collection and gives the detail tab RefreshTabs, so that tab can
 * make every tab reload from the current Parameter. Refresh forwards the parameter to the tabs,
 * selects the first tab, and then lets the base refresh.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    public class PortAgencyStartItemViewModel : DetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Fields

        private INavigationChildCollection _tabItems;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PortAgencyStartItemViewModel"/> class.
        /// </summary>
        public PortAgencyStartItemViewModel(INavigationContext context)
            : base(context)
        {            
        }

        #endregion Constructors

        #region Properties

        public INavigationChildCollection TabItems
        {
            get { return _tabItems; }
            private set { Set(() => TabItems, ref _tabItems, value); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Refresh tab items
        /// </summary>
        private void RefreshTabs()
        {
            // Uses the base class Parameter rather than an argument, so it repeats the last
            // refresh input.
            if (TabItems != null)
            {
                TabItems.Refresh(Parameter);
            }
        }

        /// <summary>
        /// Perform initialisation
        /// </summary>
        public override void Initialise()
        {
            // Any earlier collection is cleaned up first, so calling Initialise again does not
            // leave old tabs alive.
            if (TabItems != null)
            {
                TabItems.Cleanup();
                TabItems = null;
            }

            // load tabs
            TabItems = new TabCollectionViewModel(NavigationContext);

            // Insertion order fixes tab indices: the detail tab is index 0, which Refresh selects.
            TabItems.Add(new PortAgencyDetailTabViewModel(NavigationContext, RefreshTabs));
            TabItems.Add(new PortAgencyLogTabViewModel(NavigationContext));

            // go through and initialise each tab
            base.Initialise();
        }

        /// <summary>
        /// Refresh data
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            if (TabItems != null)
            {
                TabItems.Refresh(parameter);
            }
                        
            if (TabItems != null && TabItems.Count > 0)
                (TabItems[0] as TabItemViewModel).IsSelected = true;

            // The tabs receive the parameter before the base refresh runs.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // clean up tab collection
            if (TabItems != null)
            {
                // Tabs are released before the base cleanup.
                TabItems.Cleanup();
                TabItems = null;
            }   

            // release other stuff
            base.Cleanup();
        }

        #endregion Methods

    }
}
