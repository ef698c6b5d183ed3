/*
 * Runs the notes tab for a crew working-list entry. Refresh keeps the parameter, publishes a page
 * URL built from the crew id and names, and builds and loads a new NotesCollectionViewModel for
 * that crew id. Each time the tab is selected again, the same URL is published again from the
 * stored parameter. Cleanup clears the note collection and the stored parameter before the base
 * cleanup.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NotesViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// The last valid refresh parameter is kept so that OnSelected can publish the URL again
        /// without a new refresh.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private NotesCollectionViewModel _noteCollection;

        public NotesCollectionViewModel NoteCollection
        {
            get
            {
                return _noteCollection;
            }
            set
            {
                Set(() => NoteCollection, ref _noteCollection, value);
            }
        }

        public NotesViewModel(INavigationContext context) : base(context, "NOTES", false)
        {

        }
        
        public NotesViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if(IsInDesignMode)
            {
                // The design-time refresh uses an empty CrewWorkingList, so the crew id and names
                // passed on are the defaults of that new instance.
                Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
            }
        }

        /// <summary>
        /// A null parameter or a parameter with a null Entity is ignored, so the earlier parameter
        /// and collection stay in place.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // Each valid refresh creates a new collection for the crew id and loads it at once
                // through its Refresh call.
                NoteCollection = new NotesCollectionViewModel(NavigationContext, parameter.Entity.CrewId);
                NoteCollection.Refresh();
            }
        }

        /// <summary>
        /// Publishing the URL on selection keeps it in line with this tab whenever the user comes
        /// back to it.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // The NavigateSelectedTab value "SelectCrewPersonalNotes" is placed with the crew
                // identity in the parameters that go to SetURL.
                Dictionary<string, object> viewparam = new Dictionary<string, object>() {
                        {"CrewId",parameter.Entity.CrewId},
                        {"CrewForeName",parameter.Entity.CrewForeName},
                        { "CrewLastName",parameter.Entity.CrewSurName},
                        { "NavigateSelectedTab","SelectCrewPersonalNotes"} };
                // The URL names the Crew module and the BioDataNavItem view, with the parameters
                // above.
                PageSourceParameters pageSourceParameters = new PageSourceParameters { NavigationDetails = new PageSourceNavigationDetails { ModuleName = "Crew", ViewName = "BioDataNavItem", Param = viewparam } };
                SetURL(pageSourceParameters);
            }
        }

        /// <summary>
        /// The collection's items are cleaned up before the collection is cleared, then the stored
        /// parameter is cleaned up and dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_noteCollection!=null)
            {
                _noteCollection.CleanupItems();
                _noteCollection.Clear();
                _noteCollection= null;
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
