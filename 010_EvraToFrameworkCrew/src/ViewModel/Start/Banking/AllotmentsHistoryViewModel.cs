/*
 * Shows the allotment history sub-tab for a crew record chosen from a scroll list. Refresh ignores
 * items without an Entity. Otherwise it stores the item, publishes a URL for the "BioDataNavItem"
 * view in the "Crew" module, and replaces the collection with a new one for that crew id before
 * refreshing it. OnSelected republishes the same URL so the address follows the active tab.
 * Cleanup releases the collection and the stored item.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class AllotmentsHistoryViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// The last accepted item; OnSelected needs it to rebuild the URL, and Cleanup cleans it
        /// up.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        private AllotmentsHistoryCollectionViewModel _allotmentsHistoryCollection;
        public AllotmentsHistoryCollectionViewModel AllotmentsHistoryCollection
        {
            get { return _allotmentsHistoryCollection; }
            set { Set(() => AllotmentsHistoryCollection, ref _allotmentsHistoryCollection, value); }
        }

        public AllotmentsHistoryViewModel(INavigationContext navigationContext) : base(navigationContext, "ALLOTMENT HISTORY", false)
        {

        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);

                // A new collection is built on every accepted refresh and the previous instance is
                // simply replaced.
                AllotmentsHistoryCollection = new AllotmentsHistoryCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                AllotmentsHistoryCollection.Refresh();
            }
        }

        /// <summary>
        /// Occurs when the Tab is selected in view
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            // Before the first accepted Refresh there is no stored item, so selecting the tab
            // publishes nothing.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }

        }

        /// <summary>
        /// Builds navigation parameters holding the crew id, names and the
        /// "SelectAllotmentHistorySubTab" marker, then passes them to SetURL. The surname goes
        /// under the "CrewLastName" key.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectAllotmentHistorySubTab" }
                };
                PageSourceParameters localParameters = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    },
                };
                SetURL(localParameters);
            }
        }

        /// <summary>
        /// Cleans up and clears the collection and the stored scroll item before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AllotmentsHistoryCollection != null)
            {
                AllotmentsHistoryCollection.Cleanup();
                AllotmentsHistoryCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }
    }
}
