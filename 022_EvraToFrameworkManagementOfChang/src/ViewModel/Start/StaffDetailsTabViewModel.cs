/*
 * Shows the participating individuals for one change on one vessel, kept in a
 * ParticipatingIndividualCollection built from the navigation context, vessel id and change id.
 * The constructor or Refresh sets those ids before the collection is built, and the collection is
 * built only while none exists. Property changes on the collection's items are passed on to the
 * raiseCommandChanges callback. SetSaveData copies the collection's users into the shared detail
 * entity for saving, UpdateParticipants pushes the entity's users back into the collection, and
 * Cleanup releases both and drops the callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class StaffDetailsTabViewModel : TabItemViewModel<Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter>
    {
        string _vesselId;
        private string _modId;
        /// <summary>
        /// Caller-supplied callback, also handed to the collection as ExternalChanges; once Cleanup
        /// nulls it, item property changes no longer reach the caller.
        /// </summary>
        Action PropertyChange;
        public Action<string> CloseAndNavigateToInvolvement;

        /// <summary>
        /// The change whose participating individuals the tab shows.
        /// </summary>
        public string ModId
        {
            get { return _modId; }
            set { _modId = value; }
        }

        ParticipatingIndividualCollection _crewItems;

        public ParticipatingIndividualCollection CrewItems
        {
            get => _crewItems;
            set => Set(() => CrewItems, ref _crewItems, value);
        }

        MocImplementationDetailViewModel _sharedObject;
        public MocImplementationDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        /// <summary>
        /// The ids and callbacks are stored before InitialiseCrewItems because the collection is
        /// created from them; reordering would build it with null ids and no callbacks.
        /// </summary>
        public StaffDetailsTabViewModel(INavigationContext context, MocImplementationDetailViewModel sharedObject, Action raiseCommandChanges, string vesselId, Action<string> closeAndNavigateToInvolvement, string modId) : base(context, "PARTICIPATING INDIVIDUALS", true)
        {
            PropertyChange = raiseCommandChanges;
            SharedObject = sharedObject;

            _vesselId = vesselId;
            _modId = modId;
            CloseAndNavigateToInvolvement = closeAndNavigateToInvolvement;

            InitialiseCrewItems();
        }

        /// <summary>
        /// Uses the design-time navigation context and never builds the collection, so CrewItems
        /// stays null.
        /// </summary>
        public StaffDetailsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "PARTICIPATING INDIVIDUALS", true)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Because InitialiseCrewItems does nothing while a collection exists, ids taken from the
        /// parameter only reach a collection created after Cleanup has cleared the old one.
        /// </summary>
        public override void Refresh(Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter parameter)
        {
            ExtractParameters(parameter);
            InitialiseCrewItems();
        }

        private void ExtractParameters(Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter parameter)
        {
            // A null parameter keeps the previous ids; a parameter with no SelectedVessel sets the
            // vessel id to null.
            if (parameter != null)
            {
                _vesselId = parameter.SelectedVessel?.Identifier;
                _modId = parameter.ModId;
            }
        }

        /// <summary>
        /// On each collection change, every current item is subscribed again, not just the added
        /// ones.
        /// </summary>
        private void CrewItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgs)
        {
            if (CrewItems != null && CrewItems.Any())
            {
                foreach (var item in CrewItems)
                {
                    item.PropertyChanged += item_PropertyChanged;
                }
            }
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        private void Raise()
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        void InitialiseCrewItems()
        {
            // The null check limits creation to one collection per lifetime until Cleanup sets it
            // to null.
            if (_crewItems == null)
            {
                CrewItems = new ParticipatingIndividualCollection(NavigationContext, _vesselId, _modId) { ExternalChanges = PropertyChange, CloseAndNavigateToInvolvement = CloseAndNavigateToInvolvement };
                CrewItems.CollectionChanged += CrewItems_CollectionChanged;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            Raise();
        }

        public void SetSaveData()
        {
            // Without a shared entity, nothing is written; with no collection, ImplementationUsers
            // is set to null.
            if (SharedObject != null && SharedObject.Entity != null)
            {
                SharedObject.Entity.ImplementationUsers = GetImplementationUsersForSave();
            }
        }

        private List<ParticipatingIndividualUserResponse> GetImplementationUsersForSave() => _crewItems?.GetImplementationUsersForSave();

        public void ClearAllIsDirty()
        {
            if (CrewItems != null)
            {
                // ToList takes a snapshot, so the items are iterated from a copy rather than the
                // live collection.
                CrewItems.ToList().ForEach(obj => obj.ClearIsDirty());
            }

            if (SharedObject != null)
            {
                SharedObject.ClearIsDirty();
            }

            base.ClearIsDirty();
        }

        public void UpdateParticipants()
        {
            // Every link must be present; if any is null, the collection is left unchanged.
            if (_sharedObject != null && _sharedObject.Entity != null && _sharedObject.Entity.ImplementationUsers != null && _crewItems != null)
            {
                _crewItems.AddCrew(_sharedObject.Entity.ImplementationUsers);
            }
        }

        /// <summary>
        /// Child objects are cleaned up before their references are cleared, then the callbacks are
        /// dropped, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewItems != null)
            {
                CrewItems.Cleanup();
                CrewItems = null;
            }
            if(SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (PropertyChange != null)
            {
                PropertyChange = null;
            }
            CloseAndNavigateToInvolvement = null;
            base.Cleanup();
        }

    }
}
