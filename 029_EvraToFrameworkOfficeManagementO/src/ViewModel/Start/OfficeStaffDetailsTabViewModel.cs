/*
 * Staff details tab of a management of change view. It holds the crew list for the selected vessel
 * and change id, and shares an implementation detail object with its owner through SharedObject.
 * Refresh builds the crew collection and, in edit mode, fills it from the saved MocCrew rows.
 * Every crew item's PropertyChanged is forwarded to the owner's callback. Before a save,
 * SetSaveData copies the crew entities back into the shared entity, and ClearAllIsDirty resets
 * dirty state afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeStaffDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        #region Data Member

        /// <summary>
        /// Callback supplied by the owner and invoked whenever a crew item changes. It may be null,
        /// so every call site checks it first.
        /// </summary>
        private Action PropertyChange;

        #endregion

        #region Properties

        private CrewListCollectionViewModel _crewItems;
        public CrewListCollectionViewModel CrewItems
        {
            get { return _crewItems; }
            set { Set(() => CrewItems, ref _crewItems, value); }
        }  
        
        private OfficeMocImplementationDetailViewModel _sharedObject;
        public OfficeMocImplementationDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The base receives the tab header "STAFF DETAILS" and two flags. SharedObject is the
        /// owner's detail object, which this tab reads and writes on save.
        /// </summary>
        public OfficeStaffDetailsTabViewModel(INavigationContext context,
                                                OfficeMocImplementationDetailViewModel sharedObject, Action raiseCommandChanges)
            : base(context, "STAFF DETAILS", true, false)
        {
            this.PropertyChange = raiseCommandChanges;
            this.SharedObject = sharedObject;
        }
        /// <summary>
        /// Parameterless constructor used by the designer; in design mode it adds one sample crew
        /// row.
        /// </summary>
        public OfficeStaffDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "STAFF DETAILS", true, false)
        {
            if (IsInDesignMode)
            {
                CrewItems = new CrewListCollectionViewModel();
                CrewItems.Add(new OfficeMocCrewDetailViewModel(base.NavigationContext) { Rank = "Rank", Department = "Test", IsDeleted = true });
            }
        }

        #endregion

        #region Methods

        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            if (parameter != null)
            {
                // The collection is rebuilt on every refresh for the given vessel and change id,
                // and it also receives the owner callback.
                CrewItems = new CrewListCollectionViewModel(NavigationContext, parameter.SelectedVessel.Identifier, parameter.ModId, PropertyChange);
                CrewItems.CollectionChanged += CrewItems_CollectionChanged;
                // Saved crew rows are loaded only in edit mode and only when the shared entity
                // already has crew. Each row is wrapped in its own detail view model.
                if (parameter.IsInEditMode && SharedObject != null && SharedObject.Entity.MocCrew != null && SharedObject.Entity.MocCrew.Any())
                {
                    CrewItems.AddRange(SharedObject.Entity.MocCrew.Select(x => new OfficeMocCrewDetailViewModel(x, NavigationContext)).ToList());
                }
                // Items that are present after loading get the change handler, so edits to them
                // reach the owner callback.
                if (CrewItems != null && CrewItems.Any())
                {
                    foreach (var item in CrewItems)
                    {
                        item.PropertyChanged += item_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// On any add or remove, the handler is attached to every item currently in the list, not
        /// only to the items that were added.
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

        /// <summary>
        /// Any property change on any crew item triggers the owner callback, whichever property it
        /// was.
        /// </summary>
        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }

        void Raise()
        {
            if (PropertyChange != null)
            {
                PropertyChange();
            }
        }
        /// <summary>
        /// Gives the tab an empty collection before base initialisation, so bindings see a non-null
        /// list before the first Refresh.
        /// </summary>
        public override void Initialise()
        {
            CrewItems = new CrewListCollectionViewModel();
            base.Initialise();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            Raise();
        }


        /// <summary>
        /// MocCrew is replaced by a new list of the current items' entities, so rows removed in the
        /// UI drop out of the saved data. CrewItems must be non-null here, because Select is called
        /// on it unchecked.
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                SharedObject.Entity.MocCrew = new List<EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMocCrewDetail>();
                SharedObject.Entity.MocCrew.AddRange(CrewItems.Select(x => x.Entity).ToList());
            }
        }

        /// <summary>
        /// Dirty flags are reset in three steps: on each crew item, then on the shared detail
        /// object, then on the tab itself.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (CrewItems != null)
            {
                CrewItems.ToList().ForEach(obj => obj.ClearIsDirty());
            }
            if (SharedObject != null)
                SharedObject.ClearIsDirty();
            base.ClearIsDirty();
        }

        /// <summary>
        /// SharedObject comes from the owner but is cleaned up here as well. The callback is
        /// released so items no longer reach the owner.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewItems != null)
            {
                CrewItems.Cleanup();
                CrewItems = null;
            }
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (PropertyChange != null)
            {
                PropertyChange = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
