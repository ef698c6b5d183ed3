/*
 * Lineup navigation item that owns a working-list view model and builds a function menu for its
 * detail view. The constructor creates the working list from the navigation context. Initialise
 * builds the menu first and then runs the base initialisation. The menu holds an
 * add-to-working-list entry, but only when a permission check passes, followed by any function
 * items the detail exposes. Cleanup releases the working list and the menu before the base
 * cleanup.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpNavItemViewModel : NavigationDetailViewModel
    {
        #region Fields

        private WorkingListsViewModel _workingList;
        private MenuItem _functionItems;

        #endregion

        #region Public Properties

        public WorkingListsViewModel WorkingList
        {
            get { return _workingList; }
            set { Set<WorkingListsViewModel>(() => WorkingList, ref _workingList, value); }
        }

        public MenuItem FunctionItems
        {
            get { return _functionItems; }
            set { Set<MenuItem>(() => FunctionItems, ref _functionItems, value); }
        }
        #endregion

        #region Constructors

        public LineUpNavItemViewModel() : base("Lineup", "Lineup", new ResourceIcon("CrewGeometry"))
        {
            WorkingList = new WorkingListsViewModel(NavigationContext);
        }

        #endregion

        #region Private Methods

        private void CreateFunctionItems()
        {
            // The menu is built only once; later calls keep the first menu even if the detail's
            // items change.
            if (FunctionItems == null)
            {
                var addToList = new MenuItem();

                // The entry exists only when the returned key's Permission flag is true, so
                // without it the menu may end up empty.
                if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)                  
                {

                    // The entry reuses the working list's command, so the constructor must have
                    // created WorkingList before this runs.
                    var dublicate = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), "ClientsGeometry", WorkingList.CrewWorkingListCommand) { DisplaySize = DisplaySize.Small };

                    addToList.Items.Add(dublicate);

                }

                // If Detail is null or another type, only the permission-gated entry is added.
                var detail = Detail as LineUpStartItemViewModel;

                if (detail != null && detail.FunctionItems != null)
                {
                    addToList.Items.AddRange(detail.FunctionItems.Items);
                }                

                FunctionItems = addToList;

                
            }
        }

        #endregion

        #region Overrides

        protected override Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new LineUpStartItemViewModel(NavigationContext, null, false);
        }

        protected override void RefreshDetail(object parameter)
        {
            var lineUp = parameter as CrewLineupLightViewModel;

            // Parameters of another type, or lineups with a null Entity, skip the base refresh
            // entirely.
            if (lineUp?.Entity != null)
            {
                base.RefreshDetail(lineUp);
            }
        }

        protected override void Initialise()
        {
            CreateFunctionItems();
            base.Initialise();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The null checks make a second Cleanup call harmless.
            if (_workingList != null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }

            if (_functionItems != null)
            {
                _functionItems.Cleanup();
                _functionItems = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
