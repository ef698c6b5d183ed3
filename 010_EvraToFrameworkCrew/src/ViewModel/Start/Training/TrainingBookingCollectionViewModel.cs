/*
 * Lists one crew member's training bookings and handles viewing, adding, editing, deleting and
 * accepting them. Refresh loads two attribute tables, booking status and provider type, at the
 * same time. It then fetches the booking events and management office for CrewId, maps each event
 * to a CrewTrainingBookingEventDetails and wraps it in an item view model. One
 * AddEditTrainingBookingViewModel panel is rebuilt for each view, edit or add, and _operationMode
 * records the open action so a new selection reopens the panel for the new item. View, add, edit
 * and accept check NavigationContext.IsDirty first and only warn while unsaved changes exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Controls;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    /// <summary>
    /// Uses Items, SelectedItem, SelectedItems, Add/Insert/Remove/RemoveAll, the busy counter and
    /// the cancellation tokens supplied by the base collection. Items are built only in
    /// SetCrewTrainingBookingDetailsAsync.
    /// </summary>
    public class TrainingBookingCollectionViewModel : BaseEntityCollection<CrewTrainingBookingEventDetailsViewModel>
    {
        #region Get Traning Booking and Service Record

        #region Member Variables

        #region List

        /// <summary>
        /// Booking-status table loaded by GetAttributeValue. Its BitValue is matched against an
        /// event's Request.BookingStatus to get the shown status text. It is also the source of the
        /// status filter in SetBookingStatus. It is null until Refresh has loaded it and after
        /// Cleanup.
        /// </summary>
        private List<TableAttribute> _attributeList;
        /// <summary>
        /// Provider-type table loaded by GetTrainingBookingAttributeDefAsync. Its BitValue is
        /// matched against a booking's TrainingProvider to fill TrainingProviderType.
        /// </summary>
        private List<TableAttribute> _providerAttributeList;
        /// <summary>
        /// When true, every booking search sends the status values that SetBookingStatus builds
        /// instead of no status filter.
        /// </summary>
        private bool _isFilterByBookingStatus;
        /// <summary>
        /// Result of the last GetTrainingBookingEventAsync call. The full load, the single-booking
        /// reload and the accept flow all read it right after fetching, and each fetch replaces it.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _seafarerTrainingBookingEventDetails;

        /// <summary>
        /// Office details for CrewId. They are copied onto every booking built in a load and passed
        /// to the add panel as the booking's default office.
        /// </summary>
        private List<CrewMobOfficeDetails> _crewMobOfficeDetails;
        #endregion List

        #region Models
        /// <summary>
        /// Which panel action is open (View, Edit or Add), or null when none is.
        /// OnSelectedItemChanged reads it to reopen the panel for a new selection. Accept, delete,
        /// save and the panel's own callback set it back to null so later selections leave the
        /// panel alone.
        /// </summary>
        private OperationMode? _operationMode;
        #endregion Models

        #region ViewModels
        private AddEditTrainingBookingViewModel _addEditTrainingBookingDialog;

        #endregion ViewModels

        #region Commands
        /// <summary>
        /// Created lazily by the properties below. Cleanup nulls them, and RaiseCommandChanges only
        /// notifies the ones already created.
        /// </summary>
        private RelayCommand _viewTrainingBookingCommand;
        private RelayCommand _acceptTrainingBookingCommand;
        private RelayCommand _selectedItemChangedCommand;
        #endregion Commands

        #region Strings
        /// <summary>
        /// Crew member whose bookings are shown. Every search request and new booking uses it. When
        /// it is empty or whitespace, SetCrewTrainingBookingDetailsAsync loads nothing.
        /// </summary>
        public string CrewId { get; set; }
        #endregion Strings

        #region Booleans

        #endregion Booleans
        #endregion Member Variables

        #region Public Properties
        /// <summary>
        /// The only live add/edit/view panel. Each open action calls Cleanup on the previous
        /// instance before replacing it, and Set raises the property change so the view rebinds to
        /// the new panel.
        /// </summary>
        public AddEditTrainingBookingViewModel AddEditTrainingBookingDialog
        {
            get
            {
                return _addEditTrainingBookingDialog;
            }
            set
            {
                Set(() => AddEditTrainingBookingDialog, ref _addEditTrainingBookingDialog, value);
            }
        }

        /// <summary>
        /// Enabled only when exactly one item is selected, because viewing opens the panel for
        /// SelectedItem.
        /// </summary>
        public RelayCommand ViewTrainingBookingCommand => _viewTrainingBookingCommand ?? (_viewTrainingBookingCommand = new RelayCommand(ViewTrainingBooking, CanViewTrainingBooking));

        /// <summary>
        /// Enabled when at least one selected item has the Shipsure source type and every selected
        /// item has status created. Example: two selected items, both created, one Shipsure and one
        /// from another source: the command is enabled, but only the Shipsure item's SceId is sent
        /// by the update.
        /// </summary>
        public RelayCommand AcceptTrainingBookingCommand => _acceptTrainingBookingCommand ?? (_acceptTrainingBookingCommand = new RelayCommand(AcceptTrainingBooking, CanAcceptTrainingBooking));

        /// <summary>
        /// Only checks for unsaved changes; the panel itself follows the selection in
        /// OnSelectedItemChanged.
        /// </summary>
        public RelayCommand SelectedItemChangedCommand => _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged));
        #endregion Public Properties

        /// <summary>
        /// Stores settings only and loads no data; data arrives through Refresh. With the default
        /// isFilterByBookingStatus of false, searches carry no status filter.
        /// </summary>
        public TrainingBookingCollectionViewModel(INavigationContext context,string crewId, bool isFilterByBookingStatus = false)
                      : base(context)
        {
            _isFilterByBookingStatus = isFilterByBookingStatus;
            CrewId = crewId;
        }

        #region Private Methods

        /// <summary>
        /// Shows the unsaved-changes warning when the shared context is dirty. It does not change
        /// the selection itself.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }

        #region CanAcceptTrainingBooking
        /// <summary>
        /// Must stay in step with the update's filter, which also keeps only Shipsure-source items.
        /// </summary>
        private bool CanAcceptTrainingBooking()
        {
            return CanMultiSelectionAllowed() && SelectedItems.Any(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))) && SelectedItems.All(x => x.BookingStatusValue == (long)EventBookingStatusEnum.created);
        }
        #endregion CanAcceptTrainingBooking

        #region AcceptTrainingBooking
        /// <summary>
        /// Clears _operationMode before the update so the selection changes that follow do not
        /// reopen a panel.
        /// </summary>
        private void AcceptTrainingBooking()
        {
            if (NavigationContext.IsDirty == false)
            {
                _operationMode = null;
                UpdateCrewTrainingBookingsEventStatus();
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        #endregion AcceptTrainingBooking

        #region EditTrainingBookingAsync
        /// <summary>
        /// Reads SelectedItem.Entity and _operationMode.Value, so the caller must set Edit mode and
        /// have a selection first; ExecuteEdit and OnSelectedItemChanged both do. The panel gets
        /// GetClone() of the entity, RefreshAfterSave to reload the saved booking, and
        /// NullifyOperatonMode to clear the mode when it closes its action.
        /// </summary>
        private async Task EditTrainingBookingAsync()
        {
            if (NavigationContext.IsDirty == false)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    // Releases the previous panel before building a new one so only one instance
                    // stays alive.
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }

                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;

                // The panel must receive its properties before RefreshAsync loads its data for
                // CrewId, so these two awaits keep this order.
                await AddEditTrainingBookingDialog.SetPropertiesAsync(SelectedItem.Entity.GetClone(), _operationMode.Value, _attributeList, _providerAttributeList, RefreshAfterSave, NullifyOperatonMode);


                await AddEditTrainingBookingDialog.RefreshAsync(CrewId);

            }

            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        #endregion EditTrainingBookingAsync

        #region NullifyOperatonMode
        /// <summary>
        /// Given to the edit panel as a callback. Once called, changing the selection no longer
        /// reopens the panel.
        /// </summary>
        private void NullifyOperatonMode()
        {
            _operationMode = null;
        }
        #endregion NullifyOperatonMode
        #region CloseAddEditForm
        /// <summary>
        /// Only collapses the panel; the instance stays until the next open action or Cleanup
        /// replaces it.
        /// </summary>
        private void CloseAddEditForm()
        {
            if (AddEditTrainingBookingDialog != null && AddEditTrainingBookingDialog.IsExpanded == true)
            {
                AddEditTrainingBookingDialog.IsExpanded = false;
            }
        }
        #endregion CloseAddEditForm

        #region UpdateCrewTrainingBookingsEventStatus
        /// <summary>
        /// Sets the status updated on qualifying selected bookings, then fetches those events again
        /// and copies the new status text and value onto the existing items in place, so the list
        /// keeps its order. Example: selected A (created, Shipsure), B (updated, Shipsure) and C
        /// (created, other source) give a request with only [A]. When nothing qualifies, only a
        /// warning is shown.
        /// </summary>
        private async Task UpdateCrewTrainingBookingsEventStatus()
        {

            // Skips items already updated and items not from the Shipsure source, so repeating the
            // accept sends nothing new.
            var filteredSceIds = SelectedItems.Where(x => x.BookingStatusValue != (long)EventBookingStatusEnum.updated && x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))).Select(x => x.SceId)?
                                                    .ToList();
            if (filteredSceIds != null && filteredSceIds.Any())
            {
                // Takes a fresh token from the base for this update and the follow-up fetch.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();


                var request = new UpdateCrewTrainingBookingStatusRequest
                {
                    SceIds = filteredSceIds,
                    BookingStatus = EventBookingStatusEnum.updated
                };

                // Stays false if the call is cancelled, so no reload or success message follows.
                var response = false;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewNotificationService.UpdateCrewTrainingBookingsEventStatus(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response)
                {
                    CloseAddEditForm();

                    // The reload is limited to the updated SceIds and uses the same status filter
                    // as the list. The result lands in _seafarerTrainingBookingEventDetails.
                    await GetTrainingBookingEventAsync(new TrainingBookingSearchRequest
                    {
                        SceIds = filteredSceIds,
                        CrewIds = new List<string>() { CrewId },
                        BookingStatusList = SetBookingStatus(),
                    }, token);

                    // Only the status fields of items already in Items change. Events that match
                    // no item, or whose status has no attribute, are skipped.
                    if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any() && Items != null)
                    {
                        var crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();
                        foreach (var seafarerTrainingBookingEvent in _seafarerTrainingBookingEventDetails)
                        {
                            // Finds the status attribute whose BitValue equals the event's
                            // Request.BookingStatus cast to int. If the event has no Request or
                            // the table is not loaded, the result is null.
                            var attribute = (seafarerTrainingBookingEvent.Request != null && _attributeList != null && _attributeList.Any()) ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus) : null;
                            var trainingBooking = Items.Any(x => x.SceId == seafarerTrainingBookingEvent.Id) ? Items.FirstOrDefault(x => x.SceId == seafarerTrainingBookingEvent.Id) : null;
                            if (attribute != null && trainingBooking != null)
                            {
                                trainingBooking.BookingStatus = attribute.AttributeDescription;
                                trainingBooking.BookingStatusValue = attribute.BitValue;
                            }
                        }
                    }

                    VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Success! Training booking detail {0} updated successfully.", string.Empty));
                }
                // The panel is collapsed whether or not the update succeeded.
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.IsExpanded = false;
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "All selected training booking is already accepted");
            }
            // Statuses have changed, so Accept and View re-check whether they can run; for
            // example, Accept turns off once not every selected item is created.
            RaiseCommandChanges();
        }
        #endregion UpdateCrewTrainingBookingsEventStatus

        #region CanSingalSelectionAllowed
        /// <summary>
        /// True only for exactly one selected item; used by View and Edit.
        /// </summary>
        private bool CanSingalSelectionAllowed()
        {
            return SelectedItems != null && SelectedItems.Count == 1;
        }
        /// <summary>
        /// True for one or more selected items; used by Accept and Delete.
        /// </summary>
        private bool CanMultiSelectionAllowed()
        {
            return SelectedItems != null && SelectedItems.Any();
        }
        #endregion CanSingalSelectionAllowed

        #region GetTrainingBookingAttributeDefAsync
        /// <summary>
        /// Loads the provider-type table. If cancelled, _providerAttributeList keeps its previous
        /// value, and the finally block keeps AddIsBusy and RemoveIsBusy paired.
        /// </summary>
        private async Task GetTrainingBookingAttributeDefAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _providerAttributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingProviderType", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        #endregion GetTrainingBookingAttributeDefAsync

        /// <summary>
        /// Loads the booking-status table that status mapping, the accept update and
        /// SetBookingStatus all depend on.
        /// </summary>
        private async Task GetAttributeValue(CancellationToken token)
        {
            _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
        }

        #region SetBookingStatus
        /// <summary>
        /// Returns null rather than an empty list when no filter applies, so the search request
        /// then carries no status restriction. Example: filter on and BitValues 1, 2 and 4 give [1,
        /// 2]. Filter off, or the table not loaded, gives null.
        /// </summary>
        private List<long?> SetBookingStatus()
        {
            List<long?> bookingStatusAttributes = new List<long?>();
            if (_isFilterByBookingStatus)
            {
                if (_attributeList != null && _attributeList.Any())
                {
                    bookingStatusAttributes.AddRange(_attributeList.Where(x => x.BitValue != 4).Select(x => new long?(x.BitValue)));
                }
            }

            return bookingStatusAttributes.Any() ? bookingStatusAttributes : null;
        }
        #endregion SetBookingStatus

        #region GetTrainingBookingEventAsync
        /// <summary>
        /// Drops the previous result before fetching, so a cancelled fetch leaves no events from an
        /// earlier search. Callers check for null and for Any before reading.
        /// </summary>
        private async Task GetTrainingBookingEventAsync(TrainingBookingSearchRequest request, CancellationToken token)
        {

            if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any())
            {
                _seafarerTrainingBookingEventDetails = null;
            }

            AddIsBusy();

            try
            {
                _seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEventByCrewId(token, request);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion GetTrainingBookingEventAsync

        #region SetCrewTrainingBookingDetailsAsync
        /// <summary>
        /// Builds booking items for CrewId. With sceId null, all matching bookings are built and
        /// added to the collection. With an sceId, only that booking is fetched; it replaces the
        /// existing item at the same index, or is appended, and is then selected. Status and
        /// provider names are filled only if both attribute tables were loaded first, which Refresh
        /// ensures.
        /// </summary>
        private async Task SetCrewTrainingBookingDetailsAsync(CancellationToken token, string sceId)
        {
            if (!string.IsNullOrWhiteSpace(CrewId))
            {
                // Worked out once before the fetch from the loaded status table and
                // _isFilterByBookingStatus.
                var bookingStatus = SetBookingStatus();


                await GetTrainingBookingEventAsync(new TrainingBookingSearchRequest
                {
                    CrewIds = new List<string>() { CrewId},

                    SceIds = string.IsNullOrWhiteSpace(sceId) ? null : new List<string>() { sceId },
                    BookingStatusList = bookingStatus
                }, token);

                // The office lookup runs after the events arrive and uses the base's current token
                // rather than the token passed in.
                await CrewMobOfficeDetailsAsync(CrewId);

                var crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();
                if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any())
                {
                    foreach (var seafarerTrainingBookingEvent in _seafarerTrainingBookingEventDetails)
                    {
                        // Copies the event's flat fields. AdditionalData is turned into a string,
                        // and Certificate comes from DocMaster's description when DocMaster is
                        // present.
                        var crewTraining = new CrewTrainingBookingEventDetails
                        {
                            SceId = seafarerTrainingBookingEvent.Id,
                            Title = seafarerTrainingBookingEvent.Title,
                            Description = seafarerTrainingBookingEvent.Description,
                            ContactName = seafarerTrainingBookingEvent.ContactName,
                            BookedBy = seafarerTrainingBookingEvent.BookedBy,
                            BookedOn = seafarerTrainingBookingEvent.BookedOn,
                            RequestedBy = seafarerTrainingBookingEvent.RequestedBy,
                            RequestedOn = seafarerTrainingBookingEvent.RequestedOn,
                            Location = seafarerTrainingBookingEvent.Location,
                            Hours = seafarerTrainingBookingEvent.Hours,
                            StartDateTime = seafarerTrainingBookingEvent.StartDateTime,
                            EndDateTime = seafarerTrainingBookingEvent.EndDateTime,
                            IsAllDayEvent = seafarerTrainingBookingEvent.IsAllDayEvent,
                            AdditionalData = seafarerTrainingBookingEvent.AdditionalData != null ? seafarerTrainingBookingEvent.AdditionalData.ToString() : null,
                            SourceId = seafarerTrainingBookingEvent.SourceId,
                            TrainingProvider = seafarerTrainingBookingEvent.Provider,
                            TrainingProviderName = seafarerTrainingBookingEvent.ProviderName,
                            CompleteBy = seafarerTrainingBookingEvent.CompleteBy,
                            CrewId = CrewId,
                            Certificate = seafarerTrainingBookingEvent.DocMaster != null ? seafarerTrainingBookingEvent.DocMaster.Description : null,
                        };

                        // The provider type name is set only when a provider is given and the
                        // provider table has a matching BitValue; otherwise it stays unset.
                        if (crewTraining.TrainingProvider.HasValue)
                        {
                            var attributeProvider = _providerAttributeList != null && _providerAttributeList.Any(attr => attr.BitValue == crewTraining.TrainingProvider.Value) ? _providerAttributeList.FirstOrDefault(attr => attr.BitValue == crewTraining.TrainingProvider.Value) : null;
                            if (attributeProvider != null)
                            {
                                crewTraining.TrainingProviderType = attributeProvider.AttributeName;
                            }
                        }


                        // SerId and the status fields are set only when the event's request status
                        // matches a loaded attribute, so an unmatched event keeps no SerId.
                        var attribute = (seafarerTrainingBookingEvent.Request != null && _attributeList != null && _attributeList.Any()) ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus) : null;
                        if (attribute != null)
                        {
                            crewTraining.SerId = seafarerTrainingBookingEvent.Request.Id;
                            crewTraining.BookingStatus = attribute.AttributeDescription;
                            crewTraining.BookingStatusValue = attribute.BitValue;
                        }

                        // Event type, course and service detail are optional parts of the event,
                        // and each is copied only when present.
                        if (seafarerTrainingBookingEvent.Type != null)
                        {
                            crewTraining.EventTypeId = seafarerTrainingBookingEvent.Type.Id;
                            crewTraining.EventType = seafarerTrainingBookingEvent.Type.Description;
                        }

                        if (seafarerTrainingBookingEvent.Course != null)
                        {
                            crewTraining.CourseId = seafarerTrainingBookingEvent.Course.CourseId;
                            crewTraining.CourseName = seafarerTrainingBookingEvent.Course.Description;
                        }

                        if (seafarerTrainingBookingEvent.CrewServiceDetail != null)
                        {
                            crewTraining.NumberOfRecordsPlanned = seafarerTrainingBookingEvent.CrewServiceDetail.NumberOfRecordsPlanned;
                            crewTraining.NextPlannedDate = seafarerTrainingBookingEvent.CrewServiceDetail.SetStartDate;
                        }



                        // Display names come from the event's own UserList by user id. An id with
                        // no match gives a null display name.
                        if (seafarerTrainingBookingEvent.UserList != null && seafarerTrainingBookingEvent.UserList.Any())
                        {
                            if (!string.IsNullOrWhiteSpace(crewTraining.BookedBy))
                            {
                                crewTraining.BookedByDisplayName = seafarerTrainingBookingEvent.UserList.FirstOrDefault(x => x.Id == crewTraining.BookedBy)?.DisplayName;
                            }

                            if (!string.IsNullOrWhiteSpace(crewTraining.RequestedBy))
                            {
                                crewTraining.RequestedByDisplayName = seafarerTrainingBookingEvent.UserList.FirstOrDefault(x => x.Id == crewTraining.RequestedBy)?.DisplayName;
                            }
                        }

                        // ServiceId links the booking to a service record; the delete flow uses it
                        // to find the records it may also remove.
                        if (seafarerTrainingBookingEvent != null && seafarerTrainingBookingEvent.Request != null && !string.IsNullOrWhiteSpace(seafarerTrainingBookingEvent.Request.ServiceRecordId))
                        {
                            crewTraining.ServiceId = seafarerTrainingBookingEvent.Request.ServiceRecordId;

                        }

                        crewTrainingBooking.Add(crewTraining);
                    }

                    // The first office entry for CrewId is applied to every booking built in this
                    // call. When no entry is found, the office fields stay empty.
                    var crewMobDetails = (_crewMobOfficeDetails != null && _crewMobOfficeDetails.Any(x => x.CrewId == CrewId)) ? _crewMobOfficeDetails.FirstOrDefault(x => x.CrewId == CrewId) : null;

                    if (crewMobDetails != null)
                    {
                        crewTrainingBooking.ForEach(item =>
                        {
                            item.CrewManagementOfficeId = crewMobDetails.CrewManagementOfficeId;
                            item.CrewManagementOfficeDesc = crewMobDetails.CrewManagementOfficeDesc;
                        });
                    }
                }

                // Single-booking path, used after a save through RefreshAfterSave.
                if (!string.IsNullOrWhiteSpace(sceId) && crewTrainingBooking.Any())
                {

                    var newBooking = new CrewTrainingBookingEventDetailsViewModel(crewTrainingBooking.FirstOrDefault(), NavigationContext, false);
                    var selectedTrainingBooking = (Items != null && Items.Any()) ? Items.FirstOrDefault(x => x.SceId == sceId) : null;

                    if (selectedTrainingBooking != null)
                    {
                        // Keeps the old index so the refreshed row stays in the same place in the
                        // list.
                        int oldIndex = Items.IndexOf(selectedTrainingBooking);
                        this.Remove(selectedTrainingBooking);
                        this.Insert(oldIndex, newBooking);
                    }
                    else
                    {
                        this.Add(newBooking);

                    }

                    // Selects the booking that was just reloaded or added.
                    SelectedItem = Items.FirstOrDefault(x => x.SceId == crewTrainingBooking.FirstOrDefault().SceId);

                }
                else if (crewTrainingBooking.Any())
                {
                    // Full-load path: each built booking is wrapped in an item view model and
                    // added.
                    this.AddRange(crewTrainingBooking.Select(x => new CrewTrainingBookingEventDetailsViewModel(x, NavigationContext, false)));
                }

            }

        }
        #endregion SetCrewTrainingBookingDetailsAsync

        #region CrewMobOfficeDetailsAsync

        /// <summary>
        /// Fetches office details for a single crew id. An empty or whitespace id leaves
        /// _crewMobOfficeDetails unchanged, and so does a cancelled call.
        /// </summary>
        private async Task CrewMobOfficeDetailsAsync(string crewId)
        {
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                var request = new CrewMobOfficeDetailsRequest
                {
                    CrewIdList = new List<string> { crewId }
                };

                AddIsBusy();
                try
                {
                    _crewMobOfficeDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobOfficeDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // cancelation requested
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion CrewMobOfficeDetailsAsync

        #region ShowSaveOrCancelMessage
        /// <summary>
        /// Shared warning used by every action that is blocked by unsaved changes.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }
        #endregion ShowSaveOrCancelMessage

        #region ViewTrainingBooking

        #region CanViewTrainingBooking
        /// <summary>
        /// Viewing needs exactly one selected item.
        /// </summary>
        private bool CanViewTrainingBooking()
        {
            return CanSingalSelectionAllowed();
        }
        #endregion CanViewTrainingBooking

        #region ViewTrainingBooking
        /// <summary>
        /// Command handler: sets View mode before opening so that OnSelectedItemChanged keeps the
        /// panel in view mode on later selections.
        /// </summary>
        private async void ViewTrainingBooking()
        {
            _operationMode = OperationMode.View;
            await ViewTrainingBookingAsync();
        }
        #endregion ViewTrainingBooking

        #region ViewTrainingBookingAsync
        /// <summary>
        /// Same steps as editing, but it passes null as the save callback and no close callback, so
        /// nothing reloads after the panel closes and the mode stays View.
        /// </summary>
        private async Task ViewTrainingBookingAsync()
        {
            if (NavigationContext.IsDirty == false)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }

                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;

                await AddEditTrainingBookingDialog.SetPropertiesAsync(SelectedItem.Entity.GetClone(), _operationMode.Value, _attributeList, _providerAttributeList, null);
                await AddEditTrainingBookingDialog.RefreshAsync(CrewId);

            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        #endregion ViewTrainingBookingAsync

        #region RefreshAfterSave
        /// <summary>
        /// Called by the panel with the SceId of the saved booking. It clears the mode and reloads
        /// only that booking into the list.
        /// </summary>
        private void RefreshAfterSave(string sceId)
        {
            _operationMode = null;
            SetCrewTrainingBookingDetailsAsync(GetCurrentCancellationToken(), sceId);
        }
        #endregion RefreshAfterSave
        #endregion ViewTrainingBooking

        #region DeleteAysnc
        /// <summary>
        /// Delete flow. It gathers ServiceIds from the selected entities, fetches those service
        /// records and first asks whether to delete them too. It then asks to delete the bookings,
        /// adding a note when every linked record is active. Confirmed Shipsure-source bookings are
        /// deleted and removed from the list. Non-active service records are deleted only if both
        /// answers were Yes, and the panel is collapsed at the end.
        /// </summary>
        protected async Task DeleteTrainingNeedsAsync()
        {
            var canDeleteTraining = false;
            var canDeleteService = false;
            string deleteTrainingPostFixText = string.Empty;
            List<CrewServiceDetailResponse> crewServiceRecords = null;
            var token = GetCurrentCancellationToken();

            // Only entities with a non-empty ServiceId count as linked. A null result means no
            // service-record step runs.
            var setIds = SelectedItems != null && SelectedItems.Any() ? SelectedItems.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.ServiceId)).Select(x => x.Entity.ServiceId).ToList() : null;
            if (setIds != null && setIds.Any()) //Is Service linked
            {
                crewServiceRecords = await GetCrewServiceDetailsAsync(setIds, token);


                // Returns false without a dialog when every record is active, because there is
                // nothing to delete.
                canDeleteService = await GetConfirmationDeleteServiceRecords(crewServiceRecords, token);

                // The note is added only when every fetched record is active, which is the case
                // where the service prompt was skipped.
                deleteTrainingPostFixText = crewServiceRecords != null && crewServiceRecords.Any() && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))
                    ? "The selected training(s) are linked to active service records. These service records will continue to remain active."
                    : string.Empty;


            }

            string deleteServiceDetailsConfirmationMessage = string.Empty;
            if (!string.IsNullOrWhiteSpace(deleteTrainingPostFixText))
            {
                deleteServiceDetailsConfirmationMessage = "You are about to delete the selected training booking records. Would you like to continue?" + "\n" + "Note: " + deleteTrainingPostFixText;
            }
            else
            {
                deleteServiceDetailsConfirmationMessage = "You are about to delete the selected training booking records. Would you like to continue?";
            }

            DialogParameters dialogParameters = new DialogParameters()
            {
                Content = deleteServiceDetailsConfirmationMessage,
                CancelButtonContent = "No",
                OkButtonContent = "Yes"
            };
            canDeleteTraining = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);

            if (canDeleteTraining) //Is Delete Confirmed
            {
                // Only Shipsure-source bookings are sent; selected bookings from other sources
                // stay in place.
                var request = new DeleteCrewTrainingBookingRequest
                {
                    SceIds = SelectedItems.Where(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))).Select(x => x.SceId).ToList()
                };

                var response = false;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewNotificationService.DeleteCrewTrainingBookingsEvents(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response)
                {
                    // The list is changed only after the service reports success, and only the
                    // bookings sent are removed.
                    this.RemoveAll(x => request.SceIds.Contains(x.SceId));
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Training booking detail deleted successfully.");
                }
            }

            // Runs only when the user confirmed both the booking delete and the service-record
            // delete.
            if (canDeleteTraining && canDeleteService)
            {
                await ProcessDeleteServiceRecordsAsync(crewServiceRecords, token);
            }

            CloseAddEditForm();
        }

        /// <summary>
        /// Chooses which records to delete: none when all are active, all when none are active, and
        /// only the non-active ones when mixed. Example: S1 active and S2 inactive deletes [S2].
        /// </summary>
        private async Task ProcessDeleteServiceRecordsAsync(List<CrewServiceDetailResponse> crewServiceRecords, CancellationToken token)
        {
            if (crewServiceRecords != null && crewServiceRecords.Any())
            {
                if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))) // If all service record are current
                {
                    return;
                }
                else if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))) // If all service records are not current
                {
                    var setIds = crewServiceRecords.Select(x => x.ServiceId).ToList();
                    await DeleteServiceRecordsAsync(setIds, token);
                }
                else
                {
                    var setIds = crewServiceRecords.Where(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))).Select(x => x.ServiceId).ToList();
                    await DeleteServiceRecordsAsync(setIds, token);
                }
            }
        }

        /// <summary>
        /// Returns false with no dialog when there are no records or all are active. When none are
        /// active it asks a plain question; when some are, the prompt adds that active records are
        /// not affected.
        /// </summary>
        private async Task<bool> GetConfirmationDeleteServiceRecords(List<CrewServiceDetailResponse> crewServiceRecords, CancellationToken token)
        {
            if (crewServiceRecords != null && crewServiceRecords.Any()) //Exist Service Records
            {
                if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))) // If all service record are current
                {
                    return false;
                }
                else if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))) // If all service records are not current
                {
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Content = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes"
                    };
                    var isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);
                    return isConfirmed;
                }
                else
                {
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Content = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too? \nNote:- Current active service records wont be affected.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes"

                    };
                    var isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);
                    return isConfirmed;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the given service records and shows success or a warning. A cancelled call
        /// leaves isSuccess false, so the warning is shown.
        /// </summary>
        private async Task DeleteServiceRecordsAsync(List<string> setIds, CancellationToken token)
        {
            if (setIds != null && setIds.Any())
            {
                bool isSuccess = false;
                var req = new DeleteServiceDetailsRequest
                {
                    ServiceIds = setIds
                };

                AddIsBusy();
                try
                {
                    isSuccess = await VMService.DataService.CrewingDataserviceAPI.DeleteServiceDetails(req, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (isSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Service details have been deleted.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to delete service details.");
                }
            }
        }
        #endregion DeleteAysnc

        #region GetCrewServiceDetailsAsync
        /// <summary>
        /// Asks for the given service ids, leaving out TBA records and including inactive crews. It
        /// returns an empty list rather than null when cancelled or when the service returns null,
        /// so callers can call Any directly.
        /// </summary>
        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(List<string> setIds, CancellationToken token)
        {
          List<CrewServiceDetailResponse> response = null;
            var crewServiceDetailRequest = new CrewServiceDetailRequest()
            {
                ServiceIDs = setIds,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return response != null? response : new List<CrewServiceDetailResponse>();
        }
        #endregion GetCrewServiceDetailsAsync
        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Notifies only the commands created in this class that already exist, then lets the base
        /// notify its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewTrainingBookingCommand != null)
            {
                _viewTrainingBookingCommand.RaiseCanExecuteChanged();
            }

            if (_acceptTrainingBookingCommand != null)
            {
                _acceptTrainingBookingCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Collapses the panel, loads both attribute tables at the same time, then loads the
        /// bookings. The bookings must wait because mapping status and provider names reads both
        /// tables.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            if (AddEditTrainingBookingDialog != null)
            {
                AddEditTrainingBookingDialog.IsExpanded = false;
            }

            await Task.WhenAll(GetAttributeValue(token), GetTrainingBookingAttributeDefAsync(token));

            await SetCrewTrainingBookingDetailsAsync(token, null);
        }
        #region CanAdd
        /// <summary>
        /// Adding is always allowed; unsaved changes are checked inside ExecuteAdd.
        /// </summary>
        protected override bool CanAdd()
        {
            return true;
        }
        #endregion CanAdd

        #region ExecuteAdd
        /// <summary>
        /// Opens the panel in Add mode with no entity and no provider table. It passes
        /// RefreshAfterSave so the new booking is loaded after saving, and no close callback. The
        /// office details fall back to a new record holding only CrewId when none were loaded for
        /// this crew.
        /// </summary>
        protected override async void ExecuteAdd()
        {

            if (NavigationContext.IsDirty == false)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }

                _operationMode = OperationMode.Add;

                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;
                var crewMobOfficeDetail = (_crewMobOfficeDetails == null || !_crewMobOfficeDetails.Any(x => x.CrewId == CrewId)) ? new CrewMobOfficeDetails { CrewId = CrewId } : _crewMobOfficeDetails.FirstOrDefault(x => x.CrewId == CrewId);

                await AddEditTrainingBookingDialog.SetPropertiesAsync(null, _operationMode.Value, _attributeList, null, RefreshAfterSave,null, crewMobOfficeDetail);

                // SetCrewId is applied only when the panel has created a booking to fill.
                if (AddEditTrainingBookingDialog.CrewTrainingBooking != null)
                {
                    AddEditTrainingBookingDialog.SetCrewId(CrewId);
                }

            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }
        #endregion ExecuteAdd

        #region CanEdit
        /// <summary>
        /// Editing needs exactly one selected item, and that item must have the Shipsure source
        /// type.
        /// </summary>
        protected override bool CanEdit()
        {
            return CanSingalSelectionAllowed() && SelectedItems.FirstOrDefault().SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure));
        }
        #endregion CanEdit

        #region ExecuteEdit
        /// <summary>
        /// Works on SelectedItem and sets Edit mode first so that later selection changes reopen
        /// the panel for editing.
        /// </summary>
        protected override async void ExecuteEdit(CrewTrainingBookingEventDetailsViewModel item)
        {
            _operationMode = OperationMode.Edit;
            await EditTrainingBookingAsync();
        }
        #endregion ExecuteEdit

        #region CanDelete
        /// <summary>
        /// Needs at least one selected Shipsure-source item, since only those are sent for
        /// deletion.
        /// </summary>
        protected override bool CanDelete()
        {
            return CanMultiSelectionAllowed() && SelectedItems.Any(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure)));
        }
        #endregion CanDelete

        #region ExecuteDelete
        /// <summary>
        /// Clears the mode so the panel does not reopen on selection changes during or after the
        /// delete. The delete covers the whole selection.
        /// </summary>
        protected override async Task ExecuteDelete(CrewTrainingBookingEventDetailsViewModel item)
        {
            _operationMode = null;
            await DeleteTrainingNeedsAsync();
        }
        #endregion ExecuteDelete

        #region OnSelectedItemChanged
        /// <summary>
        /// Makes the panel follow the selection. When the panel is open or a mode is set, it
        /// reopens for the new item in Edit or View mode if that action is still allowed. In Add
        /// mode, or when the new selection fails the check, the panel is left as it is.
        /// </summary>
        protected override async void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            // Example: in Edit mode, selecting an item from a non-Shipsure source fails CanEdit,
            // so the previous panel stays.
            if ((AddEditTrainingBookingDialog != null && AddEditTrainingBookingDialog.IsExpanded == true) || _operationMode.HasValue)
            {
                if (_operationMode == OperationMode.Edit && CanEdit())
                {
                    await EditTrainingBookingAsync();
                }
                else if (_operationMode == OperationMode.View && CanViewTrainingBooking())
                {
                    await ViewTrainingBookingAsync();
                }
            }
        }
        #endregion OnSelectedItemChanged

        #region Initialise ContextMenu
        /// <summary>
        /// Each menu entry is added only when the module service grants Permission for its security
        /// key, so the menu may have anywhere from none to all four entries.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextmenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "DFD8959F-18FB-4845-854C-7A90FE5CBCF0").Permission)
            {
                contextmenu.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "D9E2457B-496F-415A-99EF-2D8D98630DD1").Permission)
            {
                contextmenu.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "60644F42-F772-4245-BD41-E80162EE2288").Permission)
            {
                contextmenu.Add(new MenuItem { Label = "View", Command = ViewTrainingBookingCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "FFD3482E-8497-4061-A4AE-2F6622067C4D").Permission)
            {
                contextmenu.Add(new MenuItem { Label = "Accept", Command = AcceptTrainingBookingCommand, Icon = new ResourceIcon("AuthorisedGeometry"), EllipseSize = 16 });
            }
            return contextmenu;
        }
        #endregion Initialise ContextMenu

        /// <summary>
        /// Releases the commands, the loaded lists, the panel and the mode before the base cleanup.
        /// Commands accessed after this point are created again.
        /// </summary>
        public override void Cleanup()
        {
            _viewTrainingBookingCommand = null;
            _acceptTrainingBookingCommand = null;
            _selectedItemChangedCommand = null;

            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }

            if (_providerAttributeList != null)
            {
                _providerAttributeList.Clear();
                _providerAttributeList = null;
            }

            if (_addEditTrainingBookingDialog != null)
            {
                _addEditTrainingBookingDialog.Cleanup();
                _addEditTrainingBookingDialog = null;
            }

            if (_seafarerTrainingBookingEventDetails != null)
            {
                _seafarerTrainingBookingEventDetails.Clear();
                _seafarerTrainingBookingEventDetails = null;
            }

            if (_crewMobOfficeDetails != null)
            {
                _crewMobOfficeDetails.Clear();
                _crewMobOfficeDetails = null;
            }

            if(_operationMode != null)
            {
                _operationMode = null;
            }
            base.Cleanup();
        }




        #endregion Proetected Methods

        #endregion Get Traning Booking and Service Record

    }
}
