/*
 * Drives a dialog that adds or edits an additional detail library entry and the discharge events
 * mapped to it. RefreshAsync resets the state, loads the answer types, and, for an edit, loads the
 * saved entry and selects its answer type, so the answer types must load first. Events picked in
 * the map dialog come back through the messenger and are appended to EventsList. Saving sends the
 * entry with its relevant events, broadcasts two refresh messages and closes the dialog. Loads and
 * saves share one current cancellation token and the busy count that CanClose checks.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer {
    public class AddEditAdditionalDetailsDialogViewModel : BaseNavigationViewModel {
        #region Data Variable

        /// <summary>
        /// The entry being edited. An edit load replaces this object, so RefreshAsync attaches its
        /// PropertyChanged handler only at the end.
        /// </summary>
        private EnvironmentAdditionalDetailsLibraryResponseViewModel _additionalDetailsLibraryResponse;
        /// <summary>
        /// Events shown as mapped. Unmapping clears EamIsActive instead of removing the row, so a
        /// saved mapping can still be sent as inactive.
        /// </summary>
        private SpecialisedObservableCollection<EnvironmentLogbookDischargeEventViewModel> _eventsList;
        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _answerTypeList;
        private RelayCommand _saveAdditionalDetailCommand;
        private RelayCommand _mapCommand;
        private RelayCommand _unmapCommand;

        public EnvironmentAdditionalDetailsLibraryResponseViewModel AdditionalDetailsLibraryResponse {
            get => _additionalDetailsLibraryResponse;
            set => Set(() => AdditionalDetailsLibraryResponse, ref _additionalDetailsLibraryResponse, value);
        }
        public SpecialisedObservableCollection<EnvironmentLogbookDischargeEventViewModel> EventsList {
            get => _eventsList;
            set => Set(() => EventsList, ref _eventsList, value);
        }
        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> AnswerTypeList {
            get => _answerTypeList;
            set => Set(() => AnswerTypeList, ref _answerTypeList, value);
        }

        /// <summary>
        /// Enabled only while the navigation context is dirty; validation is checked when the
        /// command runs, not here.
        /// </summary>
        public RelayCommand SaveAdditionalDetailCommand => _saveAdditionalDetailCommand ?? 
            (_saveAdditionalDetailCommand = new RelayCommand(SaveAdditionalDetail, CanSaveAdditionalDetail));

        public RelayCommand MapCommand => _mapCommand ?? 
            (_mapCommand = new RelayCommand(Map));

        public RelayCommand UnMapCommand => _unmapCommand ?? 
            (_unmapCommand = new RelayCommand(UnMap, CanUnMap));
        #endregion

        #region Constructor
        public AddEditAdditionalDetailsDialogViewModel()
            : base("Add Additional Details", "Add Additional Details", null) {

            // Registered in the constructor so selections sent from the map dialog under this
            // token reach AddItemsToEventsList; Cleanup unregisters the same token and handler.
            Messenger.Default.Register<List<EnvironmentLogbookDischargeEvent>>(this, "MapEventsWithAdditionalDetail", AddItemsToEventsList);

            // Sample rows for the designer only; at run time the list is created in RefreshAsync.
            if (IsInDesignMode) {
                EventsList = new SpecialisedObservableCollection<EnvironmentLogbookDischargeEventViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) {
                    new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()){ DischargeEventName = "Loading of Oil Cargo",LogbookTypeName="ORB Part B"},
                    new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()){ DischargeEventName = "Unloading of Oil Cargo",LogbookTypeName="ORB Part B"},
                    new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()){ DischargeEventName = "Discharge of Dirty Ballast",LogbookTypeName="ORB Part B"}
                };
            }
        }
        #endregion

        #region Method

        public override async Task RefreshAsync(object parameter) {
            // Each refresh starts from an empty entry and an empty event list. List and selection
            // changes re-evaluate both commands.
            AdditionalDetailsLibraryResponse = new EnvironmentAdditionalDetailsLibraryResponseViewModel(NavigationContext);
            EventsList = new SpecialisedObservableCollection<EnvironmentLogbookDischargeEventViewModel>();
            EventsList.CollectionChanged += OnEventsListChnaged;
            EventsList.OnSelectedItemChanged += RaiseUnMapCommandChanges;

            // Swaps in a new current token before the answer-type load; the same is done again
            // before the edit load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Awaited before the edit load so ExtractParametersAsync can match the saved answer
            // type against a filled AnswerTypeList.
            await GetAnwerTypes(token);

            if (parameter != null) {
                var editItem = parameter as EnvironmentAdditionalDetailEventMappingResponseViewModel;
                // Only an edit mapping parameter gives the edit title and a load. Any other
                // non-null parameter casts to null, so the title says add and
                // ExtractParametersAsync does nothing.
                Title = editItem != null ? "Edit Additional Detail" : "Add Additional Detail";

                ReleaseCurrentCancelationToken();
                token = CreateCurrentCancelationToken();
                await ExtractParametersAsync(editItem, token);
            }
            // Attached after any replacement in ExtractParametersAsync, so it lands on the object
            // that is actually edited.
            if (AdditionalDetailsLibraryResponse != null) {
                AdditionalDetailsLibraryResponse.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        public override bool Validate() {

            // A missing entry fails validation; otherwise the entry's own rules decide.
            return AdditionalDetailsLibraryResponse != null && AdditionalDetailsLibraryResponse.Validate();
        }

        public override void RaiseCommandChanges() {
            SaveAdditionalDetailCommand?.RaiseCanExecuteChanged();
            UnMapCommand?.RaiseCanExecuteChanged();
        }

        public override bool CanClose() {
            // Keeps the dialog open while a load or save holds the busy count.
            return !IsBusy;
        }

        private async Task ExtractParametersAsync(EnvironmentAdditionalDetailEventMappingResponseViewModel editItem, CancellationToken token) {
            EnvironmentAdditionalDetailsLibraryResponse result = null;
            if (editItem != null) {
                AddIsBusy();
                try {

                    // A cancelled request leaves result null, so the fresh empty entry stays. The
                    // finally block always releases the busy count.
                    result = await VMService.DataService.MaintainerService.GetEnvironmentAdditionalDetailLibraryResponse(editItem.EadIdAttribute, token);
                } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                if (result != null) {
                    // Replaces the empty entry. When the saved entry has an event list, a new
                    // collection is built and its handlers are attached again. A null list leaves
                    // the empty collection from RefreshAsync.
                    AdditionalDetailsLibraryResponse = new EnvironmentAdditionalDetailsLibraryResponseViewModel(result, NavigationContext);
                    //maintaining collection of events mapped with Event
                    if (AdditionalDetailsLibraryResponse.Entity.EventList != null) {
                        EventsList = new SpecialisedObservableCollection<EnvironmentLogbookDischargeEventViewModel>(NavigationContext
                            , AdditionalDetailsLibraryResponse.Entity.EventList.Select(x => new EnvironmentLogbookDischargeEventViewModel(x, NavigationContext,true)));
                        EventsList.CollectionChanged += OnEventsListChnaged;
                        EventsList.OnSelectedItemChanged += RaiseUnMapCommandChanges;
                    }

                    if (AnswerTypeList != null) {
                        // Selects the first answer type whose EalId matches the saved one; no
                        // match clears the selection.
                        AnswerTypeList.SelectedItem = AnswerTypeList.Where(x => x.EalId == AdditionalDetailsLibraryResponse.EalIdAnswerType).FirstOrDefault();
                    }
                }
            }
        }

        private async Task GetAnwerTypes(CancellationToken token) {
            // Starts as an empty list, so a cancelled call yields an empty AnswerTypeList rather
            // than none. A null result keeps the previous list.
            var result = new List<EnvironmentalManagerAttributeLookup>();
            AddIsBusy();
            try {
                result = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(
                            new List<EnvironmentAttributeLookup> { EnvironmentAttributeLookup.AnswerType}, token);
            } catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            if (result != null)
            {
                AnswerTypeList = new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, result);
            }

            if (AnswerTypeList != null)  {
                AnswerTypeList.OnSelectedItemChanged += OnAnswerTypeChanged;
            }
        }

        /// <summary>
        /// on Answer Type changed
        /// </summary>
        private void OnAnswerTypeChanged(EnvironmentalManagerAttributeLookup obj) {
            // Copies the chosen type's id and name into the entry. A cleared selection leaves the
            // entry's values unchanged.
            if (AnswerTypeList.SelectedItem != null)  {
                if (AdditionalDetailsLibraryResponse != null)
                {
                    AdditionalDetailsLibraryResponse.EalIdAnswerType = AnswerTypeList.SelectedItem.EalId;
                    AdditionalDetailsLibraryResponse.AnswerTypeName = AnswerTypeList.SelectedItem != null ? AnswerTypeList.SelectedItem.Name : null;
                }
            }
        }


        private bool CanSaveAdditionalDetail() {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Invalid input does nothing and shows no message. The save runs without being awaited;
        /// its busy count blocks closing.
        /// </summary>
        private void SaveAdditionalDetail() {
            if (Validate()) {
                _ = SaveAdditionalDetailAsync();
            }
        }

        private void Map() {
            if (EventsList != null) {
                // Sends only the active events to the map dialog. The selections come back through
                // the messenger registration made in the constructor.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapEventsWithAdditionalDetailDialog(NavigationContext, EventsList.Where(x => x.EamIsActive).ToList());
            }
        }

        private bool CanUnMap() {
            return EventsList != null && EventsList.SelectedItem != null;
        }
        private void UnMap() {
            // Checked again because the command can run without a fresh CanExecute query.
            if (CanUnMap()) {
                EventsList.SelectedItem.EamIsActive = false;
                RaiseCommandChanges();
            }
        }

        private void RaiseUnMapCommandChanges(EnvironmentLogbookDischargeEventViewModel obj) {
            RaiseCommandChanges();
        }

        private async Task SaveAdditionalDetailAsync() {
            DataServices.Shared.Contracts.UpdateResponse<EnvironmentAdditionalDetailsLibraryResponse>
                response = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if(AdditionalDetailsLibraryResponse != null && AdditionalDetailsLibraryResponse.Entity != null) {
                AddIsBusy();
                try {
                    // Keeps events that already exist (non-blank EamId) or are active. For
                    // example, a saved mapping that was unmapped (EamId set, inactive) is sent,
                    // while a new event added and then unmapped (no EamId) is dropped. If none
                    // qualify, the entry's EventList stays as loaded.
                    if(EventsList != null && EventsList.Any(x => !string.IsNullOrWhiteSpace(x.EamId) || x.EamIsActive)) {
                        AdditionalDetailsLibraryResponse.Entity.EventList = new List<EnvironmentLogbookDischargeEvent>();
                        AdditionalDetailsLibraryResponse.Entity.EventList.AddRange(EventsList.Where(x => !string.IsNullOrWhiteSpace(x.EamId) || x.EamIsActive).Select(y => y.Entity).ToList());
                    }
                    response = await VMService.DataService.MaintainerService.SaveEnvironmentAdditionalDetailLibraryResponse(AdditionalDetailsLibraryResponse.Entity, true, token);

                } catch(OperationCanceledException) { } finally { RemoveIsBusy(); }

                // A null response, including after cancellation, keeps the dialog open with no
                // message. On success the library and ORB maintainer lists are told to refresh
                // before the dialog closes.
                if(response != null) {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Additional detail saved successfully.");
                    Messenger.Default.Send(true, "RefreshAdditinalDetailLibraryToken");
                    Messenger.Default.Send(true, "RefreshORBMaintainerListToken");
                    CloseAfterSave();
                }
            }
        }

        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e) {
            RaiseCommandChanges();
        }

        private void AddItemsToEventsList(List<EnvironmentLogbookDischargeEvent> selectedItemsList) {
            if (selectedItemsList != null && selectedItemsList.Any()) {
                foreach (var item in selectedItemsList) {
                    // Every incoming event is marked active. There is no check against rows
                    // already in the list, so picking an event again adds a second row.
                    var eventOBj = new EnvironmentLogbookDischargeEventViewModel(item, NavigationContext, true);
                    eventOBj.EamIsActive = true;
                    // When EventsList is null, as after Cleanup, the items are dropped.
                    EventsList?.Add(eventOBj);
                }
            }
        }

        private void OnEventsListChnaged(object sender, NotifyCollectionChangedEventArgs e) {
            RaiseCommandChanges();
        }

        public override void Cleanup() {
            // Unregisters first so no message reaches the list while it is being cleaned up. Child
            // objects are then cleaned and cleared, and the cached commands are dropped so they
            // are rebuilt on the next read.
            Messenger.Default.Unregister<List<EnvironmentLogbookDischargeEvent>>(this, "MapEventsWithAdditionalDetail", AddItemsToEventsList);
            if (AdditionalDetailsLibraryResponse != null) {
                AdditionalDetailsLibraryResponse.Cleanup();
                AdditionalDetailsLibraryResponse = null;
            }
            if (AnswerTypeList != null) {
                AnswerTypeList.Cleanup();
                AnswerTypeList = null;
            }
            if (EventsList != null) {
                EventsList.Cleanup();
                EventsList = null;
            }

            _saveAdditionalDetailCommand = null;
            _mapCommand = null;
            _unmapCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
