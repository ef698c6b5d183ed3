/*
 * Works out sea-passage event state and decides whether events may be added, edited or opened from
 * the statement-of-facts tab. Ice-condition state comes from the latest entry (type E) and exit
 * (type F) events at or before a noon date, and it also records whether several type-A events fall
 * inside the ice period. Adding events is gated by the port-event condition response and
 * incomplete-event flags, and editing by a security permission and digital-verification status.
 * After a report is saved, cancellation tokens are renewed, details and header reload together,
 * ice state is rechecked, and the navigation parameter is sent through the MVVM Light messenger.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Returns a one-entry dictionary mapping the event's activity name to its date, or null
        /// when no event in _activity has this id. The name is the matching description from
        /// _activityTypeList when its id equals the event's activity type, otherwise the event's
        /// own Activity text.
        /// </summary>
        private object GetEntryDetail(string entryEventId)
        {
            if (this._activity != null && this._activity.ActivityDetails != null && this._activity.ActivityDetails.Any(a => a.SeaPostionActivityId == entryEventId))
            {
                var eventD = this._activity.ActivityDetails.FirstOrDefault(a => a.SeaPostionActivityId == entryEventId);
                string activity = this._activityTypeList != null && this._activityTypeList.Any(a => a.Id == eventD.PositionListActivityType) ?
                    this._activityTypeList.FirstOrDefault(a => a.Id == eventD.PositionListActivityType).Description : eventD.Activity;
                return new Dictionary<string, DateTime?> { { activity, eventD.Date } };
            }
            return null;
        }


        /// <summary>
        /// The null guard checks SeaPassageReport, but the entry and exit lookups read _activity.
        /// Outside that guard no field is changed.
        /// </summary>
        private void CheckIceConditionDates(SeaPassageReportDetailsViewModel selecteditem)
        {
            if (this.SeaPassageReport != null && this.SeaPassageReport.ActivityDetails != null && this.SeaPassageReport.ActivityDetails.Any())
            {

                // The selected row's date replaces the next-noon date, so ice state is judged as
                // of the row being viewed when one is selected.
                var currentNoonDate = this._nextNoonDate;
                if (selecteditem != null)
                {
                    currentNoonDate = selecteditem.Date;
                }

                var IceConditionEntryDetail = this.GetEventDateByTypeandCurrentNoon(SeaPassageActivityType.E, currentNoonDate);
                var IceConditionExitDetail = this.GetEventDateByTypeandCurrentNoon(SeaPassageActivityType.F, currentNoonDate);

                this._iceconditionEntryDate = IceConditionEntryDetail?.Date;
                this._iceconditionExitDate = IceConditionExitDetail?.Date;

                // The voyage counts as in ice only when an entry exists at or before the noon date
                // and no exit does after that entry; an exit dated before the latest entry does
                // not clear the flag.
                this._isEventInIceConditioncheckbydate = IceConditionEntryDetail?.Date != null && (IceConditionExitDetail == null || IceConditionExitDetail.Date < IceConditionEntryDetail.Date);

                // _isCIIBetweenIceCondition and _lastEventDateFromIceConditionEntry are assigned
                // only on this path; when the voyage is not in ice they are left unchanged.
                if (this._isEventInIceConditioncheckbydate)
                {

                    // True only when at least two type-A events fall between the ice entry date
                    // and the noon date, inclusive.
                    var IsCiiExistBetweenIceeCondition = this.GetEventDateByTypeandFindpreviouNoon(SeaPassageActivityType.A, this._iceconditionEntryDate, currentNoonDate);

                    this._isCIIBetweenIceCondition = this._isEventInIceConditioncheckbydate && IsCiiExistBetweenIceeCondition;

                    if (this.SeaPassageReport != null &&
                       this.SeaPassageReport.ActivityDetails != null &&
                       this.SeaPassageReport.ActivityDetails.Any(x => x.SeaPostionActivityId == IceConditionEntryDetail.SeaPostionActivityId))
                    {

                        // The entry event is looked up in SeaPassageReport but its index is read
                        // one back, so the event listed just before the ice entry gives the date;
                        // if the entry is the first item no earlier event exists and no date is
                        // taken.
                        int entryIndex = this.SeaPassageReport.ActivityDetails.FindIndex(x => x.SeaPostionActivityId == IceConditionEntryDetail.SeaPostionActivityId);
                        // For example, if the entry sits at index 3, item 2's date is used; at
                        // index 0 the date becomes null.
                        EvraTo.Contracts.Custom.VoyageReporting.SeaPassageReportDetails date = entryIndex > 0 ? this.SeaPassageReport.ActivityDetails[entryIndex - 1] : null;
                        this._lastEventDateFromIceConditionEntry = date?.Date;
                    }

                }
            }
        }


        /// <summary>
        /// Sorts by date, newest first, and returns the first event of the given type dated at or
        /// before the noon date. For example, with E events at 01:00 and 05:00 and noon at 04:00,
        /// it returns the 01:00 event. Events with a null date never match, and a null noon date
        /// returns null because lifted comparisons with null are false.
        /// </summary>
        private SeaPassageReportDetailsViewModel GetEventDateByTypeandCurrentNoon(SeaPassageActivityType sourceType, DateTime? currentNoonDate)
        {
            if (this._activity != null && this._activity.ActivityDetails != null && this._activity.ActivityDetails.Any(a => a.PositionListActivityType == sourceType.GetKeyValue()))
            {
                return this._activity.ActivityDetails
                    .OrderByDescending(a => a.Date)
                    .FirstOrDefault(a => a.PositionListActivityType == sourceType.GetKeyValue() && a.Date <= currentNoonDate);
            }
            return null;
        }

        /// <summary>
        /// Counts events of the given type dated from iceindate through currentNoonDate, inclusive,
        /// and returns true only for more than one. For example, with entry 01:00, noon 04:00 and A
        /// events at 02:00 and 03:00, the count is 2 and the result is true. A single event gives
        /// false, and so does a null bound, since the comparison then fails.
        /// </summary>
        private bool GetEventDateByTypeandFindpreviouNoon(SeaPassageActivityType sourceType,DateTime? iceindate, DateTime? currentNoonDate)
        {
            if (this._activity != null && this._activity.ActivityDetails != null && this._activity.ActivityDetails.Any(a => a.PositionListActivityType == sourceType.GetKeyValue()))
            {
                return this._activity.ActivityDetails
                    .OrderByDescending(a => a.Date)
                    .Where(a => a.PositionListActivityType == sourceType.GetKeyValue() && a.Date >= iceindate && a.Date <= currentNoonDate)
                    .Count() > 1;

            }
            return false;
        }
        private void NavigateToAddEditSeaPassageNoonReport()
        {
            // The target screen opens as the type-B event with IsLastEvent set. The entry event id
            // is passed only when _isEventInIceCondition is set, so outside ice the next screen
            // receives null.
            VoyageListParameter parameter = new VoyageListParameter
            {
                VesselId = this._vesselId,
                PosId = this._positionListId,
                PlaId = SeaPassageActivityType.B.GetKeyValue(),
                CanEditView = true,
                EventDateForValidation = this._eventDateForValidation,
                VoyageActivity = this.VoyageActivity,
                IsLastEvent = true,
                EospDate = this.SeaPassageActvityProgress?.ToPortEventDate,
                IsEventInIceCondition = _isEventInIceCondition,
                EntryEventId = _isEventInIceCondition ? _entryEventId : null
            };
            this.VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(this.NavigationContext, parameter);
        }
        /// <summary>
        /// Returns the later of the latest type-A date and a change-over date. The change-over date
        /// is the latest C event when HasStartChangeOver holds and a C event exists, else the
        /// latest D event when HasCompleteChangeOver holds, else null. For example, with an A event
        /// at 10:00 and a qualifying C event at 12:00, the result is 12:00. On a tie, or with no
        /// change-over date, the A date is returned; with no dated A event, the change-over date
        /// itself is returned, which may be null.
        /// </summary>
        private DateTime? GetLatestEventDate()
        {
            SeaPassageReportDetailsViewModel changeOverStartActivity = GetLatestActivityByType(SeaPassageActivityType.C);
            SeaPassageReportDetailsViewModel changeOverCompleteActivity = GetLatestActivityByType(SeaPassageActivityType.D);
            SeaPassageReportDetailsViewModel latestCiiActivity = GetLatestActivityByType(SeaPassageActivityType.A);

            DateTime? changeOverTobeConsidered = HasStartChangeOver() && changeOverStartActivity != null ?
                                                 changeOverStartActivity.Date : (HasCompleteChangeOver() && changeOverCompleteActivity != null ? changeOverCompleteActivity.Date : null);

            if (latestCiiActivity != null && latestCiiActivity.Date != null)
            {

                if (changeOverTobeConsidered.HasValue && changeOverTobeConsidered.Value > latestCiiActivity.Date.Value)
                    return changeOverTobeConsidered.Value;
                else
                    return latestCiiActivity.Date.Value;

            }
            else
            {
                return changeOverTobeConsidered;
            }
        }
        /// <summary>
        /// True only when the latest D and C events both exist with dates and D is strictly later.
        /// Equal dates give false.
        /// </summary>
        private bool HasCompleteChangeOver()
        {
            SeaPassageReportDetailsViewModel changeOverCompleteActivity = GetLatestActivityByType(SeaPassageActivityType.D);
            SeaPassageReportDetailsViewModel changeOverStartActivity = GetLatestActivityByType(SeaPassageActivityType.C);

            if (changeOverCompleteActivity != null && changeOverCompleteActivity.Date != null && changeOverStartActivity != null && changeOverStartActivity.Date != null)
            {
                return changeOverCompleteActivity.Date.Value > changeOverStartActivity.Date.Value;
            }
            return false;
        }
        private async Task ValidateLimitForEventsWithoutVerificationAsync(string ppfId)
        {
            // Cancels any request still running from this view model before a new token is made,
            // so only the latest validation's result is stored.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            ValidateDigitalVerificationRequest request = new ValidateDigitalVerificationRequest()
            {
                VesselId = _vesselId,
                EventId = ppfId
            };

            this.AddIsBusy();
            try
            {
                // A cancelled call leaves _isDigitalVerificationInLimit at its previous value. Any
                // other exception propagates after the busy count is released in finally.
                _isDigitalVerificationInLimit = await this.VMService.DataService.SSMarineVoyageReportingAPI.ValidateLimitForEventsWithoutVerification(request, token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
        }
        /// <summary>
        /// Checks run in a fixed order and the first blocking one shows an alert and returns false.
        /// The FAOP check applies only when this activity has no events, while CreatePortActivity
        /// blocks whether or not events exist. A null filter is accepted and only skips the
        /// EOSP-specific check.
        /// </summary>
        private bool CanAddEvents(PosActivityTypeDetail filter)
        {
            if ((this.Activity == null || this.Activity.ActivityDetails == null || !this.Activity.ActivityDetails.Any())
                && this._portEventConditionResponse != null && this._portEventConditionResponse.PortActivityWithoutFaop == true)
            {
                this.VMService.DialogService.Alert(
                    string.Format("Please complete your previous {0} activity dated {1}, by adding FAOP event to proceed with SEA PASSAGE activity",
                    this._portEventConditionResponse.ActivityName, this._portEventConditionResponse.ActivityDate));
                return false;
            }
            else if (this._portEventConditionResponse != null && this._portEventConditionResponse.CreatePortActivity == true)
            {
                this.VMService.DialogService.Alert(
                    string.Format("You cannot add event in SEA PASSAGE activity because your previous activity is {0} dated {1}, kindly create PORT activity",
                    this._portEventConditionResponse.ActivityName, this._portEventConditionResponse.ActivityDate));
                return false;
            }
            else if (this._portEventConditionResponse != null && this._portEventConditionResponse.IncompleteEventIds != null && this._portEventConditionResponse.IncompleteEventIds.Any())
            {
                // Incomplete event ids block adding only while this activity is still empty;
                // otherwise control falls through to the checks below. One alert is raised per
                // incomplete id.
                if (this.Activity == null || this.Activity.ActivityDetails == null || !this.Activity.ActivityDetails.Any())
                {
                    this._portEventConditionResponse.IncompleteEventIds.ForEach(a => this.VMService.DialogService.Alert(
                        string.Format("Please complete your previous {0} activity dated {1}, by completing {2} event to proceed with SEA PASSAGE activity",
                        this._portEventConditionResponse.ActivityName, this._portEventConditionResponse.ActivityDate, a)));
                    return false;
                }
            }

            // This branch either returns or shows an alert, so when _isAnyEventIsIncomplete is set
            // the FutureActivityAlreadyStarted check below is never reached.
            if (this._isAnyEventIsIncomplete)
            {
                if (this.Activity != null && this.Activity.ActivityDetails != null && this.Activity.ActivityDetails.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PositionListActivityType) && x.PositionListActivityType.Equals(SeaPassageActivityType.A.GetKeyValue()) && x.Date != null && x.IsNoonIncomplete == true) != null)
                {
                    // The alert shows the date of the first type-A event in the list, found by a
                    // separate search without the date and incomplete conditions.
                    this.VMService.DialogService.Alert(
                        string.Format(" Kindly complete previous noon {0} to proceed with new event.",
                        this.Activity.ActivityDetails.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PositionListActivityType) && x.PositionListActivityType.Equals(SeaPassageActivityType.A.GetKeyValue())).Date.Value.ToString(EvraTo.Framework.Resource.Helpers.Constants.ApplicationLongDateTimeFormat)));
                }
                else
                {
                    // With incomplete events but no incomplete noon, ordinary events may still be
                    // added; only the type-B (EOSP) filter is refused.
                    if (filter != null && filter.Id == SeaPassageActivityType.B.GetKeyValue())

                    {
                        this.VMService.DialogService.Alert(
                       "Please, complete all incomplete events to create EOSP.");
                        return false;
                    }
                    return true;
                }
                return false;
            }
            else if (this._portEventConditionResponse != null && this._portEventConditionResponse.FutureActivityAlreadyStarted == true)
            {
                // Both cases return false; only the wording differs, asking for a date change when
                // this activity has no events yet.
                if (this.Activity != null && this.Activity.ActivityDetails != null && this.Activity.ActivityDetails.Any())
                {
                    this.VMService.DialogService.Alert(
                                        string.Format("You already have events in {0} activity dated {1}, you cannot add event in this activity",
                                        this._portEventConditionResponse.ActivityName, this._portEventConditionResponse.ActivityDate));
                }
                else
                {
                    this.VMService.DialogService.Alert(
                                 string.Format("You already have events in {0} activity dated {1}, kindly update SEA PASSAGE activity dates to add event.",
                                 this._portEventConditionResponse.ActivityName, this._portEventConditionResponse.ActivityDate));
                }
                return false;
            }

            return true;
        }


        /// <summary>
        /// Messenger handler; the message text is ignored. The reload is started without awaiting
        /// so the handler returns at once.
        /// </summary>
        private void OnReportCreatedOrUpdated(string message)
        {
            // Let task run in background
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            OnReportCreatedOrUpdatedAsync();
#pragma warning restore CS4014
        }


        private async Task OnReportCreatedOrUpdatedAsync()
        {
            // The dirty flag is cleared on the tab and on the navigation context before reloading,
            // so the freshly loaded state is not treated as unsaved edits.
            this.ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }
            _canRefreshActivities = true;

            // Any earlier load is cancelled and a fresh token is shared by all three loads below.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // Activity details and header load concurrently. The ice-condition check starts only
            // after both have finished.
            await Task.WhenAll(
                        this.SetActivityDetailsAsync(token),
                        this.SetHeaderDetailsAsync(_positionListId, token)
                        );
            await this.CheckForVoyageInIceCondition(token);
            if (_parameter != null)
            {
                // The stored parameter is broadcast only to recipients registered with the
                // "SeaPassageEventDetailsTabView" token.
                Messenger.Default.Send(_parameter, "SeaPassageEventDetailsTabView");
            }
        }
        private bool CanEdit()
        {
            // Editing needs the VoyageReporting security permission, a selected row and at least
            // one event. A Cosp-type row is editable only when it is the first event in the list.
            return this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "8BF154DB-D28F-4278-8168-7403AA89381F").Permission &&
                this.SelectedItem != null && this.Activity != null && this.Activity.ActivityDetails != null && this.Activity.ActivityDetails.Any() &&
                (this.SelectedItem.PositionListActivityType != SeaPassageActivityType.Cosp.GetKeyValue() || this.SelectedItem == this.Activity.ActivityDetails.First());
        }
        private void Edit()
        {
            // The first event bypasses the verification rules and is always edited through the
            // final branch. Other events are edited when verification applies, they are dated
            // after the verification start, and their status is empty, Reject, Matched or Deleted.
            if (this.SelectedItem != null && this.SelectedItem != this.Activity.ActivityDetails.First() && this._isDigitalVerificationApplicable
                && this.SelectedItem.Date.HasValue && this._digitalVerificationStartDate.HasValue && this.SelectedItem.Date.Value > this._digitalVerificationStartDate.Value
                && (string.IsNullOrWhiteSpace(this.SelectedItem.PlkIdEventVerificationStatus) || this.SelectedItem.PlkIdEventVerificationStatus == DigitalNoonEventVerificationStatus.Reject.GetKeyValue() || this.SelectedItem.PlkIdEventVerificationStatus == EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.Matched.GetKeyValue() || this.SelectedItem.PlkIdEventVerificationStatus == DigitalNoonEventVerificationStatus.Deleted.GetKeyValue()))
            {
                EditEvent();
            }
            else if (this.SelectedItem != null && this.SelectedItem != this.Activity.ActivityDetails.First() && this._isDigitalVerificationApplicable
                && !string.IsNullOrWhiteSpace(this.SelectedItem.PlkIdEventVerificationStatus) && this.SelectedItem.PlkIdEventVerificationStatus != EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus.Matched.GetKeyValue()
                && this.SelectedItem.PlkIdEventVerificationStatus != DigitalNoonEventVerificationStatus.Deleted.GetKeyValue())
            {
                this.VMService.DialogService.Alert("Cannot change event after verification");
            }
            else
            {
                // Reached when verification does not apply, for the first event, or for a row with
                // no status that fell outside the first branch.
                EditEvent();
            }
        }

        /// <summary>
        /// Stores the session's current user in _user. Cancellation is swallowed and leaves _user
        /// as it was, and the busy count is released in every case.
        /// </summary>
        private async Task GetLoggedInUser(CancellationToken token)
        {
            this.AddIsBusy();
            try { _user = await this.VMService.UserSessionData.GetCurrentUser(); }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }
        }
    }
}
