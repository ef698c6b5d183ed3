/*
 * Drives a two-step pick-and-map dialog: RefreshAsync creates the event and mapped-detail
 * collections, wires the event selection, then loads the discharge-event-type lookups as logbook
 * types. Picking a logbook type reloads the events for its EalId, and picking an event empties the
 * mapped details and reloads them for that event's id. The save command is enabled only while an
 * event id is set and nothing is busy. A save that returns a response alerts, sends a refresh
 * message for the ORB maintainer list and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    /// <summary>
    /// The ORB maintainer's add pop-up: pick a logbook and one of its events, map additional
    /// details to the event and save the mapping.
    /// </summary>
    public class AddEditMappedAdditionalDetailsPopUpViewModel : BaseNavigationViewModel
    {
        #region Fields

        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _logBookTypeList;
        private MappedEventsAdditionalDetailsEntityCollection _eventsCollection;
        private MappedAdditionalDetailsEditableCollection _mappedAdditionalDetails;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The logbook types.
        /// </summary>
        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> LogBookTypeList
        {
            get => _logBookTypeList;
            set => Set(() => LogBookTypeList, ref _logBookTypeList, value);
        }

        /// <summary>
        /// The events of the selected logbook.
        /// </summary>
        public MappedEventsAdditionalDetailsEntityCollection EventsCollection
        {
            get => _eventsCollection;
            set => Set(() => EventsCollection, ref _eventsCollection, value);
        }

        /// <summary>
        /// The additional details mapped to the selected event.
        /// </summary>
        public MappedAdditionalDetailsEditableCollection MappedAdditionalDetails
        {
            get => _mappedAdditionalDetails;
            set => Set(() => MappedAdditionalDetails, ref _mappedAdditionalDetails, value);
        }

        /// <summary>
        /// Saves the event's mapping.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await SaveAsync(), CanSave));

        #endregion

        #region Constructor

        public AddEditMappedAdditionalDetailsPopUpViewModel() : base("Map Additional Details", "Map Additional Details")
        {
        }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // These collections are built before the lookup load because both selection handlers
            // use them without null checks; RaiseCommandChanges is handed to the mapped-details
            // collection as its callback.
            MappedAdditionalDetails = new MappedAdditionalDetailsEditableCollection(NavigationContext, RaiseCommandChanges);
            EventsCollection = new MappedEventsAdditionalDetailsEntityCollection(NavigationContext);
            EventsCollection.SelectedList = new List<EnvironmentLogbookDischargeEventViewModel>();
            ((System.ComponentModel.INotifyPropertyChanged)EventsCollection).PropertyChanged += (s, e) => { if (e.PropertyName == nameof(EventsCollection.SelectedItem)) OnEventChanged(EventsCollection.SelectedItem); };
            // Releases the earlier token before creating the one this load uses.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<EnvironmentalManagerAttributeLookup> result = null;
            AddIsBusy();
            try
            {
                // Only the TYPE_OF_DISCHARGE_EVENT lookup group is requested, and its rows become
                // the logbook types.
                result = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup>() { EnvironmentAttributeLookup.TYPE_OF_DISCHARGE_EVENT }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs whether the call returns, throws or is cancelled, so the busy count added
                // above is undone.
                RemoveIsBusy();
            }
            // After a cancelled load, result is still null, so LogBookTypeList keeps its previous
            // value and no handler is attached.
            if (result != null)
            {
                LogBookTypeList = new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, result);
                LogBookTypeList.OnSelectedItemChanged += OnLogBookTypeChanged;
            }
        }

        private void OnLogBookTypeChanged(EnvironmentalManagerAttributeLookup selectedLogBook)
        {
            // A cleared selection (null) leaves the events collection unchanged.
            if (selectedLogBook != null)
            {
                EventsCollection.SelectedLogBookTypeId = selectedLogBook.EalId;
                EventsCollection.Refresh();
            }
        }

        private void OnEventChanged(EnvironmentLogbookDischargeEventViewModel selectedEvent)
        {
            // The old event's details are cleared first, so switching events does not leave
            // another event's rows behind; with no event, EventId becomes null and CanSave turns
            // false.
            MappedAdditionalDetails.Clear();
            MappedAdditionalDetails.EventId = selectedEvent?.DischargeEventId;
            if (selectedEvent != null)
            {
                MappedAdditionalDetails.Request = new EnvironmentAdditionalDetailEventMappingRequest() { EntId = selectedEvent.DischargeEventId };
                MappedAdditionalDetails.Refresh();
            }
            // Runs for a null selection too, so the save button follows the new EventId.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
        }

        private bool CanSave()
        {
            // Example: an event picked and the view idle gives true; a cleared selection (EventId
            // null) or a load in progress gives false.
            return !IsBusy && MappedAdditionalDetails != null && !string.IsNullOrEmpty(MappedAdditionalDetails.EventId);
        }

        private async Task SaveAsync()
        {
            // Every row now in the mapped collection is sent, each stamped with the selected
            // event's id.
            List<EnvironmentAdditionalDetailEventMappingResponse> request = MappedAdditionalDetails.Select(x => x.Entity).ToList();
            request.ForEach(x => x.EntId = MappedAdditionalDetails.EventId);
            object response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.SaveEnvironmentAdditionalDetailEventMapping(request, true, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled save leaves response null, so no alert is shown and the pop-up stays
            // open.
            if (response != null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Additional details mapped successfully.");
                // Messenger recipients registered for this token receive true.
                Messenger.Default.Send(true, "RefreshORBMaintainerListToken");
                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            // Each collection is cleaned and then nulled, and the command is dropped, before the
            // base cleanup runs.
            MappedAdditionalDetails?.Cleanup();
            MappedAdditionalDetails = null;
            EventsCollection?.Cleanup();
            EventsCollection = null;
            LogBookTypeList?.Cleanup();
            LogBookTypeList = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
