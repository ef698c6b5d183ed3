/*
 * Hosts the employment-status tab for a crew working-list entry. Each Refresh whose parameter and
 * entity are both non-null builds a new collection for that entity's CrewId and refreshes it. That
 * replaces the earlier collection without cleaning it up, while a null parameter or entity keeps
 * the current collection. The base refresh runs in every case. Cleanup calls CleanupItems and then
 * Cleanup on the collection before the base.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class EmploymentStatusTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region private variables
        private EmploymentStatusCollectionViewModel _employmentStatusCollection;
        #endregion

        #region Properties
        public EmploymentStatusCollectionViewModel EmploymentStatusCollection
        {
            get
            {
                return _employmentStatusCollection;
            }
            set
            {
                Set(() => EmploymentStatusCollection, ref _employmentStatusCollection, value);
            }
        }
        #endregion
        #region Constructors
        public EmploymentStatusTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "EMPLOYMENT STATUS",false)
        {
            
        }
        public EmploymentStatusTabViewModel()
            : base(NavigationContext.DesignContext(), "",false)
        {
            if (IsInDesignMode)
            {
                // In design mode, refreshes with an empty working-list entry, so a collection is
                // built and populated for the designer.
                Refresh(new BaseScrollItem<CrewWorkingList>() { Entity = new CrewWorkingList() });
            }
        }
        #endregion
        #region Overrides
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                EmploymentStatusCollection = new EmploymentStatusCollectionViewModel(base.NavigationContext, parameter.Entity.CrewId);
                EmploymentStatusCollection.Refresh();
            }
            base.Refresh(parameter);
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (_employmentStatusCollection != null)
            {
                _employmentStatusCollection.CleanupItems();
                _employmentStatusCollection.Cleanup();
                _employmentStatusCollection = null;
            }
            base.Cleanup();

        }
        #endregion
    }
}
