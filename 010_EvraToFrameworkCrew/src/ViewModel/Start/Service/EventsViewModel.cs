/*
 * Events tab of a crew member's service view, driven by the crew item passed to Refresh. Refresh
 * stores that item, publishes a page URL for it, and replaces EventCollection with a new
 * collection for the item's crew id, which it refreshes at once. OnSelected republishes the URL
 * from the stored item whenever the tab is selected again. Cleanup releases both the collection
 * and the stored item, so the tab needs another Refresh before it shows data again.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class EventsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Properties
        #region EventCollection
        private EventCollectionViewModel _eventCollection;
        /// <summary>
        /// Gets or sets EventCollection
        /// </summary>
        public EventCollectionViewModel EventCollection
        {
            get
            {
                return _eventCollection;
            }
            set
            {
                Set(() => EventCollection, ref _eventCollection, value);
            }
        }
        #endregion

        #region RefreshParameter

        /// <summary>
        /// Last item accepted by Refresh. OnSelected rebuilds the URL from it, and Cleanup calls
        /// Cleanup on it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        #endregion
        #endregion Properties

        #region Constructor

        public EventsViewModel()
        {
            // Designer only: Refresh runs with an empty CrewWorkingList, so the collection is
            // built without real crew data.
            if(IsInDesignMode)
            {
                this.Refresh(new BaseScrollItem<CrewWorkingList>() { Entity = new CrewWorkingList() });
            }
        }

        public EventsViewModel(INavigationContext context)
            : base(context, "EVENTS", false)
        {
        }
        #endregion Constructor

        #region Refresh
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null item or null entity leaves the stored item and collection as they were, but
            // base.Refresh still receives the parameter.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // Each refresh builds a new collection for the crew id instead of reloading the
                // existing one.
                this.EventCollection = new EventCollectionViewModel(base.NavigationContext, parameter.Entity.CrewId);
                this.EventCollection.Refresh();
            }

            base.Refresh(parameter);
        }
        #endregion Refresh

        protected override void OnSelected()
        {
            base.OnSelected();

            // Nothing is published if Refresh has not yet stored a usable item, or if Cleanup has
            // cleared it.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Builds a URL to the Crew module's BioDataNavItem view. It carries the crew id and names,
        /// with the surname stored under the key CrewLastName, plus NavigateSelectedTab set to
        /// SelectEventsSubTab.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var param = new Dictionary<string, object>
                    {
                        { "CrewId", parameter.Entity.CrewId},
                        { "CrewForeName", parameter.Entity.CrewForeName},
                        { "CrewLastName", parameter.Entity.CrewSurName},
                        { "NavigateSelectedTab", "SelectEventsSubTab"}
                    };

                var sourceParam = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    },
                };
                this.SetURL(sourceParam);
            }
        }

        #region Cleanup
        public override void Cleanup()
        {
            if (_eventCollection != null)
            {
                // Cleans the collection's items before clearing the collection and dropping the
                // reference.
                _eventCollection.CleanupItems();
                _eventCollection.Clear();
                _eventCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            // Base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
