/*
 * Drives a dialog that adds or edits one freight record of a purchase order, with flight itinerary
 * rows that apply only when a particular transport mode id is chosen. RefreshAsync reads the
 * company, order, header and detail ids from a parameter dictionary. It then loads the transport
 * mode lookup and, in edit mode, the existing freight entity and its flights, both at once under
 * one cancellation token. The freight view model and the flight collection report changes through
 * RaiseCommandChanges, which re-evaluates whether Save may run. Save validates, merges date and
 * time values, attaches new flights, persists the entity, clears dirty flags, broadcasts an
 * order-updated message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails
{
    public class FreightDetailsAddEditNavigationViewModel : BaseNavigationViewModel
    {
        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Comes from the "FreightHeaderId" entry and is copied onto OfhId just before each save.
        /// </summary>
        private string _freighHeaderId;
        /// <summary>
        /// Used only when _isEdit is true, to fetch the existing freight entity.
        /// </summary>
        private string _freightDetailId;
        /// <summary>
        /// Set from the "IsEdit" entry; switches the title and enables loading of an existing
        /// record.
        /// </summary>
        private bool _isEdit = false;
        private bool _isFlightDetailsVisible;
        private OrderFreightEntityDetailsViewModel _orderFreightDetails;
        private FlightListCollectionViewModel _flightDetails;
        private List<Lookup> _transportModeList;
        private RelayCommand _saveCommand;
        private RelayCommand _transportModeChangedCommand;

        public bool IsFlightDetailsVisible
        {
            get => _isFlightDetailsVisible;
            set => Set(() => IsFlightDetailsVisible, ref _isFlightDetailsVisible, value);
        }
        public OrderFreightEntityDetailsViewModel OrderFreightDetails
        {
            get => _orderFreightDetails;
            set => Set(() => OrderFreightDetails, ref _orderFreightDetails, value);
        }
        public FlightListCollectionViewModel FlightDetails
        {
            get => _flightDetails;
            set => Set(() => FlightDetails, ref _flightDetails, value);
        }
        public List<Lookup> TransportModeList
        {
            get => _transportModeList;
            set => Set(() => TransportModeList, ref _transportModeList, value);
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first use. CanSave is re-queried only when RaiseCommandChanges calls
                // RaiseCanExecuteChanged, so every change that affects dirty state has to reach
                // that method.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand TransportModeChangedCommand
        {
            get
            {
                // Invokes SetFlightTabVisibility with no parameter.
                return _transportModeChangedCommand ?? (_transportModeChangedCommand = new RelayCommand(SetFlightTabVisibility));
            }
        }

        public FreightDetailsAddEditNavigationViewModel()
            : base("Add Freight Details", "Add Freight Details", new ResourceIcon("PlusGeometry"))
        {
            // Design time only: shows the flight section so it appears in the designer.
            if (IsInDesignMode)
            {
                IsFlightDetailsVisible = true;
            }

            // Detached again in Cleanup.
            Closed += OnClosed;
        }

        private bool CanSave()
        {
            // Save is enabled when this view model or the freight view model is dirty, or, for the
            // flight mode id, when at least one flight row is dirty. Editing only a flight time
            // enables Save under that mode; the same edit under another mode does not unless
            // something else is dirty.
            return IsDirty || OrderFreightDetails?.IsDirty == true ||
               (OrderFreightDetails?.TmdId == "GLAS00000001" && FlightDetails?.Any() == true && FlightDetails.Where(flight => flight.IsDirty).Any());
        }
        private async void Save()
        {
            // On failure nothing is changed and the dialog stays open; Validate may already have
            // shown an alert.
            if (Validate())
            {
                AddIsBusy();

                // Completing Flight Itinerary Details Date & Time into one DateTime DB Column
                foreach (OrderFlightEntityDetailsViewModel item in FlightDetails)
                {
                    // Keeps the calendar day of DepartureDate and the hour and minute of
                    // DepartureTime, with seconds forced to zero; a time of 14:35:50 is stored as
                    // 14:35:00 on the chosen day.
                    item.OfdDateDep = new DateTime(item.DepartureDate.Value.Year, item.DepartureDate.Value.Month, item.DepartureDate.Value.Day, item.DepartureTime.Value.Hour, item.DepartureTime.Value.Minute, 0);
                    item.OfdDateArv = new DateTime(item.ArrivalDate.Value.Year, item.ArrivalDate.Value.Month, item.ArrivalDate.Value.Day, item.ArrivalTime.Value.Hour, item.ArrivalTime.Value.Minute, 0);
                }

                if (OrderFreightDetails?.Entity != null)
                {
                    // new flights 
                    if (OrderFreightDetails.Entity.OrderFlightDetails == null)
                    {
                        OrderFreightDetails.Entity.OrderFlightDetails = new List<OrderFlightEntityDetails>();
                    }

                    if (FlightDetails != null)
                    {
                        // Only flights without an OfdId are appended. Loaded flights wrap the same
                        // entity objects that are already in this list, so appending them would
                        // duplicate them.
                        OrderFreightDetails.Entity.OrderFlightDetails.AddRange(FlightDetails.Where(x => x.OfdId == null).Select(x => x.Entity));
                    }
                }

                // Links the freight detail to its header before it is persisted.
                OrderFreightDetails.OfhId = _freighHeaderId;
                // On failure the busy state is removed and the exception rethrown with dirty flags
                // still set. Because Save is async void, the exception surfaces on the
                // synchronization context rather than to an awaiting caller.
                try
                {
                    await OrderFreightDetails.Save();
                }
                catch
                {
                    RemoveIsBusy();
                    throw;
                }
                // Dirty flags are cleared only after a successful save, which turns CanSave false.
                OrderFreightDetails.ClearIsDirty();

                // Clearing Flights Modified Flags
                if (FlightDetails != null && FlightDetails.Any())
                {
                    foreach (OrderFlightEntityDetailsViewModel flightDetails in FlightDetails)
                    {
                        flightDetails.ClearIsDirty();
                    }
                }

                ClearIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // Carries only the company id and order number, enough to identify the updated
                // purchase order to message recipients.
                var entity = new PurchorderEntity()
                {
                    CoyId = _accountingCompanyId,
                    OrdOrderNo = _orderNumber
                };
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(entity, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));

                RemoveIsBusy();
                // Busy state is removed first because CanClose refuses while IsBusy is set.
                CloseAfterSave();
            }
        }
        /// <summary>
        /// Handles the flight collection's removal event. A saved flight, one with a non-blank
        /// OfdId, is moved from the entity's list into RemovedFlightDetailsTracker. An unsaved
        /// flight only has its dirty flag cleared. Either way this view model becomes dirty so Save
        /// stays enabled.
        /// </summary>
        private void RemoveSelectedFlight(OrderFlightEntityDetailsViewModel selectedFlightDetails)
        {
            // The tracker is created once and kept across removals, so it holds every saved
            // flight removed in this session.
            if (OrderFreightDetails.Entity.RemovedFlightDetailsTracker == null)
            {
                OrderFreightDetails.Entity.RemovedFlightDetailsTracker = new List<OrderFlightEntityDetails>();
            }

            if (selectedFlightDetails != null)
            {

                if (OrderFreightDetails?.Entity != null)
                {
                    if (!string.IsNullOrWhiteSpace(selectedFlightDetails.OfdId))
                    {
                        if (OrderFreightDetails.Entity.OrderFlightDetails != null && OrderFreightDetails.Entity.OrderFlightDetails.Any())
                        {
                            // Marked for deletion and removed from Entity's collection
                            OrderFreightDetails.Entity.RemovedFlightDetailsTracker.Add(selectedFlightDetails.Entity);
                            // Removing it here keeps the flight out of the entity's live list,
                            // while the tracker still holds it.
                            OrderFreightDetails.Entity.OrderFlightDetails.Remove(selectedFlightDetails.Entity);
                        }
                    }
                }

                // clear is dirty FlightInfo and set FreightHeader component is dirty...
                selectedFlightDetails.ClearIsDirty();
                // Marks this view model dirty so CanSave stays true after the removed row's own
                // flag has been cleared.
                AddIsDirty();
            }

            // Runs even when no flight was passed, so the Save state is always refreshed.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Replaces the lookup with the service result. If the call is cancelled, the list is left
        /// empty after the Clear above.
        /// </summary>
        private async Task GetTransportList(CancellationToken token)
        {
            if (TransportModeList == null)
            {
                TransportModeList = new List<Lookup>();
            }
            TransportModeList.Clear();

            try
            {
                // Assigning through the setter raises change notification, which the in-place
                // Clear on the List does not.
                TransportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(token);
            }
            catch (OperationCanceledException) { }
        }
        private async Task GetFreightDetails(CancellationToken token)
        {
            // In add mode nothing is fetched and the blank view model from Initialise stays in
            // place.
            if (_isEdit && !string.IsNullOrWhiteSpace(_freightDetailId))
            {
                OrderFreightEntityDetails entity = new OrderFreightEntityDetails();
                try
                {
                    // If this is cancelled, the blank entity created above remains and is still
                    // wrapped below.
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetFreightOrderEntityDetails(_freightDetailId, token);
                }
                catch (OperationCanceledException) { }

                if (entity != null)
                {
                    OrderFreightDetails = new OrderFreightEntityDetailsViewModel(entity, NavigationContext);
                    OrderFreightDetails.RaiseCommandChange += RaiseCommandChanges;
                    if (entity.OrderFlightDetails != null && entity.OrderFlightDetails.Any())
                    {
                        foreach (OrderFlightEntityDetails itineraryEntity in entity.OrderFlightDetails)
                        {
                            // Each row wraps the same entity instance held in
                            // entity.OrderFlightDetails, which Save relies on when it appends only
                            // flights lacking an OfdId.
                            FlightDetails.Add(new OrderFlightEntityDetailsViewModel(itineraryEntity, NavigationContext));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Choosing the flight mode id shows the section. Any other mode asks for confirmation if
        /// the section is visible and holds rows, and hides it directly if it is visible but empty.
        /// Nothing happens while TransportModeList is null, as after Cleanup.
        /// </summary>
        public void SetFlightTabVisibility()
        {
            if (TransportModeList != null)
            {
                if (OrderFreightDetails != null && !string.IsNullOrWhiteSpace(OrderFreightDetails.TmdId) && OrderFreightDetails.TmdId == "GLAS00000001")
                {
                    IsFlightDetailsVisible = true;
                }
                else
                {
                    if (IsFlightDetailsVisible && FlightDetails != null && FlightDetails.Any())
                    {
                        // The visibility change is deferred to ConfirmRemoveFlightDetails, which
                        // receives the user's answer.
                        VMService.DialogService.Confirm("Are you sure you want to change transport mode, All flight itinerary details will be deleted?", ConfirmRemoveFlightDetails);
                    }
                    else if (IsFlightDetailsVisible && (FlightDetails == null || !FlightDetails.Any()))
                    {
                        IsFlightDetailsVisible = false;
                    }
                }
            }
        }
        private void ConfirmRemoveFlightDetails(bool? confirm)
        {
            // Only an explicit true deletes the flights. False or null, from a dismissed dialog,
            // puts the flight mode id back instead.
            if (confirm == true)
            {
                AddIsBusy();
                IsFlightDetailsVisible = false;
                // Entity-side work happens only when the entity's flight list has items. Only rows
                // with an OfdId go to the tracker, but the whole entity list is cleared, unsaved
                // flights included.
                if (OrderFreightDetails?.Entity != null && OrderFreightDetails.Entity.OrderFlightDetails != null && OrderFreightDetails.Entity.OrderFlightDetails.Any())
                {
                    // Moves all the items to orderFlightDetailRemovedTracker and deletes from the main collection
                    var toBeDeleted = FlightDetails.Where(x => x.OfdId != null).ToList();
                    if (OrderFreightDetails.Entity.RemovedFlightDetailsTracker == null)
                    {
                        OrderFreightDetails.Entity.RemovedFlightDetailsTracker = new List<OrderFlightEntityDetails>();
                    }
                    foreach (OrderFlightEntityDetailsViewModel item in toBeDeleted)
                    {
                        OrderFreightDetails.Entity.RemovedFlightDetailsTracker.Add(item.Entity);
                    }

                    OrderFreightDetails.Entity.OrderFlightDetails.Clear();
                }

                // Clear the viewmodels collection
                if (FlightDetails != null && FlightDetails.Any())
                {
                    // Item cleanup runs before the collection is emptied so each row view model is
                    // still reachable while it is cleaned up.
                    FlightDetails.CleanupItems();
                    FlightDetails.Clear();
                    FlightDetails.Cleanup();
                }

                RemoveIsBusy();
            }
            else
            {
                // dont remove flights details
                OrderFreightDetails.TmdId = "GLAS00000001";
            }
        }

        /// <summary>
        /// The freight view model is always validated. Flight rows are checked only for the flight
        /// mode id. The &amp;= form evaluates every row, so each one reports its own errors instead
        /// of stopping at the first failure. That mode with no rows shows an alert and fails. With
        /// no freight view model the result is true.
        /// </summary>
        public override bool Validate()
        {
            bool isRateGroupDetailsValid = true;

            bool isRateDetailsValid = true;

            if (OrderFreightDetails != null)
            {
                isRateGroupDetailsValid = OrderFreightDetails.Validate();
                if (OrderFreightDetails.TmdId == "GLAS00000001")
                {
                    if (FlightDetails != null && FlightDetails.Any())
                    {
                        foreach (OrderFlightEntityDetailsViewModel flightDetail in FlightDetails)
                        {
                            isRateDetailsValid &= flightDetail.Validate();
                        }
                    }
                    else
                    {
                        isRateDetailsValid = false;
                        VMService.DialogService.AlertOnUI(MessageType.Information, "At least one flight itinerary details is mandatory");
                    }
                }
            }

            return isRateGroupDetailsValid && isRateDetailsValid;
        }
        /// <summary>
        /// Creates blank view models and wires their events. GetFreightDetails adds rows to the
        /// FlightDetails created here, so it depends on this having run first.
        /// </summary>
        protected override void Initialise()
        {
            TransportModeList = new List<Lookup>();

            OrderFreightDetails = new OrderFreightEntityDetailsViewModel(NavigationContext);
            OrderFreightDetails.RaiseCommandChange += RaiseCommandChanges;

            FlightDetails = new FlightListCollectionViewModel(NavigationContext);
            FlightDetails.RemoveSelectedFlight += RemoveSelectedFlight;
            FlightDetails.RaiseCommandChange += RaiseCommandChanges;
        }
        public override void RaiseCommandChanges()
        {
            // Reading SaveCommand creates the command if it does not exist yet.
            SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The dictionary must contain all five keys, or the indexer throws KeyNotFoundException. A
        /// parameter that is not a dictionary keeps the previously stored ids.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> input)
            {
                _accountingCompanyId = input["CoyId"].ToString();
                _orderNumber = input["OrderNumber"].ToString();
                _freighHeaderId = input["FreightHeaderId"].ToString();
                _freightDetailId = input["FreightDetailId"].ToString();
                _isEdit = (bool)input["IsEdit"];
            }

            AddIsBusy();

            // Releases the previous token before creating a new one, which both loads share.
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();
            // Both loads run concurrently, and busy state is held until both finish.
            await Task.WhenAll(GetTransportList(cancelToken), GetFreightDetails(cancelToken));

            RemoveIsBusy();

            // Runs after loading so the Save state reflects the loaded data.
            RaiseCommandChanges();

            if (_isEdit)
            {
                Title = "Edit Freight Details";
                Description = "Edit Freight Details";
            }
        }
        public override bool CanClose()
        {
            // Blocks closing while a load or save is in progress.
            return !IsBusy;
        }
        /// <summary>
        /// Clears the freight, flight and own dirty flags when the dialog closes, whether or not it
        /// was saved.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            OrderFreightDetails?.ClearIsDirty();

            if (FlightDetails != null && FlightDetails.Any())
            {
                foreach (OrderFlightEntityDetailsViewModel item in FlightDetails)
                {
                    item.ClearIsDirty();
                }
            }

            ClearIsDirty();
        }
        /// <summary>
        /// Handlers are detached before the collections are emptied, so events raised during
        /// teardown do not reach this view model. Properties are set to null, which makes
        /// SetFlightTabVisibility and Validate skip their work afterwards. The base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (FlightDetails != null)
            {
                FlightDetails.RemoveSelectedFlight -= RemoveSelectedFlight;
                FlightDetails.RaiseCommandChange -= RaiseCommandChanges;

                if (FlightDetails.Any())
                {
                    foreach (OrderFlightEntityDetailsViewModel item in FlightDetails)
                    {
                        item.Cleanup();
                    }
                }
                FlightDetails.Clear();
                FlightDetails.Cleanup();
                FlightDetails = null;
            }

            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }

            if (OrderFreightDetails != null)
            {
                OrderFreightDetails.RaiseCommandChange -= RaiseCommandChanges;
                OrderFreightDetails.Cleanup();
                OrderFreightDetails = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_transportModeChangedCommand != null)
            {
                _transportModeChangedCommand = null;
            }

            Closed -= OnClosed;

            base.Cleanup();
        }
    }
}
