/*
 * Holds the participating individuals shown on a closure tab. The constructor builds a
 * ParticipatingIndividualCollection from the vessel and id values it is given, then loads the
 * passed implementation users into it as entries that cannot be deleted. The collection's change
 * notifications reach this tab's ExternalChanges through RaiseExternalChanges, and its navigation
 * callback is the one passed in. Before saving, callers use IsTabDirty and
 * GetImplementationUsersForSave, and Cleanup releases the collection and the callback.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.MOCClosure
{
    public class MOCClosureParticipatingIndividualsTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        private string _vesselId;
        private string _modId;

        public System.Action ExternalChanges;
        public System.Action<string> CloseAndNavigateToInvolvement;

        private ParticipatingIndividualCollection _crewItems;
        public ParticipatingIndividualCollection CrewItems
        {
            get { return _crewItems; }
            set { Set(() => CrewItems, ref _crewItems, value); }
        }

        public MOCClosureParticipatingIndividualsTabViewModel(
            INavigationContext context,
            List<ParticipatingIndividualUserResponse> implementationUsers,
            string vesselId, string modId,
            System.Action<string> closeAndNavigateToInvolvement
            ) : base(context, "PARTICIPATING INDIVIDUALS", true, false)
        {
            _vesselId = vesselId;
            _modId = modId;
            this.CloseAndNavigateToInvolvement = closeAndNavigateToInvolvement;
            // Order matters: the ids and the navigation callback must be set before the collection
            // is created, because their current values are copied into it, and AddCrew does
            // nothing until the collection exists.
            InitialiseCrewItems();
            AddCrew(implementationUsers);
        }

        public MOCClosureParticipatingIndividualsTabViewModel()
            : base(NavigationContext.DesignContext(), "PARTICIPATING INDIVIDUALS", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        private void AddCrew(List<ParticipatingIndividualUserResponse> implementationUsers)
        {
            if (_crewItems != null)
            {
                // implementationUsers must not be null here, since ForEach is called on it; every
                // passed user is marked non-deletable before being added.
                implementationUsers.ForEach(x => x.AllowDelete = false);
                CrewItems.AddCrew(implementationUsers);
            }
        }

        public bool IsTabDirty()
        {
            // After Cleanup the collection is null, so only the tab's own IsDirty flag counts.
            return IsDirty || (_crewItems != null && (_crewItems.IsCollectionDirty() || _crewItems.HasNewItems()));
        }

        /// <summary>
        /// A null parameter leaves both fields unchanged, and a null SelectedVessel gives a null
        /// vessel id; these fields only take effect when the collection is first created.
        /// </summary>
        private void ExtractParameters(ManagementOfChangeDetailResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _vesselId = parameter.SelectedVessel != null ? parameter.SelectedVessel.Identifier : null;
                _modId = parameter.ModId;
            }
        }

        private void InitialiseCrewItems()
        {
            if (_crewItems == null)
            {
                CrewItems = new ParticipatingIndividualCollection(
                    NavigationContext, _vesselId, _modId
                    )
                {
                    ExternalChanges = RaiseExternalChanges,
                    CloseAndNavigateToInvolvement = CloseAndNavigateToInvolvement
                };
            }
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public List<ParticipatingIndividualUserResponse> GetImplementationUsersForSave()
        {
            if (_crewItems != null)
            {
                return _crewItems.GetImplementationUsersForSave();
            }
            else
            {
                // Returns null once Cleanup has run, so callers must handle null.
                return null;
            }

        }

        public override void Cleanup()
        {
            if (_crewItems != null)
            {
                _crewItems.Cleanup();
                // Clearing the field turns IsTabDirty and GetImplementationUsersForSave into their
                // null-collection paths.
                _crewItems = null;
            }
            CloseAndNavigateToInvolvement = null;
            base.Cleanup();
        }
    }
}
