/*
 * Shows the allotments tab for a crew record chosen from a scroll list. Refresh stores the item,
 * publishes a URL for the "BioDataNavItem" view with the "SelectAllotmentsTab" marker, and builds
 * a new AllotmentsCollectionViewModel from the crew id and nationality id, then refreshes it.
 * OnSelected republishes the URL whenever the tab is selected again. A parameterless constructor
 * feeds the designer an empty record.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class AllotmentsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Keeps the last accepted item so OnSelected and Cleanup can use it after Refresh returns.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        private AllotmentsCollectionViewModel _allotmentCollection;

        public AllotmentsCollectionViewModel AllotmentCollection
        {
            get { return _allotmentCollection; }
            set { Set(() => AllotmentCollection, ref _allotmentCollection, value); }
        }

        public AllotmentsViewModel(INavigationContext context) : base(context, "ALLOTMENTS", false)
        {

        }
        /// <summary>
        /// Uses a design-time navigation context and an empty title. In design mode it refreshes
        /// with an empty CrewWorkingList, which passes the Entity check in Refresh.
        /// </summary>
        public AllotmentsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }
        /// <summary>
        /// Items without an Entity are ignored, which leaves the previous state in place.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;

                SetUrlInternally(_refreshParameter);

                // Unlike the history tab, this collection also receives the crew's nationality id.
                AllotmentCollection = new AllotmentsCollectionViewModel(NavigationContext, parameter.Entity.CrewId, parameter.Entity.CrewNationalityId);
                AllotmentCollection.Refresh();
            }
        }

        /// <summary>
        /// Occurs when the Tab is selected in view
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }

        }
        /// <summary>
        /// Builds the same parameter shape as the history tab, but with the "SelectAllotmentsTab"
        /// marker. The surname goes under "CrewLastName".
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
                    { "NavigateSelectedTab", "SelectAllotmentsTab" }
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
        /// Works on the backing field rather than the AllotmentCollection setter. It cleans the
        /// items and empties the list before dropping the reference, then releases the stored item.
        /// </summary>
        public override void Cleanup()
        {
            if (_allotmentCollection != null)
            {
                _allotmentCollection.CleanupItems();
                _allotmentCollection.Clear();
                _allotmentCollection = null;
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
