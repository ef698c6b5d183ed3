/*
 * Loads vessel-level settings for the activities tab and sends one-click actions from activity
 * callouts to the right dialog or page. Three loaders call the vessel core API, swallow
 * cancellation and pair AddIsBusy with RemoveIsBusy in a finally block. They write results into
 * tab state: IsOffShoreVessel, TresVesselRefId, the integration flags and
 * _alertAcknowledgementStartDate. Two loaders write that date field, so whichever writes last sets
 * it. The one-click handlers discard the task of a CheckCanCreateActivityOneClickAsync overload,
 * which runs two server checks in parallel and hands the item and both results to a callback. Each
 * shown callback clears callout flags on the matching activity, checks voyage setup and activity
 * state, and opens either the activity details dialog for sea passages or the add/edit port call
 * events view.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using static EvraTo.Framework.VoyageReporting.Messages;
using EvraTo.Framework.VoyageReporting.View.Start;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using System.Data.SqlTypes;
using System.Windows.Controls;
using Telerik.Windows.Documents.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        private async Task GetVesAttributeLookupDetails(CancellationToken token1)
        {
            // Marks the tab busy; the matching RemoveIsBusy in finally runs on success,
            // cancellation or any other exception.
            AddIsBusy();
            try
            {
                // Only one lookup id is requested, and only the first returned entry is read
                // below.
                var vesGlobalAttributes = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new Framework.Common.Model.VesselDetails.VesAttributeLookupDetailRequest()
                {
                    VlkIds = new List<string>()
                        {
                            "MRAA00000105"
                        }
                }, token1);
                // A null or empty result leaves _alertAcknowledgementStartDate unchanged rather
                // than clearing it.
                if (vesGlobalAttributes != null && vesGlobalAttributes.Any())
                {
                    var PmsAlertAcknowledgementArgus24Hrs = vesGlobalAttributes.FirstOrDefault();
                    // VlkName is parsed with Convert.ToDateTime, which uses the current culture. A
                    // blank name yields null, while non-blank text that is not a date throws
                    // FormatException; that exception is not caught here and leaves the method
                    // after RemoveIsBusy.
                    _alertAcknowledgementStartDate = (PmsAlertAcknowledgementArgus24Hrs != null && !string.IsNullOrWhiteSpace(PmsAlertAcknowledgementArgus24Hrs.VlkName)
                       ? Convert.ToDateTime(PmsAlertAcknowledgementArgus24Hrs.VlkName)
                       : (DateTime?)null);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Sets IsOffShoreVessel from the vessel header's generic type. A blank id skips the call
        /// and a cancelled call leaves response null; in both cases the flag ends false, so it is
        /// reassigned on every normal exit.
        /// </summary>
        private async Task SetVesselDetailAsync(string vesselId, CancellationToken token)
        {
            VesselPreview response = null;
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Example: a header whose VgtId equals the key of VesselGenericType.OffShore gives
            // true; any other VgtId, or no header, gives false.
            IsOffShoreVessel = response != null && response.VgtId == EnumsHelper.GetKeyValue(VesselGenericType.OffShore);
        }

        /// <summary>
        /// Loads three vessel-specific attributes in one request and applies each one found: the
        /// TresVesselRefId value, the StormGeo flag and the alert acknowledgement start date. An
        /// attribute absent from the result leaves its current value untouched.
        /// </summary>
        private async Task GetVesselExternalReferenceDetail(CancellationToken cancellationToken)
        {
            List<VesselSpecificAttribute> result = null;
            AddIsBusy();
            try
            {
                // Without a Parameter or a VesselId no request is made, result stays null, and
                // nothing below changes.
                if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.VesselId))
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest()
                    {
                        VesselId = Parameter.VesselId, 
                        AttributeType = new List<VesselSpecificAttributeType>   
                        {
                            VesselSpecificAttributeType.TresVesselRefId,
                            VesselSpecificAttributeType.StormGeo,
                            VesselSpecificAttributeType.AlertAcknowledgementargus24hoursalert
                        }
                    }, cancellationToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Each attribute is matched by comparing VlkIdLookupCode with the enum's key value
            // from EnumsHelper.GetKeyValue.
            if (result != null && result.Any())
            {
                if (result.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.TresVesselRefId)))
                {
                    var mapping = result.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.TresVesselRefId));
                    // A missing detail or a blank value stores null, which in turn makes TRES
                    // integration not applicable.
                    TresVesselRefId = (mapping != null && mapping.AttributeDetail != null && !string.IsNullOrWhiteSpace(mapping.AttributeDetail.AttributeValue)
                        ? mapping.AttributeDetail.AttributeValue
                        : null);
                    // The backing field is set directly, so the change notification for
                    // IsTresIntegrationApplicable must be raised by hand on the next line, or
                    // bindings would not update.
                    _isTresIntegrationApplicable = !string.IsNullOrWhiteSpace(TresVesselRefId);
                    RaisePropertyChanged(() => IsTresIntegrationApplicable);
                }

                if (result.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.StormGeo)))
                {
                    var mapping = result.First(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.StormGeo));
                    // ValueBit goes through Convert.ToBoolean. The flag changes only when a
                    // StormGeo attribute came back, and the property change is again raised
                    // manually because the backing field was set.
                    _isStormGeoIntegrationApplicable = (mapping != null ? Convert.ToBoolean(mapping.ValueBit) : false);
                    RaisePropertyChanged(() => IsStormGeoIntegrationApplicable);
                }

                if (result.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.AlertAcknowledgementargus24hoursalert)))
                {
                    var PmsAlertAcknowledgementArgus24Hrs = result.First(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.AlertAcknowledgementargus24hoursalert));
                    // Writes the same field as GetVesAttributeLookupDetails, so when both run the
                    // later write wins. Here the value comes from AttributeDetail.AttributeValue
                    // instead of VlkName, with the same blank-to-null rule and Convert.ToDateTime
                    // parsing.
                    _alertAcknowledgementStartDate = (PmsAlertAcknowledgementArgus24Hrs != null && PmsAlertAcknowledgementArgus24Hrs.AttributeDetail != null && !string.IsNullOrWhiteSpace(PmsAlertAcknowledgementArgus24Hrs.AttributeDetail.AttributeValue)
                       ? Convert.ToDateTime(PmsAlertAcknowledgementArgus24Hrs.AttributeDetail.AttributeValue)
                       : (DateTime?)null);
                }
            }
        }
        /// <summary>
        /// Opens the CII-with-corrections dialog for an activity; nothing happens unless the
        /// activity, its VesselId and its ActivityId are all present.
        /// </summary>
        private void ViewCIIWithCorrections(VoyageActivityReportViewModel voyageActivity)
        {
            if (voyageActivity != null && !string.IsNullOrWhiteSpace(voyageActivity.VesselId) && !string.IsNullOrWhiteSpace(voyageActivity.ActivityId))
            {
                // ActivityId travels as PosId. FaopDate carries Date1 only for sea-passage events:
                // a sea passage with Date1 set passes that date, while a port activity passes null
                // even when Date1 has a value.
                VoyageListParameter parameter = new VoyageListParameter
                {
                    VesselId = voyageActivity.VesselId,
                    PosId = voyageActivity.ActivityId,
                    IsFromSeaPassage = voyageActivity.IsSeaPassageEvent,
                    FaopDate = (voyageActivity.IsSeaPassageEvent && voyageActivity.Date1 != null ? voyageActivity.Date1 : null)
                };
                VMService.ModuleNavigationService.Common.NavigateToCIIWithCorrectionDialogView(NavigationContext, parameter);
            }
        }
        /// <summary>
        /// Starts the bunkering check-then-callback flow. The task is discarded so the command
        /// returns at once, and navigation happens in the callback after both checks finish.
        /// </summary>
        private void NavigateToAddBunkeringMismatchData(VoyageActivitySpecificDetailsResponseViewModel selectedItem)
        {
            _ = CheckCanCreateActivityOneClickAsync(selectedItem, GetCurrentCancellationToken(), OnBunkeringCanCreateActivityOneClick);
        }
        /// <summary>
        /// Same flow for off-hire items, completed by onOffHireCanCreateActivityOneClick.
        /// </summary>
        private void NavigateToOffHireData(VoyageActivityOffHireViewModel selectedItem)
        {
            _ = CheckCanCreateActivityOneClickAsync(selectedItem, GetCurrentCancellationToken(), onOffHireCanCreateActivityOneClick);
        }

        /// <summary>
        /// to navigate ice event.
        /// </summary>
        private void NavigateIceEvent(PosSpecificEventListResponse response)
        {
            // The argument type selects the PosSpecificEventListResponse overload, which ends in
            // onIceCanCreateActivityOneClick.
            _ = CheckCanCreateActivityOneClickAsync(response, GetCurrentCancellationToken(), onIceCanCreateActivityOneClick);
        }

        /// <summary>
        /// Runs the port-call permission check and the voyage-setup check together and passes both
        /// results to onCompleted. response must not be null: a null fails at response.PosId, and
        /// that exception escapes after RemoveIsBusy.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(PosSpecificEventListResponse response, CancellationToken cancellationToken, Action<PosSpecificEventListResponse, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;
            AddIsBusy();
            try
            {
                // Both calls are started before either is awaited, so they run concurrently and
                // WhenAll waits for both.
                checkCanCreateActivityTask = VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new Framework.Common.Model.VesselDetails.CanCreatePortCallEventRequest()
                {
                    PositionListId = response.PosId,
                    VesselId = response.VesId
                }, cancellationToken);
                checkVoyageSetupTask = VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(response.VesId, cancellationToken);
                // If a task fails with an exception other than cancellation, this await rethrows
                // it and the catch below does not match, so onCompleted is never called.
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The task null checks cover a cancellation thrown while a call was being started,
            // before its task was assigned; in that case no callback runs.
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                // Both tasks are complete here, so Result does not block. A cancelled task
                // contributes null in its slot, so the callback can receive null for either
                // result.
                onCompleted.Invoke(response,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted)
                        ? checkCanCreateActivityTask.Result
                        : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted)
                        ? checkVoyageSetupTask.Result
                        : null);
            }
        }

        /// <summary>
        /// Completes the ice one-click flow. It takes the first activity whose ActivityId equals
        /// the event's PosId, clears that activity's callout flags, and navigates when the gate
        /// allows.
        /// </summary>
        private void onIceCanCreateActivityOneClick(PosSpecificEventListResponse selectedItem,
                                                    PortEventConditionResponse response,
                                                        VoyageSetupValidationDetails voyageSetupValid)
        {
            var voyageActivity = Activities.FirstOrDefault(x => x.ActivityId == selectedItem.PosId);
            if (voyageActivity != null)
            {
                // Flags are cleared before the gate check, so they change even when navigation is
                // then refused.
                voyageActivity.IsBunkeringCallOutClose = false;
                voyageActivity.IsBunkeringCallOutCloseLCV = false;
                voyageActivity.IsMismatchCallOutClose = false;
                voyageActivity.IsIceOperationCalloutClose = false;
                voyageActivity.IsOffHireOpen = false;
                voyageActivity.IsBerthMissingCalloutClose = false;
            }
            // Navigation requires a valid voyage setup and a found activity. The activity must
            // also either be not editable or pass IsActivityValid; for example, an editable but
            // invalid activity stops here.
            if (IsVoyageSetupValid(voyageSetupValid) && voyageActivity != null && ((!CanEditActivity(voyageActivity)) || IsActivityValid(voyageActivity)))
            {
                // The choice rests on a case-sensitive substring test of the description. "SEA
                // PASSAGE TO X" opens the details dialog, while "Sea passage" or an empty
                // description goes to the port call events view.
                if (!string.IsNullOrWhiteSpace(voyageActivity.ActivityDescription) && voyageActivity.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    // Ice events supply VesId as the vessel id; the other item types use VesselId.
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId

                    });
                }
            }
        }
        /// <summary>
        /// Delay items use the VoyageActivityDelayViewModel overloads of both the check and the
        /// callback.
        /// </summary>
        private void NavigateToDelayData(VoyageActivityDelayViewModel selectedItem)
        {
            _ = CheckCanCreateActivityOneClickAsync(selectedItem, GetCurrentCancellationToken(), onDelayCanCreateActivityOneClick);
        }
        private void NavigateToWeatherData(VoyageEventBadWeatherDetailsViewModel selectedItem)
        {
            // Bad-weather items share the callback name onDelayCanCreateActivityOneClick, but
            // overload resolution picks the one taking VoyageEventBadWeatherDetailsViewModel.
            _ = CheckCanCreateActivityOneClickAsync(selectedItem, GetCurrentCancellationToken(), onDelayCanCreateActivityOneClick);
        }

        /// <summary>
        /// Bad-weather callback. Besides the common callout flags it also clears IsDelayOpen and
        /// IsActivityBadWeatherOpen, then applies the same gate and routing as the ice callback.
        /// </summary>
        private void onDelayCanCreateActivityOneClick(VoyageEventBadWeatherDetailsViewModel selectedItem,
                                            PortEventConditionResponse response,
                                                VoyageSetupValidationDetails voyageSetupValid)
        {
            var voyageActivity = Activities.FirstOrDefault(x => x.ActivityId == selectedItem.PosId);
            if (voyageActivity != null)
            {
                voyageActivity.IsBunkeringCallOutClose = false;
                voyageActivity.IsBunkeringCallOutCloseLCV = false;
                voyageActivity.IsIceOperationCalloutClose = false;
                voyageActivity.IsMismatchCallOutClose = false;
                voyageActivity.IsOffHireOpen = false;
                voyageActivity.IsBerthMissingCalloutClose = false;
                voyageActivity.IsDelayOpen = false;
                voyageActivity.IsActivityBadWeatherOpen = false;
            }

            // Same gate as the other callbacks: a valid setup, a matched activity, and an activity
            // that is either not editable or valid.
            if (IsVoyageSetupValid(voyageSetupValid) && voyageActivity != null && ((!CanEditActivity(voyageActivity)) || IsActivityValid(voyageActivity)))
            {
                if (!string.IsNullOrWhiteSpace(voyageActivity.ActivityDescription) && voyageActivity.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId

                    });
                }
            }
        }
        /// <summary>
        /// Bad-weather copy of the check, with the same concurrency, cancellation and null-result
        /// rules; PosId and VesselId are read from the view model.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(VoyageEventBadWeatherDetailsViewModel selectedItem, CancellationToken cancellationToken, Action<VoyageEventBadWeatherDetailsViewModel, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;
            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new Framework.Common.Model.VesselDetails.CanCreatePortCallEventRequest()
                {
                    PositionListId = selectedItem.PosId,
                    VesselId = selectedItem.VesselId
                }, cancellationToken);
                checkVoyageSetupTask = VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(selectedItem.VesselId, cancellationToken);
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                onCompleted.Invoke(selectedItem,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted)
                        ? checkCanCreateActivityTask.Result
                        : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted)
                        ? checkVoyageSetupTask.Result
                        : null);
            }
        }
        /// <summary>
        /// Delay copy of the check; it behaves the same and differs only in the item type passed
        /// through to onCompleted.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(VoyageActivityDelayViewModel selectedItem, CancellationToken cancellationToken, Action<VoyageActivityDelayViewModel, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;
            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new Framework.Common.Model.VesselDetails.CanCreatePortCallEventRequest()
                {
                    PositionListId = selectedItem.PosId,
                    VesselId = selectedItem.VesselId
                }, cancellationToken);
                checkVoyageSetupTask = VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(selectedItem.VesselId, cancellationToken);
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                onCompleted.Invoke(selectedItem,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted)
                        ? checkCanCreateActivityTask.Result
                        : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted)
                        ? checkVoyageSetupTask.Result
                        : null);
            }
        }
        /// <summary>
        /// Delay callback. It clears IsDelayOpen along with the common flags but leaves
        /// IsActivityBadWeatherOpen as it is.
        /// </summary>
        private void onDelayCanCreateActivityOneClick(VoyageActivityDelayViewModel selectedItem,
                                            PortEventConditionResponse response,
                                                VoyageSetupValidationDetails voyageSetupValid)
        {
            var voyageActivity = Activities.FirstOrDefault(x => x.ActivityId == selectedItem.PosId);
            if (voyageActivity != null)
            {
                voyageActivity.IsBunkeringCallOutClose = false;
                voyageActivity.IsBunkeringCallOutCloseLCV = false;
                voyageActivity.IsIceOperationCalloutClose = false;
                voyageActivity.IsMismatchCallOutClose = false;
                voyageActivity.IsOffHireOpen = false;
                voyageActivity.IsBerthMissingCalloutClose = false;
                voyageActivity.IsDelayOpen = false;
            }

            // When no activity in Activities matches, no flags were touched above and this gate
            // blocks navigation.
            if (IsVoyageSetupValid(voyageSetupValid) && voyageActivity != null && ((!CanEditActivity(voyageActivity)) || IsActivityValid(voyageActivity)))
            {
                if (!string.IsNullOrWhiteSpace(voyageActivity.ActivityDescription) && voyageActivity.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId

                    });
                }
            }
        }

        /// <summary>
        /// Off-hire callback. It clears the common callout flags, including IsOffHireOpen but not
        /// the delay or bad-weather ones, then applies the shared gate and sea-passage routing.
        /// </summary>
        private void onOffHireCanCreateActivityOneClick(VoyageActivityOffHireViewModel selectedItem,
                                                    PortEventConditionResponse response,
                                                        VoyageSetupValidationDetails voyageSetupValid)
        {
            var voyageActivity = Activities.FirstOrDefault(x => x.ActivityId == selectedItem.PosId);
            if (voyageActivity != null)
            {
                voyageActivity.IsBunkeringCallOutClose = false;
                voyageActivity.IsBunkeringCallOutCloseLCV = false;
                voyageActivity.IsMismatchCallOutClose = false;
                voyageActivity.IsIceOperationCalloutClose = false;
                voyageActivity.IsBerthMissingCalloutClose = false;
                voyageActivity.IsOffHireOpen = false;
            }
            if (IsVoyageSetupValid(voyageSetupValid) && voyageActivity != null && ((!CanEditActivity(voyageActivity)) || IsActivityValid(voyageActivity)))
            {
                // Sea-passage activities open the details dialog with the check result attached;
                // all others open the add/edit port call events view with the same parameter
                // fields.
                if (!string.IsNullOrWhiteSpace(voyageActivity.ActivityDescription) && voyageActivity.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter()
                    {
                        PosId = selectedItem.PosId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = voyageActivity.Entity,
                        PortEventConditionResponse = response,
                        EventId = selectedItem.EventId

                    });
                }
            }
        }
    }
}
