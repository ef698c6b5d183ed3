/*
 * Date lookups and guard checks for the Statement of Facts tab, all reading the tab's event list
 * (EventList, or the backing _eventList inside GetLatestActivityByType). Date lookups sort events
 * newest-first by FromDate. They either take the first match or take the entry just after a
 * selected one, which is the event that precedes it in time. Fuel change-over state comes from
 * comparing the latest commencement and completion events, and GetLatestEventDate,
 * CheckForFuelChangeOver and both Has...ChangeOver methods build on GetLatestActivityByType.
 * Guards report problems through VMService.DialogService and return false, while one async call
 * stores a service verdict in _isDigitalVerificationInLimit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel : EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Get date of the event preceding the given psfId.
        /// In case of no psfId return latest date. 
        /// </summary>
        private DateTime? GetLastEventDateForNoonReports(string psfId)
        {
            // The early exit needs at least one cargo-operations commencement or completion, or a
            // generic Event entry. When psfId is given, that entry must also carry that EventId,
            // so a psfId that matches no such entry returns null straight away.
            if (EventList != null && EventList.Any(a => (!string.IsNullOrWhiteSpace(psfId) ? a.EventId == psfId : true) && ((a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Completion_of_Cargo_Ops) || a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Commencement_of_Cargo_Ops)) || a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Event))))
            {
                // The negated expression reduces to "PpfId is Completion_of_Cargo_Ops or
                // Commencement_of_Cargo_Ops", OR'd with the Event type, so this keeps the same
                // three kinds as the guard above but works on the underlying entities. Descending
                // order on a nullable date puts undated entries last.
                var events = EventList.Select(x => x.Entity)
                .Where(a => !((string.IsNullOrWhiteSpace(a.PpfId) || a.PpfId != EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Completion_of_Cargo_Ops)) && a.PpfId != EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Commencement_of_Cargo_Ops)) || a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Event))
                .OrderByDescending(a => a.FromDate).ToList();

                if (!string.IsNullOrWhiteSpace(psfId))
                {
                    if (events != null && events.Any())
                    {
                        // Counts matches of psfId, and only the first dated entry after exactly
                        // one match is returned. Example: dates 12, 9, 7 with psfId on 9 returns
                        // 7. If psfId is on the oldest entry, or appears twice, the loop falls
                        // through to null.
                        int selectedFoundCount = 0;
                        foreach (var item in events)
                        {
                            if (item != null && !string.IsNullOrWhiteSpace(item.EventId) && item.EventId == psfId)
                            {
                                selectedFoundCount++;
                            }
                            else if (selectedFoundCount == 1 && item != null && item.FromDate.HasValue)
                            {
                                return item.FromDate;
                            }
                        }
                    }
                }
                else
                {
                    // Without psfId, this returns the newest dated entry of the three kinds, taken
                    // from the view models rather than the entities. Undated entries rank after
                    // all dated ones.
                    return EventList.OrderByDescending(a => a.FromDate).Where(a => (a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Completion_of_Cargo_Ops) || a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Commencement_of_Cargo_Ops)) || a.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Event))?.FirstOrDefault()?.FromDate;
                }
            }

            return null;
        }

        /// <summary>
        /// Get RobEventDate for SailingNoonVoyageReport
        /// </summary>
        private DateTime? GetLastRobEventDateForNoonReports()
        {
            if (EventList != null && EventList.Any(a => a.ApplicableForRob.HasValue && a.ApplicableForRob.Value))
            {
                // Picks the newest entry flagged ApplicableForRob, where a null flag counts as not
                // applicable.
                var item = EventList.OrderByDescending(a => a.FromDate).Where(a => a.ApplicableForRob.HasValue && a.ApplicableForRob.Value).FirstOrDefault();
                // Caches the date in _previousRobEventDate as a side effect. When no
                // ROB-applicable event exists, the method returns null before this line, so the
                // field keeps whatever it held.
                _previousRobEventDate= item?.FromDate;
                return item?.FromDate;
            }
            return null;
        }
         
        private bool CanAddOrDeleteFuelInEOSP()
        {
            // Returns false when an item with a PpfId is selected and the list holds any
            // ROB-applicable event whose PpfId is set and is not the generic Event type. The
            // selected item's own type is not compared, only its presence.
            if (EventList != null && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PpfId) && EventList.Any(a => (a.ApplicableForRob.HasValue && a.ApplicableForRob.Value) && !string.IsNullOrWhiteSpace(a.PpfId) && a.PpfId != EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Event)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get previous RobEventDate for SailingNoonVoyageReport in edit mode
        /// </summary>
        private DateTime? GetPreviousRobEventDateForEditViewNoonReports()
        {

            // Runs only when a ROB-applicable event exists and the selected item is either
            // ROB-applicable itself or a Completion_of_Sea_Passage event, which may not be in the
            // list yet.
            if (EventList != null && EventList.Any(a => a.ApplicableForRob.HasValue && a.ApplicableForRob.Value) && SelectedItem != null && ((SelectedItem.ApplicableForRob.HasValue && SelectedItem.ApplicableForRob.Value) || (!string.IsNullOrWhiteSpace(SelectedItem.PpfId) && SelectedItem.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Completion_of_Sea_Passage))))
            {
                var events = EventList.Select(x => x.Entity).Where(a => a.ApplicableForRob.HasValue && a.ApplicableForRob.Value)?.ToList();
                if (events != null && events.Any())
                {
                    events = events.OrderByDescending(a => a.FromDate).ToList();
                    int selectedFoundCount = 0;
                    // Walks newest-first, and once the selected entity has been passed, the next
                    // entry's date is returned. Example: ROB dates 10, 8, 5 with the selection on
                    // 8 returns 5, while a selection on the oldest entry returns null.
                    foreach (var item in events)
                    {
                        if (item != null && item.Equals(SelectedItem.Entity))
                        {
                            selectedFoundCount++;
                        }
                        else if (selectedFoundCount == 1 && item != null && item.ApplicableForRob.HasValue && item.ApplicableForRob.Value)
                        {
                            return item.FromDate;
                        }
                        else if (!string.IsNullOrWhiteSpace(SelectedItem.PpfId) && SelectedItem.PpfId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PortEventType.Completion_of_Sea_Passage) && !events.Any(e => e != null && e.Equals(SelectedItem.Entity)))
                        {
                            // When the selected Completion_of_Sea_Passage entity is absent from
                            // the list, this branch fires on the first iteration because the count
                            // is still 0, so the newest ROB date is returned.
                            return events.First().FromDate;
                        }
                    }
                }
            }

            return null;
        }

        private async System.Threading.Tasks.Task ValidateLimitForEventsWithoutVerificationAsync(string ppfId)
        {
            ReleaseCurrentCancelationToken();
            // The fresh token is handed to the service call below so that this request can be
            // cancelled.
            var token = CreateCurrentCancelationToken();

            // The ppfId argument is sent as the request's EventId, together with the tab's vessel
            // id.
            var request = new ValidateDigitalVerificationRequest
            {
                VesselId = _vesselId,
                EventId = ppfId
            };
              
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released on
            // success, cancellation or any other exception. Cancellation is swallowed and leaves
            // _isDigitalVerificationInLimit unchanged, while other exceptions reach the caller.
            AddIsBusy();
            try
            {
                _isDigitalVerificationInLimit = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateLimitForEventsWithoutVerification(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Get latest event date by checking if Activity which came last is ChangeOver or Event.
        /// </summary>
        private DateTime? GetLatestEventDate()
        {
            var latestFuelChangeOver = GetLatestActivityByType(PortEventType.Commencement_of_Change_Over);
            var latestFuelChangeOverEnd = GetLatestActivityByType(PortEventType.Completion_of_Change_Over);
            var latestEventDate = GetLatestActivityByType(PortEventType.Event);

            // The fuel date is the latest commencement while a change-over is open, otherwise the
            // latest completion once one is closed, otherwise null. HasStartChangeOver being true
            // guarantees the commencement has a date.
            var latestFuelDate = HasStartChangeOver() && latestFuelChangeOver != null ? latestFuelChangeOver.FromDate : ((HasCompleteChangeOver() && latestFuelChangeOverEnd != null) ? latestFuelChangeOverEnd.FromDate : null);

            // Returns the later of the fuel date and the latest Event date, and ties go to the
            // Event date. Example: an Event at 08:00 and an open change-over at 09:00 yields
            // 09:00. With no dated Event, the fuel date is returned, which may be null.
            if (latestEventDate != null && latestEventDate.FromDate.HasValue)
            {
                if (latestFuelDate.HasValue && latestFuelDate.Value > latestEventDate.FromDate.Value)
                {
                    return latestFuelDate.Value;
                }
                else
                {
                    return latestEventDate.FromDate.Value;
                }
            }
            else
            {
                return latestFuelDate;
            }
        }

        private bool CheckForFuelChangeOver(string ppfId)
        {
            // Blocks completing when no change-over is open and starting when one already is. Any
            // other ppfId passes.
            if (ppfId == EnumsHelper.GetKeyValue(PortEventType.Completion_of_Change_Over) && !HasStartChangeOver())
            {
                VMService.DialogService.Alert("Please start fuel change over before completing.");
                return false;
            }
            else if (ppfId == EnumsHelper.GetKeyValue(PortEventType.Commencement_of_Change_Over) && HasStartChangeOver())
            {
                VMService.DialogService.Alert("Please complete fuel change over before starting.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check for Event creation
        /// </summary>
        private bool CanAddEvents()
        {
            // The branches are checked in order and at most one applies, using the condition
            // response held in _portEventConditionResponse. Nullable flags count only when exactly
            // true. The first and third checks apply only to an empty event list.
            if ((EventList == null || !EventList.Any()) && _portEventConditionResponse != null && _portEventConditionResponse.SeaPassageEospNotCompleted == true)
            {
                VMService.DialogService.Alert(string.Format("Please complete your previous {0} activity dated {1}, by adding EOSP event to proceed with PORT activity", _portEventConditionResponse.ActivityName, _portEventConditionResponse.ActivityDate));
                return false;
            }
            else if (_portEventConditionResponse != null && _portEventConditionResponse.FutureActivityAlreadyStarted == true)
            {
                // When a future activity has started but this tab already has events, the method
                // returns true and the incomplete-event check below is never reached.
                if (EventList == null || !EventList.Any())
                {
                    VMService.DialogService.Alert(string.Format("You already have events in {0} activity dated {1}, kindly update PORT activity dates to add event.", _portEventConditionResponse.ActivityName, _portEventConditionResponse.ActivityDate));
                    return false;
                }
            }
            else if (_portEventConditionResponse != null && _portEventConditionResponse.IncompleteEventIds != null && _portEventConditionResponse.IncompleteEventIds.Any() && (EventList == null || !EventList.Any()))
            {
                // Shows one alert per incomplete event id before returning false.
                _portEventConditionResponse.IncompleteEventIds.ForEach(a =>
                {
                    VMService.DialogService.Alert(string.Format("Please complete your previous {0} activity dated {1}, by completing {2} event to proceed with PORT activity", _portEventConditionResponse.ActivityName, _portEventConditionResponse.ActivityDate, a));
                });
                return false;
            }

            return true;
        }

        /// <summary>
        /// Function to check if the last activity of Change over type is a "Completion of Change Over" Event
        /// </summary>
        private bool HasCompleteChangeOver()
        {
            var latestFuelChangeOver = GetLatestActivityByType(PortEventType.Commencement_of_Change_Over);
            var latestFuelChangeOverEnd = GetLatestActivityByType(PortEventType.Completion_of_Change_Over);

            // Requires both latest events to exist with dates. Equal dates or a missing completion
            // give false.
            if (latestFuelChangeOver != null && latestFuelChangeOver.FromDate.HasValue && latestFuelChangeOverEnd != null && latestFuelChangeOverEnd.FromDate.HasValue)
            {
                return latestFuelChangeOverEnd.FromDate.Value > latestFuelChangeOver.FromDate.Value;
            }

            return false;
        }

        /// <summary>
        /// Function to check if the last activity of Change over type is a "Start of Change Over" Event
        /// </summary>
        private bool HasStartChangeOver()
        {
            var latestFuelChangeOver = GetLatestActivityByType(PortEventType.Commencement_of_Change_Over);
            var latestFuelChangeOverEnd = GetLatestActivityByType(PortEventType.Completion_of_Change_Over);

            if (latestFuelChangeOver != null && latestFuelChangeOver.FromDate.HasValue && latestFuelChangeOverEnd != null && latestFuelChangeOverEnd.FromDate.HasValue)
            {
                // The comparison is strict, so equal dates count as neither open nor complete.
                return latestFuelChangeOver.FromDate.Value > latestFuelChangeOverEnd.FromDate.Value;
            }
            else if (latestFuelChangeOver != null && latestFuelChangeOver.FromDate.HasValue && latestFuelChangeOverEnd == null)
            {
                // Reached when a dated commencement exists and no completion event exists at all.
                // A completion entry without a date instead falls through to false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a  object from the Event List based on the activity and sorted based on the FromDate
        /// </summary>
        /// <param name="sourceType">Activity type Code used to identify the activity type </param>
        /// <returns>returns latest Activity of a given Type</returns>
        private EvraTo.Framework.Common.Module.ViewModelBase.PortCallLocationEventDetailViewModel GetLatestActivityByType(PortEventType sourceType)
        {
            // Reads the backing _eventList field rather than EventList. It returns the newest
            // entry of the type, ranking undated entries after dated ones, or null when the type
            // is absent.
            if (_eventList != null && _eventList.Any(a => a.PpfId == EnumsHelper.GetKeyValue(sourceType)))
            {
                return _eventList.OrderByDescending(a => a.FromDate).Where(a => a.PpfId == EnumsHelper.GetKeyValue(sourceType)).FirstOrDefault();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Check if event is complete or standby & finish with engine has a ToDate.
        /// </summary>
        private bool CheckForInCompleteEvent(string ppfId)
        {
            // If this first check fails, the other two checks are skipped.
            var isForward = CheckForPsfIsIncompleteEvents(ppfId);

            if (!isForward)
            {
                return isForward;
            }
            else
            {
                isForward = CheckForToDateNullEvents(ppfId);
                // The standby check sits on the left of &&, so it runs even when the ToDate check
                // has already failed. The result is true only when both pass.
                isForward = CheckForStandByAndFinsihedWithEngine(ppfId) && isForward;
                return isForward;
            }
        }

        /// <summary>
        /// Check if atleast one STS Event is available
        /// </summary>
        private bool CheckForSTSEvent(string ppfId)
        {
            bool isNo = true;

            // Only a Completion_of_Sea_Passage event can trigger the prompt, and every other ppfId
            // returns true.
            if (ppfId == EnumsHelper.GetKeyValue(PortEventType.Completion_of_Sea_Passage))
            {
                // The activity description is compared exactly and case-sensitively against the
                // two STS values. The prompt appears only if no Commencement_of_STS_Stage event
                // exists yet.
                if (this.Parameter != null && this.Parameter.PortDetails != null
                    && (string.Equals(this.Parameter.PortDetails.ActivityDescription, "STS LOADING") || string.Equals(this.Parameter.PortDetails.ActivityDescription, "STS LIGHTERING"))
                    && EventList != null && !EventList.Any(x => x.PpfId == EnumsHelper.GetKeyValue(PortEventType.Commencement_of_STS_Stage)))
                {
                    DialogParameters dialog = new DialogParameters()
                    {
                        Header = "Alert",
                        Content = "It is recommended to add Ship To Ship Transfer event.",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = (value) =>
                        {
                            // Equals(value, true) holds only when the dialog reports boolean true.
                            // Choosing Yes clears isNo and opens the Ship To Ship Transfer event
                            // view.
                            if (Equals(value, true))
                            {
                                isNo = false;
                                AddEvent(new EvraTo.Contracts.Custom.VoyageReporting.VoyageReportingMenuItem()
                                {
                                    PpfId = EnumsHelper.GetKeyValue(PortEventType.Commencement_of_STS_Stage),
                                    MenuName = EnumsHelper.GetDescription(PortEventType.Commencement_of_STS_Stage),
                                    ViewName = "AddEditShipToShipTransferView"
                                });
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialog);
                }
            }

            // The result reflects the user's answer only if Closed has run by the time Confirm
            // returns; otherwise true is returned whatever the answer. It is also true whenever no
            // prompt was shown.
            return isNo;
        }
    }
}
