/*
 * Loads, edits and saves the vessel state mapping details for the vessel named by a hierarchy
 * item, inside a tab. Refresh takes the item's entity identifier as the vessel id. It then builds
 * or reuses a VesselStateMappingCollection for that id, and clears the dirty flags before and
 * after loading so the load itself is not treated as an edit. Save and Cancel are enabled only
 * while the navigation context is dirty. Their CanExecute is re-raised when the context's dirty
 * state, the collection or any item in it changes. Initialise attaches the dirty handler, and
 * Cleanup detaches the handlers and releases the collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Specialized;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class VesselStateProjectConfigureTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields

        private string _vesselId;
        private UserVesselHierarchyItem _vesselHierarchyItem;
        /// <summary>
        /// True only when a vessel id was already loaded and the new parameter names a different,
        /// non-blank identifier; when true, the existing collection is discarded rather than
        /// reused.
        /// </summary>
        private bool _isVesselSelectionChanged = false;
        private VesselStateMappingCollection _stateMappingDetailsCollection;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        #endregion Fields

        #region Properties

        public VesselStateMappingCollection StateMappingDetailsCollection
        {
            get
            {
                return _stateMappingDetailsCollection;
            }
            set
            {
                Set(() => this.StateMappingDetailsCollection, ref _stateMappingDetailsCollection, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is built on first access; until then RaiseCommandChanges has nothing
                // to notify for it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion Properties

        #region Constructors

        public VesselStateProjectConfigureTabViewModel(INavigationContext context) : base(context, "STATE", false)
        {

        }

        public VesselStateProjectConfigureTabViewModel()
                : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructors

        #region  Public Methods
        /// <summary>
        /// Clearing both dirty flags first discards the state of any unsaved edits. If the
        /// parameter yields no vessel id, the current collection is left as it is.
        /// </summary>
        public async override void Refresh(UserVesselHierarchyItem parameter)
        {

            base.ClearIsDirty();
            base.NavigationContext.ClearIsDirty();

            _vesselHierarchyItem = parameter;

            ExtractParameters(parameter);

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                InitStateProjectMappingDetailsCollection();
            }
            // Cleared again after loading, so any dirty flag set while the collection is filled
            // does not leave Save and Cancel enabled.
            base.ClearIsDirty();
            base.NavigationContext.ClearIsDirty();
            base.ClearIsDirty();
        }

        public override void Initialise()
        {
            //Needed for attaching handler for IsDirtyChanged
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            SetViewModel();
        }

        #endregion

        #region Private Methods

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            // Reloads with the same parameter. The vessel id is unchanged, so the collection is
            // reused and refreshed from stored data, which drops the pending edits.
            Refresh(Parameter);
        }

        private async void Save()
        {
            if (StateMappingDetailsCollection != null)
            {
                // Overlapping effective dates block the save entirely and only show a warning.
                if (StateMappingDetailsCollection.Any() && StateMappingDetailsCollection.IsOverLappingVesselStateMappingDetails())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Vessel State Mapping has Overlapping Effective dates.");
                }
                else
                {
                    // Only edited entries are sent; if there are none, the method ends with no
                    // message.
                    var vesselStateMappingDetails = StateMappingDetailsCollection.GetEditedListForFinalSave();
                    if (vesselStateMappingDetails != null && vesselStateMappingDetails.Any())
                    {
                        bool result = false;
                        AddIsBusy();
                        try
                        {
                            // A cancelled call is swallowed and leaves result false, so the
                            // failure alert is shown. Other exceptions are not caught here, but
                            // the finally block still removes the busy state.
                            result = await VMService.DataService.CrewingDataserviceAPI.SaveVesselStateMappingDetails(vesselStateMappingDetails, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (result)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Vessel State Mapping Configuration saved successfully!");
                            // After a successful save the tab reloads, so the collection and the
                            // dirty state match what was stored.
                            Refresh(Parameter);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Failed, "Failed to save Vessel State Mapping Configuration.");
                        }
                    }
                }
            }
        }

        private void InitStateProjectMappingDetailsCollection()
        {
            // A vessel change releases the old collection so that a new one is created below for
            // the new vessel.
            if (_isVesselSelectionChanged && StateMappingDetailsCollection != null)
            {
                StateMappingDetailsCollection.Cleanup();
                StateMappingDetailsCollection = null;
            }

            // A new collection is built against the navigation context and hooked to
            // RaiseCommandChanges, so edits in it update the command states.
            if (StateMappingDetailsCollection == null)
            {
                StateMappingDetailsCollection = new VesselStateMappingCollection(NavigationContext);
                StateMappingDetailsCollection.CollectionChanged += OnCollectionChanged;
                StateMappingDetailsCollection.ItemsPropertyChanged += OnItemsPropertyChanged;
            }
            // The vessel id is set before Refresh, so the collection loads the mappings of the
            // currently selected vessel.
            StateMappingDetailsCollection.SetVesselId(_vesselId);
            StateMappingDetailsCollection.Refresh();
        }

        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            // Worked cases: previous "A" and new "B" gives true; no previous id (first load) gives
            // false; a blank new identifier gives false; the same "A" again gives false.
            _isVesselSelectionChanged = !(string.IsNullOrWhiteSpace(_vesselId) || parameter == null || parameter.Entity == null || string.IsNullOrWhiteSpace(parameter.Entity.Identifier) || string.Equals(_vesselId, parameter.Entity.Identifier));
            // Reset first, so a null parameter or entity leaves the id null and Refresh skips
            // loading.
            _vesselId = null;

            if (parameter != null && parameter.Entity != null)
            {
                _vesselId = parameter.Entity.Identifier;
            }
        }

        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Records this tab's type name as the selected tab on the hierarchy item before
                // the navigation URL is set from the context ID and that item.
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;

                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Null checks cover commands that were never accessed, and also the period after Cleanup
        /// has cleared them.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnItemsPropertyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Handlers are detached before the collection is cleaned up and dropped. The command
        /// fields are nulled, so any later access builds new commands. Base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (StateMappingDetailsCollection != null)
            {
                StateMappingDetailsCollection.CollectionChanged -= OnCollectionChanged;
                StateMappingDetailsCollection.ItemsPropertyChanged -= OnItemsPropertyChanged;
                StateMappingDetailsCollection.Cleanup();
                StateMappingDetailsCollection = null;
            }
            _saveCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
