/*
 * Runs a dialog in which the user picks discharge events, filtered by logbook type, and sends the
 * picked event entities over the messenger. RefreshAsync takes the caller's list of already-picked
 * events as SelectedList, builds the event collection with a selection callback and loads the
 * logbook-type lookup. Choosing a logbook type reloads the collection for that type. SelectedList,
 * kept in step by RaiseMapCommandChanges, carries picks across reloads. The map command reads
 * SelectedList, not the rows on screen.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class MapEventsWithAdditionalDetailDialogViewModel : BaseNavigationViewModel
    {
        #region Public Properties
        /// <summary>
        /// Holds the caller's own list object, because the as cast in RefreshAsync does not copy
        /// it. Adds and removes made by AddItemToSelectedList are therefore visible to the caller
        /// too.
        /// </summary>
        public List<EnvironmentLogbookDischargeEventViewModel> SelectedList;
        #endregion

        #region Private Members

        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _logBookTypeList;
        private MappedEventsAdditionalDetailsEntityCollection _eventsCollection;
        private RelayCommand _mapEventsCommand;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> LogBookTypeList
        {
            get => _logBookTypeList;
            set => Set(() => LogBookTypeList, ref _logBookTypeList, value);
        }

        public MappedEventsAdditionalDetailsEntityCollection EventsCollection
        {
            get => _eventsCollection;
            set => Set(() => EventsCollection, ref _eventsCollection, value);
        }

        public RelayCommand MapEventsCommand
        {
            get
            {
                return _mapEventsCommand
                  ?? (_mapEventsCommand = new RelayCommand(MapEvents, CanMapEvents));
            }
        }
        #endregion

        #region Constructor
        public MapEventsWithAdditionalDetailDialogViewModel() : base("Map Events", "Map Events")
        {
            // Sample rows are filled on every construction, not only in design mode. RefreshAsync
            // replaces this collection with a real one.
            EventsCollection = new MappedEventsAdditionalDetailsEntityCollection(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
            {
                new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    DischargeEventName = "Loading of Oil Cargo",
                    LogbookTypeName = "ORB Part B"
                },
                new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    DischargeEventName = "Unloading of Oil Cargo",
                    LogbookTypeName = "ORB Part B"
                },
                new EnvironmentLogbookDischargeEventViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    DischargeEventName = "Discharge of Dirty Ballast",
                    LogbookTypeName = "ORB Part B"
                }
            };
        }
        #endregion

        #region Command Methods
        public override async Task RefreshAsync(object parameter)
        {
            SelectedList = parameter as List<EnvironmentLogbookDischargeEventViewModel>;
            EventsCollection = new MappedEventsAdditionalDetailsEntityCollection(NavigationContext);
            // The collection gets an empty list when none was passed, so it never receives null.
            EventsCollection.SelectedList = SelectedList != null ? SelectedList : new List<EnvironmentLogbookDischargeEventViewModel>();
            // Selection changes in rows call back into RaiseMapCommandChanges, which updates
            // SelectedList before the command state is re-evaluated.
            EventsCollection.RaiseExternalCommandChanges = RaiseMapCommandChanges;
            EventsCollection.Refresh();
            // Cancels any lookup load left over from an earlier refresh before starting a new one
            // with a fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            await GetLogBookTypesAsync(token);
        }

        /// <summary>
        /// Closing is blocked while the logbook-type lookup loads, because AddIsBusy and
        /// RemoveIsBusy bracket that call.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        private async Task GetLogBookTypesAsync(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled load yields an empty LogBookTypeList rather
            // than leaving it null.
            List<EnvironmentalManagerAttributeLookup> result = new List<EnvironmentalManagerAttributeLookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup>() { EnvironmentAttributeLookup.TYPE_OF_DISCHARGE_EVENT }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                LogBookTypeList = new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, result);
            }
            if (LogBookTypeList != null)
            {
                LogBookTypeList.OnSelectedItemChanged += OnLogBookTypeChanged;
            }
        }

        private void OnLogBookTypeChanged(EnvironmentalManagerAttributeLookup selectedLogBook)
        {
            // A null selection is ignored, so the collection keeps its last logbook-type filter.
            // The current SelectedList is handed to the collection again before reloading, so
            // picks made under one type are passed along when another type is loaded.
            if (selectedLogBook != null)
            {
                EventsCollection.SelectedLogBookTypeId = selectedLogBook.EalId;
                EventsCollection.SelectedList = SelectedList;
                EventsCollection.Refresh();
            }
        }
        private bool CanMapEvents()
        {
            // Looks at SelectedList rather than EventsCollection, so picks on rows hidden by the
            // current logbook type still count.
            return SelectedList != null && SelectedList.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Sends the Entity of every picked event as a List&lt;EnvironmentLogbookDischargeEvent&gt;
        /// under the MapEventsWithAdditionalDetail token, then closes. Nothing happens when no
        /// event is picked.
        /// </summary>
        private void MapEvents()
        {
            if (SelectedList != null && SelectedList.Any(x => x.IsSelected))
            {
                List<EnvironmentLogbookDischargeEvent> selectedEvents = SelectedList.Where(x => x.IsSelected).Select(x => x.Entity).ToList();
                Messenger.Default.Send(selectedEvents, "MapEventsWithAdditionalDetail");
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Order matters here: SelectedList is updated first, so CanMapEvents sees the new
        /// selection when RaiseCanExecuteChanged runs.
        /// </summary>
        private void RaiseMapCommandChanges(EnvironmentLogbookDischargeEventViewModel itemSelected)
        {
            if (itemSelected != null)
            {
                AddItemToSelectedList(itemSelected);
            }
            if (MapEventsCommand != null)
            {
                MapEventsCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Matches by DischargeEventId rather than by reference, so a row rebuilt by a reload still
        /// finds its entry. For example, ticking event 7 adds it once, ticking it again adds
        /// nothing, and unticking removes the first entry with id 7.
        /// </summary>
        private void AddItemToSelectedList(EnvironmentLogbookDischargeEventViewModel itemSelected)
        {
            if (itemSelected != null && itemSelected.IsSelected)
            {
                if (SelectedList != null && !SelectedList.Any(x => x.DischargeEventId == itemSelected.DischargeEventId))
                {
                    SelectedList.Add(itemSelected);
                }
            }
            else
            {
                if (SelectedList != null && SelectedList.Any(x => x.DischargeEventId == itemSelected.DischargeEventId))
                {
                    SelectedList.Remove(SelectedList.Where(x => x.DischargeEventId == itemSelected.DischargeEventId).FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Disposes the collection and the lookup and drops the cached command, which is rebuilt on
        /// the next read of MapEventsCommand.
        /// </summary>
        public override void Cleanup()
        {
            if (EventsCollection != null)
            {
                EventsCollection.Cleanup();
                EventsCollection = null;
            }
            if (LogBookTypeList != null)
            {
                LogBookTypeList.Cleanup();
                LogBookTypeList = null;
            }
            _mapEventsCommand = null;
        }
        #endregion
    }
}
