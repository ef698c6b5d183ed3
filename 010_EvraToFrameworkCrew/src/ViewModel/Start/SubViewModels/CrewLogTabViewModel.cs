/*
 * Shows the log of one crew member in a scrolling collection bound to a grid, and keeps the
 * navigation URL pointed at the logs tab of that crew's bio-data view. Initialise must run before
 * Refresh, because Refresh skips its own work until Initialise has created the collection. A
 * caller can queue event-type values with SetFilterAterRefreshForEventType. When the collection
 * reports a finished refresh, those values are applied as a distinct filter on the log event
 * column and then dropped, so a queued filter applies to a single refresh.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{    
    public class CrewLogTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Kept from the last accepted Refresh so OnSelected can republish the same crew's URL.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// One-shot list of event types for the grid filter; it is cleared and nulled once applied.
        /// </summary>
        private List<string> _filterByEventType;
        private CrewLogsScrollCollectionViewModel _crewLogsCollection;
        public CrewLogsScrollCollectionViewModel CrewLogsCollection
        {
            get
            {
                return _crewLogsCollection;
            }
            set
            {
                Set(() => CrewLogsCollection, ref _crewLogsCollection, value);
            }
        }

        private IControlInstanceProvider _crewLogGridView;        
        public IControlInstanceProvider CrewLogGridView
        {
            get
            {
                return _crewLogGridView;
            }
            set
            {
                Set(() => CrewLogGridView, ref _crewLogGridView, value);
            }
        }
        public CrewLogTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOG", false)
        {
            // OnRefreshCompleted applies the filter only once this provider exposes a non-null
            // Instance.
            CrewLogGridView = ControlInstanceProvider.GetNewProvider();
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Needs a non-blank crew id and an initialised collection; otherwise only the base
            // refresh runs and the previously stored parameter is kept.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewId) && CrewLogsCollection != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // The crew id is handed over before Refresh so the collection's refresh works on
                // that crew.
                CrewLogsCollection.SetRefershParameter(parameter.Entity.CrewId);
                CrewLogsCollection.Refresh();
            }

            base.Refresh(parameter);
        }
        public override void Initialise()
        {
            CrewLogsCollection = new CrewLogsScrollCollectionViewModel(NavigationContext);
            // Hooks the completion callback that applies any pending event-type filter after each
            // load.
            CrewLogsCollection.OnRefreshComplete = OnRefreshCompleted;
            base.Initialise();
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // The URL is published only after a refresh with a valid crew has been stored.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Unlike the banking and documents tabs, the tab key here is fixed, so the URL
                // always targets the logs tab.
                var parameters = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    { "CrewForeName", parameter.Entity.CrewForeName},
                    { "CrewLastName", parameter.Entity.CrewSurName},
                    { "NavigateSelectedTab", "SelectLogsTab" },
                };

                var pageSource = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = parameters
                    }
                };
                SetURL(pageSource);
            }
        }

        private void OnRefreshCompleted()
        {            
            // If the grid is not yet available the queued list is kept, so it can still be applied
            // after a later refresh.
            if (CrewLogGridView != null && CrewLogGridView.Instance != null)
            {
                CrewLogGridView.AsGridView().ApplyDistinctFilter("GridViewDataColumnCrewLogEvent", _filterByEventType);
                ClearFilterByEventType();
            }
        }
        /// <summary>
        /// Stores the caller's list reference, not a copy; because it is later cleared in place,
        /// the caller's own list is emptied too.
        /// </summary>
        public void SetFilterAterRefreshForEventType(List<string> filterValues)
        {
            _filterByEventType=filterValues;
        }
        #region Cleanup()
        /// <summary>
        /// Releases the collection, grid provider and stored parameter, drops any pending filter,
        /// and runs base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewLogsCollection != null)
            {
                _crewLogsCollection.Cleanup();
                _crewLogsCollection = null;
            }
            if (CrewLogGridView != null)
            {
                CrewLogGridView.Cleanup();
                CrewLogGridView = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            ClearFilterByEventType();
            base.Cleanup();
        }

        private void ClearFilterByEventType()
        {
            if (_filterByEventType != null)
            {
                _filterByEventType.Clear();
                _filterByEventType = null;
            }
        }
        #endregion
    }
}
