/*
 * Handles the commands on the voyage activities tab: opening an activity's events in one click,
 * loading the delay and off-hire callouts, showing port agents, and editing, viewing, deleting and
 * importing XML for the selected activity. In a vessel view, a one-click open runs two service
 * checks at the same time and hands their results to OnCheckCanCreateActivityOneClick. That
 * handler routes activities whose description contains "SEA PASSAGE" to the activity details
 * dialogue and all others to the port-call events screen. Each request releases the shared
 * cancellation token and creates a new one first, and busy indicators are raised with AddIsBusy
 * and always lowered in a finally block. Deletion takes three steps: an event-existence check, a
 * user confirmation, and then the delete call followed by a data reload.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Unity;
    using EvraTo.Contracts.Custom;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using EvraTo.DataServices.Shared.Contracts;

    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Checks the response conditions in a fixed order, and the first match shows its alert and
        /// returns false. A FAOP warning is therefore reported ahead of a missing port activity,
        /// incomplete events or an already started future activity. A null response matches none of
        /// the checks and returns true.
        /// </summary>
        private bool CanAddEventsForSeapassage(PortEventConditionResponse portEventConditionResponse)
        {
            // Comparing the null-conditional result with true treats a null response, or a null
            // flag, as not matching.
            if (portEventConditionResponse?.PortActivityWithoutFaop == true)
            {
                VMService.DialogService.Alert(string.Format("Please complete your previous {0} activity dated {1},"
                    + " by adding FAOP event to proceed with SEA PASSAGE activity",
                    portEventConditionResponse.ActivityName,
                    portEventConditionResponse.ActivityDate));

                return false;
            }
            else if (portEventConditionResponse?.CreatePortActivity == true)
            {
                VMService.DialogService.Alert(string.Format("You cannot add event in SEA PASSAGE activity because your " +
                    "previous activity is {0} dated {1}, " + "kindly create PORT activity",
                    portEventConditionResponse.ActivityName,
                    portEventConditionResponse.ActivityDate));

                return false;
            }
            else if (portEventConditionResponse != null && portEventConditionResponse.IncompleteEventIds != null &&
                portEventConditionResponse.IncompleteEventIds.Any())
            {
                // Shows one alert per incomplete event id, so two ids produce two separate alerts
                // before the method returns false.
                portEventConditionResponse.IncompleteEventIds.ForEach(a =>
                {
                    VMService.DialogService.Alert(string.Format("Please complete your previous {0} activity dated {1}," +
                        " by completing {2} event to proceed with SEA PASSAGE activity",
                        portEventConditionResponse.ActivityName,
                        portEventConditionResponse.ActivityDate,
                        a));
                });
                return false;
            }
            else if (portEventConditionResponse?.FutureActivityAlreadyStarted == true)
            {
                VMService.DialogService.Alert(string.Format("You already have events in {0} activity dated {1}, " +
                    "kindly update SEA PASSAGE activity dates to add event.",
                    portEventConditionResponse.ActivityName,
                    portEventConditionResponse.ActivityDate));
                return false;
            }

            // Reached only when the response is null or none of the four conditions hold.
            return true;
        }

        /// <summary>
        /// Builds the vessel-setup warning text as a header line followed by one bullet line per
        /// missing item, in the order checked below. A null argument gives an empty string. A
        /// non-null argument with no flags set gives only the header line. For example, if the fuel
        /// tank and cargo flags are both true, the result is the header plus two bullet lines: fuel
        /// tank first, then cargo.
        /// </summary>
        private object GetMissingDetailsContent(VoyageSetupValidationDetails voyageSetupValidationDetails)
        {
            var sb = new StringBuilder();

            if (voyageSetupValidationDetails != null)
            {
                sb.Append("Please add compulsory fields in vessel setup" + "\n");

                // Every flag is compared with true, so a null flag counts as not missing and adds
                // no bullet.
                if (voyageSetupValidationDetails.IsFuelTankDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fuel tank type (FO, DO, GO, LSFO, LNG) is mandatory."));
                }

                if (voyageSetupValidationDetails.IsMarpolTankDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one marpol tank is mandatory."));
                }

                if (voyageSetupValidationDetails.IsLuboilTypeDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Lube oil type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsFreshWaterTankDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one fresh water tank is mandatory."));
                }

                if (voyageSetupValidationDetails.IsFWTypeDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Fresh water type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsEquipmentCountDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Any one running equipment type is mandatory."));
                }

                if (voyageSetupValidationDetails.IsPropellerDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Propeller details is mandatory."));
                }

                if (voyageSetupValidationDetails.IsDraftDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Draft details are mandatory."));
                }

                if (voyageSetupValidationDetails.IsVesselDesignParameterDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Enter all mandatory fields of vessel design parameters."));
                }

                if (voyageSetupValidationDetails.IsCargoDetailMissing == true)
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Cargo details is mandatory."));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the warning text for an activity: a header naming the activity, then a bullet for
        /// a blank voyage number and a bullet for a blank trade type. Whitespace-only values count
        /// as blank. A null activity gives an empty string.
        /// </summary>
        private object GetMissingDetailsContent(VoyageActivityReportViewModel voyageActivityDetails)
        {
            var sb = new StringBuilder();

            if (voyageActivityDetails != null)
            {
                sb.Append(string.Format("Please add compulsory fields in {0} activity", voyageActivityDetails.ActivityName) + "\n");

                if (string.IsNullOrWhiteSpace(voyageActivityDetails.ShipVoyageNumber))
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Voyage number is mandatory."));
                }

                if (string.IsNullOrWhiteSpace(voyageActivityDetails.TradeType))
                {
                    sb.Append(GetWrapMessageWithBulletAndNewLineCharacter("Trade type is mandatory."));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Adds a bullet prefix and a newline suffix, so "Lube oil type is mandatory." becomes "●
        /// Lube oil type is mandatory.\n". Each bullet therefore ends its own line in the built
        /// text.
        /// </summary>
        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            return "● " + message + "\n";
        }

        /// <summary>
        /// Opens the port-call events screen straight from a popup, without the validation that
        /// OnOpenOneClick runs, and passes a null PortEventConditionResponse. The direct cast
        /// requires obj to be an object array or null. Element 0 must hold the activity view model,
        /// and element 1 is compared by its ToString text.
        /// </summary>
        private void OnOpenOneClickFromPopup(object obj)
        {
            var values = ((object[])obj);

            if (values != null)
            {
                // Raises a change notification for IsCallOutClose so that bound views re-read it
                // before navigation starts.
                RaisePropertyChanged(nameof(this.IsCallOutClose));

                var selectedItem = values[0] as VoyageActivityReportViewModel;
                // The bunkering tab is preselected only when element 1's text equals one of the
                // two bunkering strings exactly, and the comparison is case-sensitive.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                {
                    PosId = selectedItem.ActivityId,
                    VesselId = selectedItem.VesselId,
                    VoyageActivity = selectedItem.Entity,
                    PortEventConditionResponse = null,
                    IsBunkeringTabSelected = values[1].ToString() == "Bunkering Event Missing" || values[1].ToString() == "BunkeringQuantityDetailMissing"
                });
            }
        }

        /// <summary>
        /// A null item is ignored. Outside the vessel view, no service calls are made: the handler
        /// runs at once with a null condition response and a newly constructed setup-details
        /// object. In the vessel view, the checks run asynchronously, the task is not awaited, and
        /// the handler is called when they finish.
        /// </summary>
        private void OnOpenOneClick(VoyageActivityReportViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                if (!IsVesselView)
                {
                    OnCheckCanCreateActivityOneClick(selectedItem, null, new VoyageSetupValidationDetails());
                }
                else
                {
                    // Releases the previous token and creates a fresh one, so this check runs
                    // under its own cancellation token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    var task = this.CheckCanCreateActivityOneClickAsync(
                        selectedItem,
                        selectedItem.ActivityId,
                        selectedItem.VesselId,
                        token,
                        this.OnCheckCanCreateActivityOneClick);
                }
            }
        }

        /// <summary>
        /// Navigation happens only when all of these hold: the voyage setup is valid, an item is
        /// given, the item is either not editable or is valid, and its status can be edited. The
        /// conditions short-circuit from left to right, so IsVoyageSetupValid is evaluated even
        /// when the item is null. The description test uses a case-sensitive Contains on "SEA
        /// PASSAGE". In both branches, a null verification event list leaves
        /// ApplicableEventForVerification null.
        /// </summary>
        private void OnCheckCanCreateActivityOneClick(VoyageActivityReportViewModel selectedItem, PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
        {
            if (IsVoyageSetupValid(voyageSetupValid) &&
                selectedItem != null &&
                (!CanEditActivity(selectedItem) || IsActivityValid(selectedItem)) &&
                CanEditActivityStatus(selectedItem))
            {
                if (!string.IsNullOrWhiteSpace(selectedItem.ActivityDescription) &&
                    selectedItem.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.ActivityId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = selectedItem.Entity,
                        PortEventConditionResponse = response,
                        ApplicableEventForVerification = this._digitalVerificationEventList != null ?
                        this._digitalVerificationEventList.SeaPassageEvents :
                        null
                    });
                }
                else
                {
                    // BunkeringDetails on the item is reset to null before navigating to port-call
                    // events; the sea passage branch leaves it unchanged.
                    selectedItem.BunkeringDetails = null;
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.ActivityId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = selectedItem.Entity,
                        PortEventConditionResponse = response,
                        ApplicableEventForVerification = this._digitalVerificationEventList != null ?
                        this._digitalVerificationEventList.PortCallEvents :
                        null,
                        IsBunkeringLCVMissing = selectedItem.IsBunkeringLCVMissing,
                        LcvStartDate = selectedItem.LcvStartDate
                    });
                }
            }
        }

        /// <summary>
        /// Starts both service requests before awaiting, so they run concurrently, and awaits them
        /// together with Task.WhenAll. Cancellation is swallowed, and the busy counter is
        /// decremented in finally whatever the outcome. Any other exception from either request
        /// leaves the method after RemoveIsBusy, and the callback is not run.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(
            VoyageActivityReportViewModel selectedItem,
            string posId,
            string vesId,
            CancellationToken token,
            Action<VoyageActivityReportViewModel, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;

            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(
                    new CanCreatePortCallEventRequest()
                    {
                        PositionListId = posId,
                        VesselId = vesId
                    },
                    token);

                checkVoyageSetupTask = VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(vesId, token);

                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A task variable stays null only if a call threw OperationCanceledException before
            // returning its task. In that case the callback is skipped.
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                // Both tasks have completed by this point, so reading Result does not block. A
                // cancelled or faulted task passes null instead of its result, and the handler
                // then sees a null condition response or null setup details.
                onCompleted.Invoke(
                    selectedItem,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted) ? checkCanCreateActivityTask.Result : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted) ? checkVoyageSetupTask.Result : null);
            }
        }

        /// <summary>
        /// Starts the delay load without awaiting it; the collection fills in when the request
        /// completes.
        /// </summary>
        private void ShowDelays(VoyageActivityReportViewModel selectedActivity)
        {
            SetDelaysAsync(selectedActivity);
        }

        /// <summary>
        /// Reuses a single Delays collection: it is created on first use and otherwise emptied, so
        /// only the chosen activity's delays are listed. IsInitialLoad is true only while the
        /// request is pending. A blank ActivityId, a cancelled request or an empty response leaves
        /// the collection empty.
        /// </summary>
        private async Task SetDelaysAsync(VoyageActivityReportViewModel selectedActivity)
        {
            if (selectedActivity != null)
            {
                if (Delays == null)
                {
                    Delays = new SpecialisedObservableCollection<VoyageActivityDelayViewModel>(NavigationContext);
                }
                else
                {
                    // Existing items are cleaned up before being removed, so the previous
                    // activity's entries are released before the list is refilled.
                    Delays.CleanupItems();
                    Delays.Clear();
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Asks only for delays of the Start break-in-passage type, using the key that
                // EnumsHelper gives for that enum value.
                var request = new VoyageActivityDelayRequest()
                {
                    PosId = selectedActivity.ActivityId,
                    BreakInPassageType = EnumsHelper.GetKeyValue(BreakInPassageType.Start)
                };

                if (this.Delays != null)
                {
                    this.Delays.IsInitialLoad = true;
                }

                List<VoyageActivityDelay> response = null;

                try
                {
                    // The request is always non-null here, so only a blank PosId skips the call
                    // and leaves response null.
                    if (request != null && !string.IsNullOrWhiteSpace(request.PosId))
                    {
                        response = await VMService.DataService.VoyageCoreAPI.GetDelaysByPosId(request, token);
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    if (this.Delays != null)
                    {
                        this.Delays.IsInitialLoad = false;
                    }
                }

                if (response != null && response.Any())
                {
                    // Delays without a PSF duration get their duration from the difference DateTo
                    // minus DateFrom.
                    response
                        .Where(x => x.PsfDelayDuration == null)
                        .ForEach(obj => obj.DelayDuration = obj.DateTo - obj.DateFrom);

                    // Delays with a PSF duration take it as minutes, so a value of 90 gives a
                    // duration of 1 hour 30 minutes.
                    response
                        .Where(x => x.PsfDelayDuration != null && x.PsfDelayDuration != null)
                        .ForEach(obj => obj.DelayDuration = TimeSpan.FromMinutes(Convert.ToDouble(obj.PsfDelayDuration.Value)));

                    // Each delay view model's close action captures the selected activity and
                    // clears that activity's IsDelayOpen flag when the callout closes.
                    this.Delays.AddRange(response.Select(obj => new VoyageActivityDelayViewModel(obj, NavigationContext)
                    {
                        VesselId = selectedActivity.VesselId,
                        PosId = selectedActivity.ActivityId,
                        CloseCalloutAction = () =>
                        {
                            selectedActivity.IsDelayOpen = false;
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Starts the off-hire load without awaiting it.
        /// </summary>
        private void ShowOffHire(VoyageActivityReportViewModel selectedActivity)
        {
            ShowOffHireAsync(selectedActivity);
        }

        /// <summary>
        /// Follows the same pattern as SetDelaysAsync: it reuses and empties the OffHire
        /// collection, issues a new token, and sets IsInitialLoad only while the request is
        /// pending. Unlike the delay load, it sends the request even when ActivityId is blank, and
        /// it also passes the vessel name to each item.
        /// </summary>
        private async Task ShowOffHireAsync(VoyageActivityReportViewModel selectedActivity)
        {
            if (selectedActivity != null)
            {
                if (OffHire == null)
                {
                    OffHire = new SpecialisedObservableCollection<VoyageActivityOffHireViewModel>(NavigationContext);
                }
                else
                {
                    OffHire.CleanupItems();
                    OffHire.Clear();
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<VoyageActivityOffHire> response = null;

                if (OffHire != null)
                {
                    this.OffHire.IsInitialLoad = true;
                }

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetOffHireByPosId(selectedActivity.ActivityId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    if (OffHire != null)
                    {
                        this.OffHire.IsInitialLoad = false;
                    }
                }

                if (response != null && response.Any())
                {
                    // Off-hire durations always come from the difference DateTo minus DateFrom; no
                    // alternative duration field is consulted.
                    response.ForEach(obj => obj.DelayDuration = obj.DateTo - obj.DateFrom);

                    OffHire.AddRange(response.Select(obj => new VoyageActivityOffHireViewModel(obj, NavigationContext)
                    {
                        PosId = selectedActivity.ActivityId,
                        VesselId = selectedActivity.VesselId,
                        CloseCalloutAction = () =>
                        {
                            // Closing an off-hire callout clears IsOffHireOpen on the activity
                            // that the list was loaded for.
                            selectedActivity.IsOffHireOpen = false;
                        },
                        VesselName = selectedActivity.VesselName
                    }));
                }
            }
        }

        /// <summary>
        /// Navigates only when the activity is non-null and HasPortAgent is exactly true. The
        /// parameter carries just the activity and vessel ids.
        /// </summary>
        private void ShowAgentInformation(VoyageActivityReportViewModel selectedActivity)
        {
            if (selectedActivity != null && selectedActivity.HasPortAgent == true)
            {
                this.VMService.ModuleNavigationService.Common.NavigateToPortCallAgentsDetails(NavigationContext, new VoyageListParameter()
                {
                    PosId = selectedActivity.ActivityId,
                    VesselId = selectedActivity.VesselId
                });
            }
        }

        /// <summary>
        /// Checks the currently selected activity and chooses one of two security keys depending on
        /// whether its description contains "SEA PASSAGE". It returns that key's permission, or
        /// false when nothing is selected. Unlike the overload below, it does not consider
        /// IsEditable.
        /// </summary>
        public bool CanEditActivity()
        {
            if (this.Activities != null && this.Activities.SelectedItem != null &&
                !string.IsNullOrWhiteSpace(this.Activities.SelectedItem.ActivityDescription) &&
                this.Activities.SelectedItem.ActivityDescription.Contains("SEA PASSAGE"))
            {
                return VMService.ModuleService.GetSecurityKey("VoyageReporting", "05B138A2-8C72-4D97-B2CF-3854CAAAE943").Permission;
            }
            else if (this.Activities != null && this.Activities.SelectedItem != null)
            {
                return VMService.ModuleService.GetSecurityKey("VoyageReporting", "1D448A9F-3724-4418-87F5-071AE2F2F8D0").Permission;
            }

            return false;
        }

        /// <summary>
        /// Requires both the item's own IsEditable flag and the permission of the security key for
        /// its activity kind. A null item returns false.
        /// </summary>
        public bool CanEditActivity(VoyageActivityReportViewModel selectedItem)
        {
            if (selectedItem != null &&
                !string.IsNullOrWhiteSpace(selectedItem.ActivityDescription) &&
                selectedItem.ActivityDescription.Contains("SEA PASSAGE"))
            {
                return selectedItem.IsEditable &&
                    VMService.ModuleService.GetSecurityKey("VoyageReporting", "05B138A2-8C72-4D97-B2CF-3854CAAAE943").Permission;
            }
            else if (selectedItem != null)
            {
                return selectedItem.IsEditable &&
                    VMService.ModuleService.GetSecurityKey("VoyageReporting", "1D448A9F-3724-4418-87F5-071AE2F2F8D0").Permission;
            }

            return false;
        }

        /// <summary>
        /// Expects a selected item with a non-null description, because neither is checked here.
        /// Sea passage activities open the sea passage editor, and all others go through
        /// CreatePortCall. Both routes get the same parameter, with CanEditView taken from
        /// IsEditable and CanModifyActivityType set to true.
        /// </summary>
        public void EditActivity()
        {
            if (Activities.SelectedItem.ActivityDescription.Contains("SEA PASSAGE"))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassage(NavigationContext, new VoyageListParameter()
                {
                    VesselId = Activities.SelectedItem.VesselId,
                    PosId = Activities.SelectedItem.ActivityId,
                    CanEditView = this.Activities.SelectedItem.IsEditable,
                    CanModifyActivityType = true
                });
            }
            else
            {
                var parameter = new VoyageListParameter()
                {
                    VesselId = Activities.SelectedItem.VesselId,
                    PosId = Activities.SelectedItem.ActivityId,
                    CanEditView = this.Activities.SelectedItem.IsEditable,
                    CanModifyActivityType = true
                };

                VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Viewing requires that the selected activity has its Entity loaded, not just that an
        /// activity is selected.
        /// </summary>
        private bool CanView()
        {
            return Activities != null &&
                Activities.SelectedItem != null &&
                Activities.SelectedItem.Entity != null;
        }

        /// <summary>
        /// Uses the same routing as EditActivity, but sets only the vessel and activity ids;
        /// CanEditView and CanModifyActivityType are left unset.
        /// </summary>
        private void View()
        {
            if (Activities.SelectedItem.ActivityDescription.Contains("SEA PASSAGE"))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassage(NavigationContext, new VoyageListParameter()
                {
                    VesselId = Activities.SelectedItem.VesselId,
                    PosId = Activities.SelectedItem.ActivityId
                });
            }
            else
            {
                var parameter = new VoyageListParameter()
                {
                    VesselId = Activities.SelectedItem.VesselId,
                    PosId = Activities.SelectedItem.ActivityId
                };

                VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// The delete permission is read first, so the security key is queried even when no
        /// activity is selected.
        /// </summary>
        private bool CanDelete()
        {
            return VMService.ModuleService.GetSecurityKey(
                "VoyageReporting",
                "7546F303-9B73-422A-B7E6-13F7A7804C2C").Permission &&
                Activities != null &&
                Activities.SelectedItem != null;
        }

        /// <summary>
        /// Starts the check-and-confirm flow without awaiting it; the actual deletion happens
        /// later, inside the confirmation callback.
        /// </summary>
        private void Delete()
        {
            CheckEventsAgainstActivity();
        }

        /// <summary>
        /// Asks the service whether the selected activity still has events. An activity with events
        /// gets an alert and is not deleted; otherwise a confirmation dialog is shown. eventExists
        /// stays false when nothing is selected or the request is cancelled, so those cases also
        /// lead to the confirmation.
        /// </summary>
        private async Task CheckEventsAgainstActivity()
        {
            var eventExists = false;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var activity = Activities.SelectedItem;

                if (activity != null)
                {
                    eventExists = await VMService.DataService.VesselServiceCoreAPI.CheckEventExistAgainstActivity(
                        new CheckActivityEventRequest()
                        {
                            VesselId = activity.VesselId,
                            IsSeaPassage = activity.IsSeaPassageEvent,
                            ActivityId = activity.ActivityId
                        },
                        token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (eventExists)
            {
                VMService.DialogService.Alert("This activity have some active events, please delete events from" +
                    " event list view before deleting activity.");
            }
            else
            {
                VMService.DialogService.Confirm(
                 "Are you sure you want to delete the selected activity ?",
                 (obj) =>
                 {
                     // Deletes only when the dialog result is true; any other result leaves the
                     // activity in place.
                     if (obj == true)
                     {
                         DeleteAsync();
                     }
                 });
            }
        }

        /// <summary>
        /// Reads Activities.SelectedItem when it runs, which is after the user confirms, so it
        /// deletes whichever activity is selected at that moment. A failed or cancelled request
        /// shows no message.
        /// </summary>
        private async Task DeleteAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.DeletePosActivity(Activities.SelectedItem.ActivityId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Voyage activity deleted successfully.");
                // Reloads the tab's voyage reporting data after a successful delete, so the list
                // is rebuilt from the service.
                GetVoyageReportingData();
            }
        }

        /// <summary>
        /// Needs only a selected activity. No permission or entity check is applied.
        /// </summary>
        private bool CanImportXML()
        {
            return Activities != null && Activities.SelectedItem != null;
        }

        /// <summary>
        /// Checks the selection again before use, then starts CheckCanCreateActivityAsync under a
        /// fresh token without awaiting it. The result is handled by
        /// OnCheckCanCreateActivityForXml.
        /// </summary>
        private void ImportXML()
        {
            if (this.CanImportXML())
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                var task = this.CheckCanCreateActivityAsync(this.Activities.SelectedItem.ActivityId, this.Activities.SelectedItem.VesselId, token, this.OnCheckCanCreateActivityForXml);
            }
        }
    }
}
