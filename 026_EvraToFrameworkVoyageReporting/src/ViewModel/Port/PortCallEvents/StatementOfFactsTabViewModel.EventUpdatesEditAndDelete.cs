/*
 * Refreshes the Statement of Facts event list when a port call event is created or updated, and
 * handles edit, delete and navigation for the selected event. A change message triggers concurrent
 * reloads of port details, the event list and ice state. The list reload recomputes distance and
 * fresh-water totals, the consumption note and the cached FAOP id and status. Edit and delete work
 * from SelectedItem and from fields filled during the reload, such as _robApplicablelastEvent, so
 * they see the state of the most recent reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
	public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
	{
        private void OnPortCallEventCreatedOrUpdated(PortCallEventEntityResult message)
        {
            // The token is taken when the message arrives and is shared by every reload started
            // below; the returned task is discarded, so the handler returns before loading ends.
            CancellationToken token = base.GetCurrentCancellationToken();
             _ = OnPortCallEventCreatedOrUpdatedAsync(message, token);
        }

		private async Task OnPortCallEventCreatedOrUpdatedAsync(PortCallEventEntityResult message, CancellationToken token)
		{
			// The four loads run concurrently, and the menu state is only recalculated once all of
			// them have finished.
			await Task.WhenAll(
			   SetPortDetailsAsync(_posId, token),
			   SetPortCallLocationEventListAsync(_posId, token),
			   CheckForVoyageInIceCondition(token),
               GetPosActivityIceOperationIconAsync(token)
			);

			CheckAndSetMenuItemIsEnable();

			if (message != null && message.IsCreated)
			{
				ShowAlertOnAdd(message.PpfId);
			}
			// Both pumping-EOS events and End of Sea Passage notify bunkering listeners; any other
			// event type skips the notification.
			if (message != null && !string.IsNullOrEmpty(message.PpfId) && (message.PpfId == EnumsHelper.GetKeyValue(PortEventType.PumpingInEos) || message.PpfId == EnumsHelper.GetKeyValue(PortEventType.PumpingOutEos)))
			{
				OnBunkeringEventUpdate?.Invoke();
			}
			else if (message != null && !string.IsNullOrEmpty(message.PpfId) && message.PpfId == EnumsHelper.GetKeyValue(PortEventType.EndOfSeaPassage))
			{
				OnBunkeringEventUpdate?.Invoke();
			}
			CiiTabValueUpdate();
		}

        #region Port Call Location Event

        /// <summary>
        /// Loads events for the position, rebuilds EventList and derives totals, the consumption
        /// note, the EOSP date and the data-corrected flag from them; a cancelled request leaves
        /// result null and produces an empty list.
        /// </summary>
        private async Task SetPortCallLocationEventListAsync(string posId, CancellationToken token)
        {
            List<PortCallLocationEventDetail> result = null;
            // The busy counter is released in finally, so a failed or cancelled call never leaves
            // the view stuck busy.
            base.AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetPortCallLocationEventList(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            // Totals are reset before the new sum, so an empty result shows zeros rather than the
            // previous values.
            TotalFWTech = TotalFWDom = TotalDistance = 0;
            if (EventList != null) { EventList.Cleanup(); EventList = null; }
            if (result != null && result.Any())
            {
                SetColumnList(result);
                // For ROB-applicable or FAOP events the note adds " → name" per new name and plain
                // "EOSP" for End of Sea Passage; for FAOP, A and EOSP in that order it becomes
                // "Calculated based on :  → FAOP → AEOSP".
                var note = "Calculated based on : ";
                result.ToList().ForEach(obj =>
                {
					// Distance only counts ROB-applicable events and FAOP; the fresh-water sums
					// below use a separate rule.
					if ((obj != null && ((obj.ApplicableForRob.HasValue && obj.ApplicableForRob.Value) || obj.PpfId == EnumsHelper.GetKeyValue(PortEventType.Faop))))
					{
						TotalDistance = TotalDistance + obj.Distance;
						// The Contains check stops a name already present in the note from being
						// appended again.
						if (!string.IsNullOrWhiteSpace(obj.EventName) && obj.EventName != EnumsHelper.GetDescription(PortEventType.EndOfSeaPassage) && !note.Contains(obj.EventName))
						{
                            note += " → " + (obj.EventName == EnumsHelper.GetDescription(PortEventType.Faop) ? "FAOP" : obj.EventName);
                        }
                        else if (!string.IsNullOrWhiteSpace(obj.EventName) && obj.EventName == EnumsHelper.GetDescription(PortEventType.EndOfSeaPassage))
                        {
                            note += "EOSP";
                        }
                    }
                    // Fresh-water totals include every event except Soa, whether or not it is
                    // ROB-applicable.
                    if (obj.PpfId != EnumsHelper.GetKeyValue(PortEventType.Soa))
                        {
                            TotalFWDom = TotalFWDom + obj.FwDomestic;
                            TotalFWTech = TotalFWTech + obj.FwTechnical;
                        }
                    obj.TimeElapsed = obj.ToDate - obj.FromDate;
                    if (obj.EventName == EnumsHelper.GetDescription(PortEventType.EndOfSeaPassage))
                    {
                        if (Parameter != null)
                        {
                            // If several End of Sea Passage events exist, the last one visited
                            // sets EospDate.
                            Parameter.EospDate = obj.FromDate;
                        }
                    }
                });
                ConsumptionEventsNote = note;
                // Rows are ordered newest first by FromDate, ties broken by EventId descending;
                // OnEdit relies on First() being the newest row.
                EventList = new SpecialisedObservableCollection<PortCallLocationEventDetailViewModel>(NavigationContext, result.Select(x => new PortCallLocationEventDetailViewModel(x, NavigationContext,AdditionalColumns)).OrderByDescending(x => x.FromDate).ThenByDescending(a => a.EventId));
                SetColumnFooter();
                // A pending event id opens that event once and is then cleared, so later refreshes
                // do not reopen it.
                if (!string.IsNullOrWhiteSpace(_eventId))
                {
                    OnView();
                    _eventId = null;
                }
            }
            else
            {
                // An empty collection is used instead of null so bindings and later Any() calls
                // see no rows.
                EventList = new SpecialisedObservableCollection<PortCallLocationEventDetailViewModel>(NavigationContext);
            }
            if (EventList != null && EventList.Any())
            {
                _isDataCorrectedReason = EventList.Any(x => x.IsDataCorrected);
                if(IsDataCorrectedReason)
                {
                    // The specifics section is only switched on here, never hidden, when corrected
                    // data is found.
                    _isSpecificsSectionVisible = _isDataCorrectedReason;
                    RaisePropertyChanged(() => IsSpecificsSectionVisible);
                }
                RaisePropertyChanged(() => IsDataCorrectedReason);
                // The first match in the sorted list is the newest event with this PpfId; its id
                // and verification status are cached and passed to RefreshComplete.
                if (EventList.Any(x => !string.IsNullOrWhiteSpace(x.PpfId) && x.PpfId == "033"))
                {
                    var faop = EventList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PpfId) && x.PpfId == "033");
                    if (faop != null)
                    {
                        _faopId = faop.EventId;
                        _faopVerificationStatus = faop.PlkIdEventVerificationStatus;
                    }
                    RefreshComplete?.Invoke(faop.EventId, faop.PlkIdEventVerificationStatus);
                }
            }
        }

		/// <summary>
		/// Finds the newest ROB-applicable or FAOP event and sets _lastRobEvent to whether the
		/// selected event counts as the last one. When the newest is incomplete, the event that
		/// follows it also qualifies: the first complete ROB-applicable event after the newest row
		/// is skipped. _lastRobEvent stays unchanged if nothing is selected or no such event
		/// exists.
		/// </summary>
		private void SetApplicableForRobLastEvent()
		{
			PortCallLocationEventDetailViewModel lastRobEvent = null;
			if (_robApplicablelastEvent != null)
			{
				_robApplicablelastEvent = null;
			}
			if (EventList != null && EventList.Any(a => (a.ApplicableForRob.HasValue && a.ApplicableForRob.Value) || (!string.IsNullOrWhiteSpace(a.PpfId) && a.PpfId == EnumsHelper.GetKeyValue(PortEventType.Faop))))
			{
				_robApplicablelastEvent = EventList.OrderByDescending(a => a.FromDate).FirstOrDefault(a => (a.ApplicableForRob.HasValue && a.ApplicableForRob.Value) || (!string.IsNullOrWhiteSpace(a.PpfId) && a.PpfId == EnumsHelper.GetKeyValue(PortEventType.Faop)));
				if (_robApplicablelastEvent != null && _robApplicablelastEvent.PsfIsIncompleteEvent == true)
				{
					// Skip(1) drops the newest row of the whole list, not only of the ROB events,
					// before searching for a complete fallback.
					lastRobEvent = EventList.OrderByDescending(a => a.FromDate).Skip(1).FirstOrDefault(a => ((a.ApplicableForRob.HasValue && a.ApplicableForRob.Value) || (!string.IsNullOrWhiteSpace(a.PpfId) && a.PpfId == EnumsHelper.GetKeyValue(PortEventType.Faop))) && a.PsfIsIncompleteEvent == false);
				}
			}

			if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.EventId))
			{
				if (_robApplicablelastEvent != null)
				{
					_lastRobEvent = (string.IsNullOrWhiteSpace(_robApplicablelastEvent.EventId) ? false : (_robApplicablelastEvent.EventId == SelectedItem.EventId)) || 
						(_robApplicablelastEvent.PsfIsIncompleteEvent == true && lastRobEvent != null && !string.IsNullOrWhiteSpace(lastRobEvent.EventId) && lastRobEvent.EventId == SelectedItem.EventId);
				}
			}
		}

        #endregion

        /// <summary>
        /// Selects the list row matching the off-hire entry, opens it and closes the off-hire
        /// panel; entries not found in EventList are ignored.
        /// </summary>
        private void NavigateToOffHireData(VoyageActivityOffHireViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.EventId) && EventList.Any(x => x.EventId == selectedItem.EventId))
            {
                SelectedItem = EventList.FirstOrDefault(x => x.EventId == selectedItem.EventId);
                OnView();
                if (VoyageActivity != null)
                {
                    VoyageActivity.IsOffHireOpen = false;
                }
            }
        }

        /// <summary>
        /// Same lookup as for off-hire, but no panel is closed.
        /// </summary>
        private void NavigateToDelayData(VoyageActivityDelayViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.EventId) && EventList.Any(x => x.EventId == selectedItem.EventId))
            {
                SelectedItem = EventList.FirstOrDefault(x => x.EventId == selectedItem.EventId);
                OnView();
            }
        }

        /// <summary>
        /// Returns current as a percentage of total; for current 25 and total 200 it gives 12.5.
        /// </summary>
        private decimal CalculatePercent(decimal current, float? total)
        {
            return current / Convert.ToDecimal(total.Value) * 100;
        }

        #region Edit

        /// <summary>
        /// Editing needs the permission key, a selection with a view name and a loaded list. FAOP
        /// events also need a condition response whose future activity has not started, where a
        /// null flag counts as not started.
        /// </summary>
        private bool CanEdit()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "65297D9A-4C5E-482C-8D78-41BA22D2F6EE").Permission && SelectedItem != null && EventList != null &&
                !string.IsNullOrWhiteSpace(SelectedItem.ViewName)
                && (!Equals(SelectedItem.PpfId, EnumsHelper.GetKeyValue(PortEventType.Faop)) ||
                     (_portEventConditionResponse != null && _portEventConditionResponse.FutureActivityAlreadyStarted != true));
        }

        private void OnEdit()
        {
            IsMenuOpen = false;
            // With digital verification on, every row except the newest is locked once its status
            // is set to anything other than NotApplicable or Verified.
            if (SelectedItem != null && EventList != null && SelectedItem != EventList.First() 
                && _isDigitalVerificationApplicable && !string.IsNullOrWhiteSpace(SelectedItem.PlkIdEventVerificationStatus) 
                && SelectedItem.PlkIdEventVerificationStatus != EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.NotApplicable) 
                && SelectedItem.PlkIdEventVerificationStatus != EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.DigitalNoonEventVerificationStatus.Verified))
            {
                VMService.DialogService.Alert("Cannot change event after verification");
                return;
            }
            if (CanEdit())
            {
                // The parameter carries the selection, port and vessel context and the
                // neighbouring event dates the edit view needs; CanEditView is always true on this
                // path.
                var parameter = new VoyageListParameter
                {
                    PosId = Parameter?.PosId,
                    VesselId = Parameter?.VesselId,
                    PsfId = SelectedItem?.EventId,
                    PpfId = SelectedItem?.PpfId,
                    EventName = SelectedItem?.EventName,
                    PortDetails = PortDetails?.Entity,
                    VesselDetail = Parameter?.VesselDetail,
                    VoyageActivity = Parameter?.VoyageActivity,
                    HeaderDates = Parameter?.HeaderDates,
                    FaopValidationMessage = Parameter?.FaopValidationMessage,
                    CanEditView = true,
                    IsInboundOutboundEvent = SelectedItem.IsInboundOutbound,
                    PortEventConditionResponse = Parameter?.PortEventConditionResponse,
                    ChangeOverType = FuelChangeOverType.FuelChangeOverDetails,
                    IsStartChangeOver = SelectedItem.PpfId == "081",
                    IsIceConditionExit = (SelectedItem.PpfId == EnumsHelper.GetKeyValue(PortEventType.VoyageIceConditionExit)),
                    IsEventInIceCondition = _isEventInIceCondition,
                    EntryEventId = _entryEventId,
                    EventEntryDate = _eventEntryDate,
                    EventExitDate = _eventExitDate,
                    PreviousNoonDate = GetLastEventDateForNoonReports(SelectedItem?.EventId),
                    PreviousRobEventDate = GetPreviousRobEventDateForEditViewNoonReports(),
                    PreviousEventDate = GetPreviousEventDate(false),
                    IsLastEvent = _lastRobEvent,
                    LastEventDate = GetLastRobEventDateForNoonReports(),
                    ServiceSpeedDecimal = _serviceSpeed,
                    IsDigitalVerificationSelected = _isDigitalVerificationApplicable,
                    EventViewName = SelectedItem?.ViewName,
                    TemplateId = SelectedItem?.TemplateId,
                    CanAddDeleteFuel = CanAddOrDeleteFuelInEOSP()
                };
                // Entry event details are applied after the object is built, using the selected
                // event's start date.
                SetEntryEventDetails(parameter, SelectedItem.FromDate);
                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext, SelectedItem.ViewName, parameter);
            }
        }

		#endregion

		/// <summary>
		/// Delete checks run in order: ROB ordering, verification status, ice-condition check, then
		/// user confirmation.
		/// </summary>
		private void Delete()
        {
            // A ROB-applicable event can only be deleted if it is the cached newest ROB event;
            // when no cache exists this check passes.
            if (SelectedItem!= null && SelectedItem.ApplicableForRob == true && !string.IsNullOrWhiteSpace(SelectedItem.EventId) && _robApplicablelastEvent != null && _robApplicablelastEvent.EventId != SelectedItem.EventId)
            {
                VMService.DialogService.Alert("The selected event cannot be deleted as it includes a future event added in the Statement of Facts.");
                return;
            }
            // Unlike edit, any status other than NotApplicable blocks deletion, Verified included.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PlkIdEventVerificationStatus) && SelectedItem.PlkIdEventVerificationStatus != EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.NotApplicable))
            {
                VMService.DialogService.Alert("Cannot change event after verification");
                return;
            }
			if (CheckwithIceConditionEvent())
			{
				VMService.DialogService.Confirm(
				  "Are you sure you want to delete the selected event?",
				  (result) =>
				  {
					  if (result == true)
					  {
						  // A fresh token replaces the current one before the delete starts;
						  // SelectedItem is read when the user confirms, not when Delete was
						  // called.
						  base.ReleaseCurrentCancelationToken();
						  var token = base.CreateCurrentCancelationToken();
						  _ = DeletePortEventAsync(SelectedItem.EventId, SelectedItem.PpfId, SelectedItem.positionListId, GetEntryId(), token);
					  }
				  }
			  );
			}
		}

        /// <summary>
        /// Only an ice-condition exit event gets an entry id: that of the latest ice-condition
        /// entry activity. Every other case returns null.
        /// </summary>
        private string GetEntryId()
        {
            if (SelectedItem != null && SelectedItem.PpfId == EnumsHelper.GetKeyValue(PortEventType.VoyageIceConditionExit))
            {
                var entryEvent = GetLatestActivityByType(PortEventType.VoyageIceConditionEntry);
                if (entryEvent != null)
                {
                    return entryEvent.EventId;
                }
            }
            return null;
        }

        /// <summary>
        /// Deletion needs the permission key and a selection. FAOP and End of Sea Passage events
        /// also need a condition response without a started future activity, and events linked to a
        /// bunkering record need CanBunkeringRecordDelete.
        /// </summary>
        private bool CanDelete()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "A32F1738-B7A8-4CC9-8029-4FCC3AF3043A").Permission && SelectedItem != null && 
                (!(Equals(SelectedItem.PpfId, EnumsHelper.GetKeyValue(PortEventType.Faop)) || Equals(SelectedItem.PpfId, EnumsHelper.GetKeyValue(PortEventType.EndOfSeaPassage))) ||
                    (_portEventConditionResponse != null && _portEventConditionResponse.FutureActivityAlreadyStarted != true))
                && (string.IsNullOrWhiteSpace(SelectedItem.PbnId) || CanBunkeringRecordDelete());
        }

    }
}
