/*
 * Runs a dialog that adds, views or edits one crew travel record shared by the passengers in a
 * travel parameter. Refresh reads the navigation parameters and loads the status, travel cell and
 * currency lookups and the vessel configuration. It then loads an existing record, overlaying
 * booked flight data for Fly2c records, or builds a new one with defaults, and wraps it in
 * TravelDetails. Choosing a travel cell loads that cell's users and picks a person in charge,
 * while the user lookups and currency selection write their choices back into TravelDetails. Save
 * copies the shared details into one record per passenger, sends them in a single call, broadcasts
 * change messages and closes; Cleanup releases the lists and child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using CrewTravelDetailMain = EvraTo.Contracts.DtoClasses.CrewTravelDetailMain;
using CrewTravelSegment = EvraTo.Contracts.DtoClasses.CrewTravelDetailMainTypes.CrewTravelSegment;
using EnumMetadataExtensions = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// Dialog view model whose state is filled by Refresh from a parameter dictionary and written
    /// back to the data service by the Save command.
    /// </summary>
    public class AddEditTravelDialogViewModel : BaseNavigationViewModel
    {
        #region private members
        /// <summary>
        /// Callback taken from the "Action" parameter; it runs only after a successful save, before
        /// the dialog closes.
        /// </summary>
        private Action _refreshAfterSave;
        /// <summary>
        /// Taken from the "TravelId" parameter. A non-blank value makes Refresh load an existing
        /// record and retitle the dialog; null or blank makes it build a new record.
        /// </summary>
        private string _travelId;
        private CrewTravelDetailMainViewModel _travelDetails;
        private bool _isOpenedFromTravelTab;
        /// <summary>
        /// Holds the passenger list, lineup id, vessel id and planned arrival date that drive
        /// defaults and the per-passenger records built by Save.
        /// </summary>
        private CrewTravelParameter _travelAdditionalDetails;
        private List<DataServices.Shared.Contracts.Common.Lookup> _travelStatusList;
        /// <summary>
        /// Set from the "IsInViewMode" parameter; when true the title becomes "View Travel Details"
        /// and CanEditDates stays false.
        /// </summary>
        private bool _canViewTravel;
        /// <summary>
        /// True only for a record that is not a Fly2c booking and is not opened in view mode.
        /// </summary>
        private bool _canEditDates;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _currencyList;
        /// <summary>
        /// Currency of the actual travel cost; its setter also copies the identifier into
        /// TravelDetails.CurId.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTravelCostCurrency;
        /// <summary>
        /// Set by Refresh to the group currency when that code is in CurrencyList; nothing else
        /// here assigns it.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTargetTravelCostCurrency;
        private UserLookupControlViewModel _userLookup;
        private UserLookupControlViewModel _approvedByUserLookup;
        /// <summary>
        /// Crew pool cells returned for the current user's access, refilled in place by
        /// GetTravelCellAsync.
        /// </summary>
        private List<CrewPoolDetailsAPI> _travelCellList;
        private CrewPoolDetailsAPI _selectedTravelCell;
        /// <summary>
        /// Users mapped to the selected cell, shown as Identifier = user id and Description =
        /// display name.
        /// </summary>
        private SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup> _travelCellMappedUsersList;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedTravelCellMappedUser;
        /// <summary>
        /// Planning configuration of the vessel in TravelAdditionalDetails; it supplies the default
        /// cell and the default person in charge for new records.
        /// </summary>
        private VesselConfigurationDetailsResponseViewModel _vesselConfigurationDetails;
        private RelayCommand _saveCommand;
        #endregion

        #region constructor
        /// <summary>
        /// Starts with the "Add Travel Details" title; Refresh replaces the title once it knows
        /// whether a record id was passed.
        /// </summary>
        public AddEditTravelDialogViewModel()
            : base("Add Travel Details", "Add Travel Details", null)
        {
            this.ShowTransparentBackground = true;

            if (this.IsInDesignMode)
            {

            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Loads the target travel cost for one service and stores it on TravelDetails, choosing
        /// the on-signer or off-signer cost from TravelDetails.IsCrewOnSigner. Refresh calls it
        /// only for new records, after IsCrewOnSigner has been set.
        /// </summary>
        private async Task GetTravelTargetCost(string serviceId, CancellationToken token)
        {
            // Stays null when serviceId is blank or the call is cancelled, which sends control to
            // the last branch that clears both target costs.
            List<EvraTo.Framework.Common.Model.Crew.CrewServiceAdditionalDetailsResponse> crewServiceDetails = null;
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                this.AddIsBusy();

                try
                {
                    crewServiceDetails = await VMService.DataService.CrewPlanningAPI.GetAdditionalServiceDetails(
                    new EvraTo.Framework.Common.Model.Crew.CrewServiceAdditionalDetailsRequest() { ServiceIds = new List<string>() { serviceId } }, token);
                }
                catch (OperationCanceledException)
                {
                    //the cancelation token was canceled somewhere else by design. We do not need to do anything here
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            // Only one of the two target costs is filled; e.g. for an on-signer the matching
            // entry's SignOnTravelTargetCost goes to OnSignerTargetCost and OffSignerTargetCost is
            // left as it was.
            if (this.TravelDetails != null && this.TravelDetails.IsCrewOnSigner &&
                crewServiceDetails != null && crewServiceDetails.Any())
            {
                // The lookup is by ServiceId, so a response that holds no entry for this service
                // yields the default value rather than an error.
                this.TravelDetails.OnSignerTargetCost = crewServiceDetails.Where(x => x.ServiceId == serviceId).Select(x => x.SignOnTravelTargetCost).FirstOrDefault();
            }
            else if (this.TravelDetails != null && !this.TravelDetails.IsCrewOnSigner &&
                crewServiceDetails != null && crewServiceDetails.Any())
            {
                this.TravelDetails.OffSignerTargetCost = crewServiceDetails.Where(x => x.ServiceId == serviceId).Select(x => x.SignOffTravelTargetCost).FirstOrDefault();
            }
            else
            {
                // Reached when no details came back, so neither target cost keeps a value from an
                // earlier load.
                this.TravelDetails.OnSignerTargetCost = null;
                this.TravelDetails.OffSignerTargetCost = null;
            }
        }

        /// <summary>
        /// Callback of UserLookup; it maps the selection to TriResponsibleForTravel, storing null
        /// when the selection is cleared or carries no user id.
        /// </summary>
        private void OnUserLookUpSelectedItemChanged(BaseScrollItem<UserSearchResponse> item)
        {
            if (this.TravelDetails != null)
            {
                this.TravelDetails.TriResponsibleForTravel = item == null || item.Entity == null || string.IsNullOrWhiteSpace(item.Entity.UserId)
                    ? null
                    : item.Entity.UserId;
            }
        }

        /// <summary>
        /// Callback of ApprovedByUserLookup; it fills TravelApprovedBy by the same rule as the
        /// responsible user.
        /// </summary>
        private void OnApprovedByUserLookUpSelectedItemChanged(BaseScrollItem<UserSearchResponse> item)
        {
            if (this.TravelDetails != null)
            {
                this.TravelDetails.TravelApprovedBy = item == null || item.Entity == null || string.IsNullOrWhiteSpace(item.Entity.UserId)
                        ? null
                        : item.Entity.UserId;
            }
        }
        #endregion

        #region commands Methods

        /// <summary>
        /// The save button is enabled when the navigation context is dirty or the record is new.
        /// OnTravelDetailsPropertyChanged re-evaluates this through RaiseCommandChanges.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) || (TravelDetails != null && TravelDetails.IsNew);
        }

        /// <summary>
        /// Validates TravelDetails and builds one CrewTravelDetailMain per passenger, all with the
        /// same travel id, dates, provider and segments but each with its own crew id, service id
        /// and travel type. It saves them in one call and reports the save and notification
        /// results.
        /// </summary>
        private async void Save()
        {
            if (null != TravelDetails)
            {
                // Validation rules are created right before Validate so they reflect the current
                // field values.
                TravelDetails.CreateValidations();
            }
            var validationResult = TravelDetails.Validate();

            if (validationResult)
            {
                // A booking reference requires flight details; e.g. a filled reference with blank
                // flight details shows the alert and returns before the busy indicator is added.
                if (string.IsNullOrWhiteSpace(TravelDetails.FlightDetails) &&
                    !string.IsNullOrWhiteSpace(TravelDetails.TravelBookingReference))
                {
                    VMService.DialogService.Alert("Flight details are mandatory. Please add to proceed further.");
                    return;
                }

                this.AddIsBusy();

                // Any earlier operation's token is released and a new one is created for this
                // save.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                // With a null or empty passenger list this stays empty, so no service call is made
                // and only the busy indicator is removed.
                List<CrewTravelDetailMain> travelDetailListToSave = new List<CrewTravelDetailMain>();
                if (TravelAdditionalDetails != null && TravelAdditionalDetails.PassengerList != null && TravelAdditionalDetails.PassengerList.Any())
                {
                    foreach (var crew in TravelAdditionalDetails.PassengerList)
                    {
                        // Each passenger gets a new request object, so segments and costs are
                        // never shared between the saved records.
                        CrewTravelDetailMain travelDetail = new CrewTravelDetailMain();
                        travelDetail.CrewTravelSegments = new List<CrewTravelSegment>();
                        travelDetail.CrewId = crew.CrewId;
                        if (this.TravelDetails != null && this.TravelDetails.Entity != null)
                        {
                            // When the loaded record already has a flight segment, its
                            // TravelSegmentId is reused so that segment is updated, and blank text
                            // is sent as null. When it has none, a new segment with a null id is
                            // added only if the flight text is non-blank.
                            if (this.TravelDetails.Entity.CrewTravelSegments != null &&
                                this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)).Any())
                            {
                                travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                {
                                    TravelId = this.TravelDetails.TravelId,
                                    TravelSegmentDetails = !string.IsNullOrWhiteSpace(this.TravelDetails.FlightDetails) ? this.TravelDetails.FlightDetails.Trim() : null,
                                    TravelSegmentId = this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)).Select(x => x.TravelSegmentId).FirstOrDefault(),
                                    TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)
                                });
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(this.TravelDetails.FlightDetails))
                                {
                                    travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                    {
                                        TravelId = this.TravelDetails.TravelId,
                                        TravelSegmentDetails = this.TravelDetails.FlightDetails.Trim(),
                                        TravelSegmentId = null,
                                        TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)
                                    });
                                }
                            }

                            // Accommodation follows the flight rule: reuse the existing segment
                            // id, or add a segment only when the hotel instructions are non-blank.
                            if (this.TravelDetails.Entity.CrewTravelSegments != null &&
                               this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Accomodation)).Any())
                            {
                                travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                {
                                    TravelId = this.TravelDetails.TravelId,
                                    TravelSegmentDetails = !string.IsNullOrWhiteSpace(this.TravelDetails.HotelInstructions) ? this.TravelDetails.HotelInstructions.Trim() : null,
                                    TravelSegmentId = this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Accomodation)).Select(x => x.TravelSegmentId).FirstOrDefault(),
                                    TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Accomodation)
                                });
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(this.TravelDetails.HotelInstructions))
                                {
                                    travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                    {
                                        TravelId = this.TravelDetails.TravelId,
                                        TravelSegmentDetails = this.TravelDetails.HotelInstructions.Trim(),
                                        TravelSegmentId = null,
                                        TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Accomodation)
                                    });
                                }
                            }

                            // Transfer follows the same rule, using TransferDetails as the segment
                            // text.
                            if (this.TravelDetails.Entity.CrewTravelSegments != null &&
                                this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Transfer)).Any())
                            {
                                travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                {
                                    TravelId = this.TravelDetails.TravelId,
                                    TravelSegmentDetails = !string.IsNullOrWhiteSpace(this.TravelDetails.TransferDetails) ? this.TravelDetails.TransferDetails.Trim() : null,
                                    TravelSegmentId = this.TravelDetails.Entity.CrewTravelSegments.Where(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Transfer)).Select(x => x.TravelSegmentId).FirstOrDefault(),
                                    TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Transfer)
                                });
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(this.TravelDetails.TransferDetails))
                                {
                                    travelDetail.CrewTravelSegments.Add(new CrewTravelSegment()
                                    {
                                        TravelId = this.TravelDetails.TravelId,
                                        TravelSegmentDetails = this.TravelDetails.TransferDetails.Trim(),
                                        TravelSegmentId = null,
                                        TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.Transfer)
                                    });
                                }
                            }
                        }
                        // Lineup comes from the parameter and the service id from the passenger,
                        // so each record is tied to that crew member's service.
                        travelDetail.LineupId = TravelAdditionalDetails.LineupId;
                        travelDetail.ServiceId = crew.CrewServiceId;
                        travelDetail.TravelBookingReference = this.TravelDetails.TravelBookingReference;
                        travelDetail.TravelFrom = this.TravelDetails.TravelFrom;
                        travelDetail.TravelId = this.TravelDetails.TravelId;
                        // The provider flags are checked in order VTravel, other, Fly2c; when none
                        // is set, TravelProvider and TravelProviderName stay unset on the request.
                        if (this.TravelDetails.IsVTRavelProvider)
                        {
                            travelDetail.TravelProvider = EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.VTravel);
                            travelDetail.TravelProviderName = this.TravelDetails.TravelProviderName;
                        }
                        else if (this.TravelDetails.IsExternalProvider)
                        {
                            travelDetail.TravelProvider = EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.Other);
                            travelDetail.TravelProviderName = this.TravelDetails.TravelProviderName;
                        }
                        else if (this.TravelDetails.IsFly2cProvider)
                        {
                            travelDetail.TravelProvider = EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.Fly2c);
                            travelDetail.TravelProviderName = this.TravelDetails.TravelProviderName;
                        }
                        travelDetail.TravelStatus = this.TravelDetails.TravelStatus;
                        travelDetail.TravelTo = this.TravelDetails.TravelTo;
                        // The passenger's CrewTypeId is converted to an int for TravelType, so it
                        // must be numeric or null.
                        travelDetail.TravelType = Convert.ToInt32(crew.CrewTypeId);
                        travelDetail.ArrivalDate = this.TravelDetails.ArrivalDate;
                        travelDetail.DepartureDate = this.TravelDetails.DepartureDate;
                        travelDetail.TriIsOkayToBoard = this.TravelDetails.TriIsOkayToBoard;
                        travelDetail.TriHasLoungeAccess = this.TravelDetails.TriHasLoungeAccess;
                        travelDetail.TriResponsibleForTravel = this.TravelDetails.TriResponsibleForTravel;
                        travelDetail.TravelApprovedBy = this.TravelDetails.TravelApprovedBy;
                        travelDetail.TriNumberOfFlights = this.TravelDetails.TriNumberOfFlights;
                        travelDetail.IsOfficeVisit = this.TravelDetails.IsOfficeVisit;
                        travelDetail.TravelCluster = this.TravelDetails.TravelCluster;
                        travelDetail.TravelPIC = this.TravelDetails.TravelPIC;

                        // Cost and currency are sent only together, with a chosen currency and a
                        // positive cost; e.g. a TriCost of 0 or null leaves both TriCost and CurId
                        // unset.
                        if (SelectedTravelCostCurrency != null && this.TravelDetails != null &&
                        !string.IsNullOrWhiteSpace(SelectedTravelCostCurrency.Identifier) &&
                        this.TravelDetails.TriCost.HasValue && this.TravelDetails.TriCost > 0)
                        {
                            travelDetail.TriCost = this.TravelDetails.TriCost;
                            travelDetail.CurId = SelectedTravelCostCurrency.Identifier;
                        }

                        // The passenger's CrewType text is compared with the cached description of
                        // the travel type, so each record carries only the target cost that
                        // matches its own type.
                        if (crew.CrewType == EnumMetadataExtensions.GetCachedDescription(TravelType.OnSigner))
                        {
                            travelDetail.OnSignerTargetCost = TravelDetails.OnSignerTargetCost;
                        }
                        else if (crew.CrewType == EnumMetadataExtensions.GetCachedDescription(TravelType.OffSigner))
                        {
                            travelDetail.OffSignerTargetCost = TravelDetails.OffSignerTargetCost;
                        }

                        travelDetail.ActualCostInUSD = TravelDetails.ActualCostInUSD;

                        travelDetailListToSave.Add(travelDetail);
                    }
                }

                // No save call is made for an empty list, so the busy indicator is simply removed
                // at the end.
                if (travelDetailListToSave != null && travelDetailListToSave.Any())
                {
                    UpdateAndNotifyResult travelSaveResult = null;
                    try
                    {
                        // All passenger records go in one request. A cancellation leaves the
                        // result null, which is then reported as a failed save.
                        travelSaveResult = await VMService.DataService.CrewingDataserviceAPI.SaveCrewTravelDetails(travelDetailListToSave, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }

                    // On success the dirty flags are cleared before the messages are sent, which
                    // turns the save command off again for a dialog that stays open.
                    if (travelSaveResult != null && travelSaveResult.IsDataSaved)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Travel Details saved successfully.");
                        if (NavigationContext != null)
                        {
                            NavigationContext.ClearIsDirty();
                            this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                        // The parent context id goes with the message so listeners can tell which
                        // parent screen the change belongs to.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CrewTravelDetailMainViewModel>(
                        TravelDetails, ChangeTypes.Saved, NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null));
                        if (!string.IsNullOrWhiteSpace(this.NavigationContext.ParentNavigationContext.ID))
                        {
                            // Sends the crew-travels checklist type key under a token built as
                            // "CheckListTypeDetailsUpdated" plus the parent id, so only that
                            // parent's checklist listeners receive it.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(EnumMetadataExtensions.GetCachedKey(MobilisationChecklistType.CrewTravels), "CheckListTypeDetailsUpdated" + this.NavigationContext.ParentNavigationContext.ID);
                        }
                        if (_refreshAfterSave != null)
                        {
                            _refreshAfterSave();
                        }
                        // Closes the dialog only after the callback has run.
                        this.CloseAfterSave();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Travel details could not be saved");
                    }

                    // A null IsNotificationSent means no email was attempted, so no message
                    // appears. True or false shows the email outcome, and this check runs after
                    // the save result whether the save succeeded or not.
                    bool isMailInitiated = travelSaveResult != null && travelSaveResult.IsNotificationSent != null;
                    if (isMailInitiated && travelSaveResult.IsNotificationSent.Value)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Travel notification email has been sent.");
                    }
                    else if (isMailInitiated && !travelSaveResult.IsNotificationSent.Value)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to sent travel notification email.");
                    }
                }

                // Paired with the AddIsBusy at the start of the valid path; the early return for
                // missing flight details happens before that call.
                this.RemoveIsBusy();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the record for _travelId into _travelDetail. It resets the field first, so a
        /// cancelled fetch or a null id leaves null rather than a record from an earlier load.
        /// </summary>
        private async Task FetchTravelDetailsAsync(CancellationToken token)
        {
            _travelDetail = null;
            if (_travelId != null)
            {
                this.AddIsBusy();

                try
                {
                    _travelDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewTravelDetailById(_travelId, token);
                }
                catch (OperationCanceledException)
                {
                    //the cancelation token was canceled somewhere else by design. We do not need to do anything here
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the travel status lookup under the crew travel status attribute key, leaving
        /// TravelStatusList null if the call is cancelled.
        /// </summary>
        private async Task FetchTravelStatusListAsync(CancellationToken token)
        {
            TravelStatusList = null;

            this.AddIsBusy();

            try
            {
                TravelStatusList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumMetadataExtensions.GetCachedKey(DataServices.Shared.Enumerations.Common.AttributeDefKeyName.CrewTravelStatus), token);
            }
            catch (OperationCanceledException)
            {
                //the cancelation token was canceled somewhere else by design. We do not need to do anything here
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Any property change on TravelDetails re-evaluates the save command.
        /// </summary>
        private void OnTravelDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// First Fly2c booking for the record being edited, or null; Refresh reads it right after
        /// FetchCrewFlightBookingDetailsAsync.
        /// </summary>
        private CrewFlightBookingDetails _crewFlightBookingDetails = null;

        /// <summary>
        /// Raw record loaded for _travelId; Refresh may overlay booking data on it before wrapping
        /// it in TravelDetails.
        /// </summary>
        private CrewTravelDetailMain _travelDetail = null;

        /// <summary>
        /// Fetches Fly2c bookings for the request and keeps only the first.
        /// </summary>
        private async Task FetchCrewFlightBookingDetailsAsync(CrewFlightBookingRequest request, CancellationToken token)
        {
            _crewFlightBookingDetails = null;
            this.AddIsBusy();

            try
            {
                var res = await VMService.DataService.CrewFly2cService.GetCrewFlightBookingDetailsAsync(request, token);
                // A null or empty response both give a null booking, which Refresh treats as "no
                // overlay".
                _crewFlightBookingDetails = (res ?? new List<CrewFlightBookingDetails>()).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
                //the cancelation token was canceled somewhere else by design. We do not need to do anything here
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Uses the loaded record's CurId when it has one, otherwise "USD". The result is null when
        /// CurrencyList is null or holds no matching identifier.
        /// </summary>
        private void SetSelectedTravelCostCurrency()
        {
            if (_travelDetail != null && !string.IsNullOrWhiteSpace(_travelDetail.CurId))
            {
                SelectedTravelCostCurrency = CurrencyList?.FirstOrDefault(x => x.Identifier == _travelDetail.CurId);
            }
            else
            {
                SelectedTravelCostCurrency = CurrencyList?.FirstOrDefault(x => x.Identifier == "USD");
            }
        }

        #region TravelCell

        /// <summary>
        /// Set returns true only when the cell actually changes, so choosing the same cell again
        /// neither rewrites TravelCluster nor reloads users.
        /// </summary>
        private async Task SetSelectedTravelCell(CrewPoolDetailsAPI value)
        {
            if (Set(() => SelectedTravelCell, ref _selectedTravelCell, value))
            {
                // The cell's CrewPoolId is stored as the record's travel cluster, or null when the
                // selection is cleared.
                TravelDetails.TravelCluster = value != null ? value.CrewPoolId : null;
                await GetCrewPoolMappedUserDetails();
            }
        }

        /// <summary>
        /// Rebuilds TravelCellMappedUsersList for the selected cell, then chooses the person in
        /// charge. With no cell selected the list is left empty and the selection is not touched.
        /// </summary>
        private async Task GetCrewPoolMappedUserDetails()
        {
            // A populated list is cleared in place, and only a null or empty list is replaced, so
            // a view bound to a populated list keeps the same instance.
            if (TravelCellMappedUsersList != null && TravelCellMappedUsersList.Any())
            {
                TravelCellMappedUsersList.Clear();
            }
            else
            {
                TravelCellMappedUsersList = new SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup>();
            }

            EvraTo.Contracts.Custom.Crew.CrewPoolDetail result = null;
            if (SelectedTravelCell != null)
            {
                this.AddIsBusy();

                try
                {
                    // This call uses the view model's current token rather than one passed in, so
                    // releasing that token also cancels this load.
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolDetail(SelectedTravelCell.CrewPoolId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //the cancelation token was canceled somewhere else by design. We do not need to do anything here
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result != null && result.CrewPoolUsers != null && result.CrewPoolUsers.Any())
                {
                    if (TravelCellMappedUsersList != null)
                    {
                        // Inserting at count++ appends users in the order the service returned
                        // them; e.g. users A and B go to positions 0 and 1.
                        int count = 0;
                        foreach (var item in result.CrewPoolUsers)
                        {
                            TravelCellMappedUsersList.Insert(count++, new DataServices.Shared.Contracts.Common.Lookup()
                            {
                                Identifier = item.UserId,
                                Description = item.UserDisplayName
                            });
                        }
                    }
                }

                // The record's own TravelPIC wins when it is in the list, otherwise the vessel's
                // TravelPersonInCharge; if neither is present the selection keeps its value.
                if (TravelDetails != null && !string.IsNullOrWhiteSpace(TravelDetails.TravelPIC) &&
                    TravelCellMappedUsersList != null && TravelCellMappedUsersList.Any(x => x.Identifier == TravelDetails.TravelPIC))
                {
                    SelectedTravelCellMappedUser = TravelCellMappedUsersList.First(x => x.Identifier == TravelDetails.TravelPIC);
                }
                else if (VesselConfigurationDetails != null && VesselConfigurationDetails.Entity != null && !string.IsNullOrWhiteSpace(VesselConfigurationDetails.Entity.TravelPersonInCharge) &&
                    TravelCellMappedUsersList != null && TravelCellMappedUsersList.Any(x => x.Identifier == VesselConfigurationDetails.Entity.TravelPersonInCharge))
                {
                    SelectedTravelCellMappedUser = TravelCellMappedUsersList.First(x => x.Identifier == VesselConfigurationDetails.Entity.TravelPersonInCharge);
                }
            }
        }

        /// <summary>
        /// Loads the planning configuration for the vessel in TravelAdditionalDetails; without a
        /// vessel id nothing is fetched and the old value stays.
        /// </summary>
        private async Task GetVesselConfigurationDetails(CancellationToken token)
        {
            if (TravelAdditionalDetails != null && !string.IsNullOrWhiteSpace(TravelAdditionalDetails.VesselId))
            {
                if (VesselConfigurationDetails != null)
                {
                    // The previous configuration view model is cleaned up before a new one may
                    // replace it.
                    VesselConfigurationDetails.Cleanup();
                }

                List<VesselConfigurationDetailsResponse> vesselConfiDetails = null;
                List<string> vesselIds = new List<string>() { TravelAdditionalDetails.VesselId };

                this.AddIsBusy();

                try
                {
                    vesselConfiDetails = await VMService.DataService.CrewAPI.GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest()
                    {
                        VesselIds = vesselIds
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //the cancelation token was canceled somewhere else by design. We do not need to do anything here
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (vesselConfiDetails != null && vesselConfiDetails.Any())
                {
                    // Only the first configuration returned is used. If the call returned nothing,
                    // the cleaned-up previous value stays assigned.
                    VesselConfigurationDetails = new VesselConfigurationDetailsResponseViewModel(vesselConfiDetails.First(), NavigationContext, true);
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets the travel cell async.
        /// </summary>
        /// <returns></returns>
        public async Task GetTravelCellAsync(CancellationToken token)
        {
            // The list object is created once and reused, so later loads clear and refill it in
            // place.
            if (this.TravelCellList == null)
            {
                this.TravelCellList = new List<CrewPoolDetailsAPI>();
            }
            else if (this.TravelCellList != null && this.TravelCellList.Any())
            {
                this.TravelCellList.Clear();
            }

            // After the branches above the list is always empty here, so every call reloads the
            // cells.
            if (!this.TravelCellList.Any())
            {
                List<CrewPoolDetailsAPI> data = null;

                // Only crew pool cells are requested, and global cell access comes from the user's
                // permission on a Crew security key.
                CellMaintainerTypesRequest request = new CellMaintainerTypesRequest()
                {
                    RequestedPoolTypes = new List<DataServices.Shared.Enumerations.Crew.CrewPoolType>() { DataServices.Shared.Enumerations.Crew.CrewPoolType.CrewPool },
                    IsUserHasGlobalCellAccess = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission
                };

                this.AddIsBusy();

                try
                {
                    data = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
                }
                catch (OperationCanceledException)
                {
                    //the cancelation token was canceled somewhere else by design. We do not need to do anything here
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    // Appends in place; TravelCellList is not reassigned, so no property change is
                    // raised for the new content.
                    TravelCellList.AddRange(data);
                }
            }
        }

        /// <summary>
        /// Creates both user lookups, limited to the Crewing department and wired to the callbacks
        /// that write user ids into TravelDetails. This happens before base.Initialise, so the
        /// lookups exist when Refresh runs.
        /// </summary>
        protected override void Initialise()
        {
            UserLookup = new UserLookupControlViewModel(NavigationContext,
                new List<UserDepartmentViewModel>() { new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Crewing, NavigationContext) }, null, OnUserLookUpSelectedItemChanged, true);

            ApprovedByUserLookup = new UserLookupControlViewModel(NavigationContext,
                new List<UserDepartmentViewModel>() { new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Crewing, NavigationContext) }, null, OnApprovedByUserLookUpSelectedItemChanged, true);

            base.Initialise();
        }

        /// <summary>
        /// Loads everything for the dialog in a fixed order. Lookups come first, then parameters,
        /// vessel configuration and the record, then cell and currency selection, and finally
        /// change tracking. Later steps read values set by earlier ones.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            string serviceId = null;

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Status list and travel cells are independent and load in parallel on the same token.
            await Task.WhenAll(
                FetchTravelStatusListAsync(token),
                GetTravelCellAsync(token)
            );

            CurrencyList = await Framework.Common.Module.Helper.Crew.CurrencyLookupCacheHelper.GetCurrencyListAsync(token);

            // Falls back to "USD" when no global settings or group currency are available.
            string groupCurrency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ?
                   VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
            if (CurrencyList != null && CurrencyList.Any())
            {
                // Builds the display text as identifier and description; e.g. identifier EUR with
                // description Euro becomes "EUR - Euro".
                CurrencyList.ForEach(x => x.LongDescription = x.Identifier + " - " + x.Description);
            }
            if (!string.IsNullOrWhiteSpace(groupCurrency) &&
                CurrencyList != null && CurrencyList.Any(c => c.Identifier == groupCurrency))
            {
                SelectedTargetTravelCostCurrency = CurrencyList.FirstOrDefault(x => x.Identifier == groupCurrency);
            }

            // Recognised keys are TravelId, IsOpenedFromTravelTab, TravelParameter, IsInViewMode,
            // Action and ServiceId; a missing key leaves the field as it was.
            var parameters = parameter as Dictionary<string, object>;
            if (parameter != null)
            {
                if (parameters.ContainsKey("TravelId"))
                {
                    _travelId = parameters["TravelId"] as string;
                }
                if (parameters.ContainsKey("IsOpenedFromTravelTab"))
                {
                    IsOpenedFromTravelTab = (bool)parameters["IsOpenedFromTravelTab"];
                }
                if (parameters.ContainsKey("TravelParameter") && parameters["TravelParameter"] != null &&
                        parameters["TravelParameter"] is CrewTravelParameter)
                {
                    TravelAdditionalDetails = parameters["TravelParameter"] as CrewTravelParameter;
                }
                if (parameters.ContainsKey("IsInViewMode"))
                {
                    // Convert.ToBoolean accepts a boxed bool or a "True"/"False" string.
                    CanViewTravel = Convert.ToBoolean(parameters["IsInViewMode"]);
                }
                if (parameters.ContainsKey("Action"))
                {
                    _refreshAfterSave = parameters["Action"] as Action;
                }
                if (parameters.ContainsKey("ServiceId"))
                {
                    serviceId = parameters["ServiceId"] as string;
                }
            }

            // The vessel configuration must be loaded before the travel cell is chosen, because
            // new records take their default cell from it.
            await GetVesselConfigurationDetails(token);

            if (!string.IsNullOrWhiteSpace(_travelId))
            {
                if (CanViewTravel)
                {
                    this.Title = "View Travel Details";
                }
                else
                {
                    this.Title = "Edit Travel Details";
                }

                // After this call _travelDetail may be null, for example when the call is
                // cancelled; the later steps check for that.
                await FetchTravelDetailsAsync(token);

                _crewFlightBookingDetails = null;
                // Booking data is fetched only for Fly2c records, using CancellationToken.None, so
                // releasing the view model's token does not stop this request.
                if (_travelDetail != null && _travelDetail.TravelProvider == EnumMetadataExtensions.GetCachedKeyInt(TravelProvider.Fly2c))
                {
                    await FetchCrewFlightBookingDetailsAsync(new CrewFlightBookingRequest()
                    {
                        TriIds = new List<string>() { _travelId }
                    }, System.Threading.CancellationToken.None);
                }
                if (_crewFlightBookingDetails != null)
                {
                    // Joins code and description when both are non-blank; e.g. "LHR" and "London
                    // Heathrow" give "LHR - London Heathrow". Otherwise the ?? returns the code
                    // whenever it is not null, even if it is blank, and falls back to the
                    // description only when the code is null.
                    _travelDetail.TravelFrom = string.IsNullOrWhiteSpace(_crewFlightBookingDetails.From) || string.IsNullOrWhiteSpace(_crewFlightBookingDetails.FromDesc) ? (_crewFlightBookingDetails.From ?? _crewFlightBookingDetails.FromDesc) : _crewFlightBookingDetails.From + " - " + _crewFlightBookingDetails.FromDesc;
                    _travelDetail.TravelTo = string.IsNullOrWhiteSpace(_crewFlightBookingDetails.To) || string.IsNullOrWhiteSpace(_crewFlightBookingDetails.ToDesc) ? (_crewFlightBookingDetails.To ?? _crewFlightBookingDetails.ToDesc) : _crewFlightBookingDetails.To + " - " + _crewFlightBookingDetails.ToDesc;
                    _travelDetail.ArrivalDate = _crewFlightBookingDetails.ArrivalDateTime;
                    _travelDetail.DepartureDate = _crewFlightBookingDetails.DepartureDateTime;

                    // The booked flight text replaces the text of the first existing flight
                    // segment. With no flight segment, one is added with no segment id, so Save
                    // will send it as a new segment.
                    if (_travelDetail != null && _travelDetail.CrewTravelSegments != null &&
                            _travelDetail.CrewTravelSegments.Any(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)))
                    {
                        _travelDetail.CrewTravelSegments.First(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome)).TravelSegmentDetails = _crewFlightBookingDetails.FlightDetails;
                    }
                    else if (_travelDetail != null && (_travelDetail.CrewTravelSegments == null || !_travelDetail.CrewTravelSegments.Any(x => x.TravelSegmentType == EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome))))
                    {
                        if (_travelDetail.CrewTravelSegments == null)
                        {
                            _travelDetail.CrewTravelSegments = new List<CrewTravelSegment>();
                        }
                        CrewTravelSegment flightDetails = new CrewTravelSegment()
                        {
                            TravelSegmentType = EnumMetadataExtensions.GetCachedKeyInt(TravelSegment.FlightsFromHome),
                            TravelSegmentDetails = _crewFlightBookingDetails.FlightDetails
                        };
                        _travelDetail.CrewTravelSegments.Add(flightDetails);
                    }
                }

                // Preselects the responsible user from the stored name and id, so the lookup shows
                // the current value without a search.
                if (_travelDetail != null && !string.IsNullOrWhiteSpace(_travelDetail.ResponsibleForTravelUserName) &&
                    this.UserLookup != null)
                {
                    this.UserLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>()
                    {
                        Entity = new UserSearchResponse()
                        {
                            UserName = _travelDetail.ResponsibleForTravelUserName,
                            UserId = _travelDetail.TriResponsibleForTravel
                        }
                    };
                }
                if (_travelDetail != null && !string.IsNullOrWhiteSpace(_travelDetail.TravelApprovedBy) &&
                    this.ApprovedByUserLookup != null)
                {
                    this.ApprovedByUserLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>()
                    {
                        Entity = new UserSearchResponse()
                        {
                            UserName = _travelDetail.TravelApprovedByUserName,
                            UserId = _travelDetail.TravelApprovedBy
                        }
                    };
                }
                TravelDetails = new CrewTravelDetailMainViewModel(_travelDetail, NavigationContext, false);
                // The record counts as on-signer when any passenger is an on-signer, which decides
                // the target cost used by GetTravelTargetCost.
                TravelDetails.IsCrewOnSigner = TravelAdditionalDetails != null && TravelAdditionalDetails.PassengerList != null &&
                        TravelAdditionalDetails.PassengerList.Any(x => x.CrewType == EnumMetadataExtensions.GetCachedDescription(TravelType.OnSigner));

                await TravelDetails.GetConvertedCost();
            }
            else
            {
                // A new record starts with the To Be Booked status.
                TravelDetails = new CrewTravelDetailMainViewModel(NavigationContext, false);
                TravelDetails.TravelStatus = EnumMetadataExtensions.GetCachedKeyInt(TravelStatus.ToBeBooked);

                TravelDetails.IsCrewOnSigner = TravelAdditionalDetails != null && TravelAdditionalDetails.PassengerList != null &&
                    TravelAdditionalDetails.PassengerList.Any(x => x.CrewType == EnumMetadataExtensions.GetCachedDescription(TravelType.OnSigner));
                await GetTravelTargetCost(serviceId, token);
                this.Title = "Add Travel Details";
                // A planned arrival of today or later is used as is, with departure one day
                // earlier. E.g. an arrival on day N gives departure on day N−1 at the same time. A
                // past arrival sets both dates to now.
                if (TravelAdditionalDetails != null && TravelAdditionalDetails.ArrivalDate != null)
                {
                    if (TravelAdditionalDetails.ArrivalDate.Value.Date >= System.DateTime.Today.Date)
                    {
                        TravelDetails.ArrivalDate = TravelAdditionalDetails.ArrivalDate;
                        TravelDetails.DepartureDate = TravelAdditionalDetails.ArrivalDate.Value.AddDays(-1);
                    }
                    else
                    {
                        TravelDetails.ArrivalDate = System.DateTime.Now;
                        TravelDetails.DepartureDate = System.DateTime.Now;
                    }
                }
            }

            // An existing record selects the cell matching its stored cluster. A new record
            // selects the vessel's TravelClusterId instead, and either case selects null when no
            // cell matches.
            if (TravelDetails != null && !string.IsNullOrWhiteSpace(TravelDetails.TravelId) && !string.IsNullOrWhiteSpace(TravelDetails.TravelCluster))
            {
                await SetSelectedTravelCell((TravelCellList != null && TravelCellList.Any()) ? TravelCellList.FirstOrDefault(x => x.CrewPoolId == TravelDetails.TravelCluster) : null);
            }
            else if (TravelDetails != null && string.IsNullOrWhiteSpace(TravelDetails.TravelId) && VesselConfigurationDetails != null)
            {
                await SetSelectedTravelCell((TravelCellList != null && TravelCellList.Any()) ? TravelCellList.FirstOrDefault(x => x.CrewPoolId == VesselConfigurationDetails.TravelClusterId) : null);
            }

            // A Fly2c booking marks the shared parameter object as historical.
            if (TravelDetails != null && TravelDetails.IsFly2cProvider && TravelAdditionalDetails != null)
            {
                TravelAdditionalDetails.IsHistoricalTravelDetails = true;
            }

            CanEditDates = TravelDetails != null && !TravelDetails.IsFly2cProvider && !CanViewTravel;

            // Runs after TravelDetails exists, so the currency setter can copy CurId into it.
            SetSelectedTravelCostCurrency();

            if (TravelDetails != null)
            {
                // The handler is attached only after all initial assignments, so loading the
                // record does not raise command updates through it.
                TravelDetails.PropertyChanged += OnTravelDetailsPropertyChanged;
                TravelDetails.SetStartMarkDirty();
            }          
        }

        /// <summary>
        /// Raise change events for the commands...
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-evaluates the save button before the base commands are refreshed.
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clean us public properties
        /// </summary>
        public override void Cleanup()
        {
            // Releases loaded data and child view models; base.Cleanup runs last, after the fields
            // here are cleared.
            _crewFlightBookingDetails = null;
            _saveCommand = null;
            
            SelectedTravelCostCurrency = null;
            SelectedTargetTravelCostCurrency = null;
            // Clearing the cell runs SetSelectedTravelCell, which writes a null TravelCluster and
            // empties the mapped users while TravelDetails still exists. The mapped-user setter
            // below likewise clears TravelPIC.
            SelectedTravelCell = null;
            SelectedTravelCellMappedUser = null;
            if (_travelDetails != null)
            {
                _travelDetails.Cleanup();
                _travelDetails = null;
            }
            if (_travelAdditionalDetails != null)
            {
                _travelAdditionalDetails.Cleanup();
                _travelAdditionalDetails = null;
            }

            if (_travelStatusList != null)
            {
                _travelStatusList.Clear();
                _travelStatusList = null;
            }
            if (TravelDetails != null)
            {
                TravelDetails.PropertyChanged -= OnTravelDetailsPropertyChanged;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (UserLookup != null)
            {
                UserLookup.Cleanup();
                UserLookup = null;
            }
            if (ApprovedByUserLookup != null)
            {
                ApprovedByUserLookup.Cleanup();
                ApprovedByUserLookup = null;
            }

            if (this._refreshAfterSave != null)
            {
                this._refreshAfterSave = null;
            }
            if (TravelCellMappedUsersList != null)
            {
                TravelCellMappedUsersList.Cleanup();
                TravelCellMappedUsersList = null;
            }
            if (TravelCellList != null)
            {
                TravelCellList.Clear();
                TravelCellList = null;
            }
            if (VesselConfigurationDetails != null)
            {
                VesselConfigurationDetails.Cleanup();
                VesselConfigurationDetails = null;
            }

            base.Cleanup();
        }

        #endregion

        #region Public Properties

        public CrewTravelDetailMainViewModel TravelDetails
        {
            get
            {
                return _travelDetails;
            }

            set
            {
                Set(() => TravelDetails, ref _travelDetails, value);
            }
        }

        public bool IsOpenedFromTravelTab
        {
            get
            {
                return _isOpenedFromTravelTab;
            }

            set
            {
                Set(() => IsOpenedFromTravelTab, ref _isOpenedFromTravelTab, value);
            }
        }

        public CrewTravelParameter TravelAdditionalDetails
        {
            get
            {
                return _travelAdditionalDetails;
            }

            set
            {
                Set(() => TravelAdditionalDetails, ref _travelAdditionalDetails, value);
            }
        }

        public List<DataServices.Shared.Contracts.Common.Lookup> TravelStatusList
        {
            get
            {
                return _travelStatusList;
            }

            set
            {
                Set(() => TravelStatusList, ref _travelStatusList, value);
            }
        }

        public bool CanViewTravel
        {
            get
            {
                return _canViewTravel;
            }

            set
            {
                Set(() => CanViewTravel, ref _canViewTravel, value);
            }
        }

        public bool CanEditDates
        {
            get
            {
                return _canEditDates;
            }

            set
            {
                Set(() => CanEditDates, ref _canEditDates, value);
            }
        }

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedTravelCostCurrency
        {
            get
            {
                return _selectedTravelCostCurrency;
            }

            set
            {
                Set(() => SelectedTravelCostCurrency, ref _selectedTravelCostCurrency, value);
                if (value != null && TravelDetails != null)
                {
                    TravelDetails.CurId = value.Identifier;
                }
            }
        }
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedTargetTravelCostCurrency
        {
            get
            {
                return _selectedTargetTravelCostCurrency;
            }

            set
            {
                Set(() => SelectedTargetTravelCostCurrency, ref _selectedTargetTravelCostCurrency, value);
            }
        }
        public UserLookupControlViewModel UserLookup
        {
            get => _userLookup;
            set => Set(() => UserLookup, ref _userLookup, value);
        }
        public UserLookupControlViewModel ApprovedByUserLookup
        {
            get => _approvedByUserLookup;
            set => Set(() => ApprovedByUserLookup, ref _approvedByUserLookup, value);
        }

        public List<CrewPoolDetailsAPI> TravelCellList
        {
            get { return _travelCellList; }

            set { Set(() => TravelCellList, ref _travelCellList, value); }
        }

        /// <summary>
        /// The setter starts SetSelectedTravelCell without awaiting it. The backing field changes
        /// synchronously before the user list starts loading, so the getter returns the new cell at
        /// once.
        /// </summary>
        public CrewPoolDetailsAPI SelectedTravelCell
        {
            get
            {
                return this._selectedTravelCell;
            }
            set
            {
                var task = SetSelectedTravelCell(value);
            }
        }

        public SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup> TravelCellMappedUsersList
        {
            get
            {
                return this._travelCellMappedUsersList;
            }
            set
            {
                Set(() => TravelCellMappedUsersList, ref _travelCellMappedUsersList, value);
            }
        }

        public DataServices.Shared.Contracts.Common.Lookup SelectedTravelCellMappedUser
        {
            get
            {
                return this._selectedTravelCellMappedUser;
            }
            set
            {
                // TravelPIC is written only when the selection actually changes, so reselecting
                // the same user does not raise a change on TravelDetails.
                if (Set(() => SelectedTravelCellMappedUser, ref _selectedTravelCellMappedUser, value))
                {
                    TravelDetails.TravelPIC = value != null ? value.Identifier : null;
                }
            }
        }

        public VesselConfigurationDetailsResponseViewModel VesselConfigurationDetails
        {
            get
            {
                return this._vesselConfigurationDetails;
            }
            set
            {
                Set(() => VesselConfigurationDetails, ref _vesselConfigurationDetails, value);
            }
        }

        /// <summary>
        /// Created on first access with CanSave as its guard; Cleanup nulls the field, so the next
        /// access builds a new command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand =
                                            new RelayCommand(Save, CanSave));
        #endregion
    }
}
