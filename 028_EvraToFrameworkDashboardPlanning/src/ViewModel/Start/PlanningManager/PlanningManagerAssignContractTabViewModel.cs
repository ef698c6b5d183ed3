/*
 * Drives a dashboard tab listing crew contract assignments, filtered by planning pool, CMP cell
 * and a wage-scale-unassigned flag. Initialise creates the collection view model, and Refresh or a
 * change to any of the three filter properties rebuilds its request through RefreshData and
 * reloads it. SetViewModel writes the tab title into the navigation parameter and passes it to
 * VChatNavigationUrlSetter when the tab is selected or refreshed. Cleanup releases the collection
 * and clears the selections, so later refreshes do nothing.
 */
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class PlanningManagerAssignContractTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        private AssignCrewContractCollectionViewModel _crewAssignContractList;
        private Lookup _selectedPlanningPool;
        private Lookup _selectedCMPCell;
        /// <summary>
        /// Starts true, so the first load asks for wage-scale-unassigned records unless the view
        /// changes it.
        /// </summary>
        private bool _isWageScaleUnassigned = true;

        #region Properties

        public AssignCrewContractCollectionViewModel CrewAssignContractList
        {
            get { return _crewAssignContractList; }
            set { Set(() => CrewAssignContractList, ref _crewAssignContractList, value); }
        }

        public Lookup SelectedPlanningPool
        {
            get { return _selectedPlanningPool; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // lookup again does not trigger a reload.
                if (Set(() => SelectedPlanningPool, ref _selectedPlanningPool, value))
                {
                    OnSelectedPlanningCellChanged();
                }
            }
        }

        public Lookup SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set
            {
                if (Set(() => SelectedCMPCell, ref _selectedCMPCell, value))
                {
                    OnSelectedCMPCellChanged();
                }
            }
        }

        public bool IsWageScaleUnassigned
        {
            get { return _isWageScaleUnassigned; }
            set
            {
                if (Set(() => IsWageScaleUnassigned, ref _isWageScaleUnassigned, value))
                {
                    OnIsWageUnassignedChanged();
                }
            }
        }

        public bool CanContractAddEdit
        {
            get
            {
                // The permission is looked up on every read rather than cached.
                return VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard",
                    "78289105-DE67-45DC-958C-7A89C00927A5").Permission;
            }
        }
        #endregion

        #region Constructors

        public PlanningManagerAssignContractTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CREW CONTRACT", false)
        {
        }

        #endregion

        #region Methods
        public override void Initialise()
        {
            CrewAssignContractList = new AssignCrewContractCollectionViewModel(NavigationContext);
        }

        public override void Refresh(TabRefreshParameter parameter)
        {
            if (parameter != null)
            {
                SetViewModel();
                // Writes the backing fields directly, bypassing the setters, so the two new
                // selections cause one reload below rather than one per field.
                _selectedPlanningPool = new Lookup { Identifier = parameter.PlanningPoolId };
                _selectedCMPCell = new Lookup { Identifier = parameter.CMPCellId };
            }
            // Runs even when parameter is null, reloading with whatever selections are already
            // held.
            RefreshData();
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        private void RefreshData()
        {
            // The list is null before Initialise and after Cleanup, and in both cases the refresh
            // does nothing.
            if (_crewAssignContractList != null)
            {
                // The pool type is always Assigned; only the two cell ids and the wage flag vary
                // between requests.
                _crewAssignContractList.SetRequest(
                    CrewPoolType.Assigned,
                    GetSelectedPlanningCellId(),
                    GetSelectedCMPCellId(),
                    _isWageScaleUnassigned);

                _crewAssignContractList.Refresh();
            }
        }

        private string GetSelectedPlanningCellId()
        {
            // A missing selection becomes a null id in the request rather than an error.
            return _selectedPlanningPool != null ? _selectedPlanningPool.Identifier : null;
        }

        private string GetSelectedCMPCellId()
        {
            return _selectedCMPCell != null ? _selectedCMPCell.Identifier : null;
        }

        private void OnSelectedPlanningCellChanged()
        {
            RefreshData();
        }

        private void OnSelectedCMPCellChanged()
        {
            RefreshData();
        }

        private void OnIsWageUnassignedChanged()
        {
            RefreshData();
        }
        private void SetViewModel()
        {
            // Parameter comes from the base tab and may be null, for example before any navigation
            // has supplied one.
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }
        public override void Cleanup()
        {
            if (_crewAssignContractList != null)
            {
                _crewAssignContractList.Cleanup();
                // Nulling the field makes any later RefreshData call a no-op instead of touching a
                // cleaned-up collection.
                _crewAssignContractList = null;
            }

            _selectedPlanningPool = null;
            _selectedCMPCell = null;

            // The base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
        #endregion
    }
}
