/*
 * Decides whether the user may add, open or import events for a voyage activity, using two server
 * checks that run in parallel: whether a port call event can be created for the position, and
 * whether the vessel's voyage setup is complete. The one-click, open and import entry points pass
 * a cancellation token into these checks, wrap them in AddIsBusy/RemoveIsBusy, and hand both
 * results to a callback, with null for any call that was cancelled. Each callback applies
 * client-side rules that show alerts or a confirm dialog and return early. Only when every rule
 * passes does it navigate through ModuleNavigationService to the sea passage details dialogue, the
 * port call events view or an XML/external import view. Sea passage versus port is decided mostly
 * by whether the activity description contains "SEA PASSAGE". The shared state is the Activities
 * selection, the current cancellation token, the busy state and the command fields refreshed by
 * RaiseCommandChanges.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public partial class ActivitiesTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Starts the create-port-call-event check, using the off-hire item's PosId as the
        /// position, and the voyage setup check together, then waits for both. Only
        /// OperationCanceledException is swallowed; any other exception leaves the method after
        /// RemoveIsBusy, and onCompleted is not called. After a cancellation the callback still
        /// runs, with null for each cancelled task, because this overload does not re-test the
        /// token.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(VoyageActivityOffHireViewModel selectedItem, CancellationToken cancellationToken, Action<VoyageActivityOffHireViewModel, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            // Declared outside the try so the code after it can tell whether each call was
            // started. A call that throws before returning its task leaves the variable null, and
            // then the callback is skipped.
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;

            // Paired with RemoveIsBusy in finally, so the busy state is released on success,
            // cancellation or exception.
            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = this.VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest() { PositionListId = selectedItem.PosId, VesselId = selectedItem.VesselId }, cancellationToken);
                checkVoyageSetupTask = this.VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(selectedItem.VesselId, cancellationToken);
                // WhenAll lets both requests run at once. If either is cancelled the await throws
                // OperationCanceledException, which is caught below, while the other task may
                // still have completed with a result.
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A result is read only from a task that ran to completion; a cancelled one becomes
            // null. IsVoyageSetupValid treats a null setup as valid, and CanAddEventsForPortCall
            // treats a null response as no objection.
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                onCompleted(selectedItem,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted) ? checkCanCreateActivityTask.Result : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted) ? checkVoyageSetupTask.Result : null);
            }
        }

        /// <summary>
        /// Callback for the specific-details overload below. The setup check runs first, so the
        /// incomplete-setup alert can appear before the null test on selectedItem. The matching row
        /// in Activities is found by ActivityId, and its callout and off-hire flags are cleared
        /// before navigating. The response is forwarded without running CanAddEventsForPortCall.
        /// </summary>
        private void OnBunkeringCanCreateActivityOneClick(VoyageActivitySpecificDetailsResponseViewModel selectedItem, PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
        {
            if (IsVoyageSetupValid(voyageSetupValid) && selectedItem != null)
            {
                VoyageActivityReportViewModel activity = Activities.FirstOrDefault(x => x.ActivityId == selectedItem.ActivityId);
                activity.IsBunkeringCallOutClose = false;
                activity.IsBunkeringCallOutCloseLCV = false;
                activity.IsIceOperationCalloutClose = false;
                activity.IsMismatchCallOutClose = false;
                activity.IsOffHireOpen = false;
                activity.IsBerthMissingCalloutClose = false;
                // IsBunkeringTabSelected is true when the item's PlkId equals the key of either
                // Bunkering or BunkeringLCV, and false for any other specifics type.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter
                {
                    PosId = selectedItem.ActivityId,
                    VesselId = selectedItem.VesselId,
                    VoyageActivity = activity.Entity,
                    PortEventConditionResponse = response,
                    IsBunkeringTabSelected = selectedItem.PlkId == EnumsHelper.GetKeyValue(VoyageSpecificsType.Bunkering)
                                             || selectedItem.PlkId == EnumsHelper.GetKeyValue(VoyageSpecificsType.BunkeringLCV)
                });
            }
        }

        /// <summary>
        /// Runs the same parallel checks as the off-hire overload, but sends the item's ActivityId
        /// as the position list id. Cancellation and null results are handled the same way, and the
        /// token is not re-tested before the callback.
        /// </summary>
        private async Task CheckCanCreateActivityOneClickAsync(VoyageActivitySpecificDetailsResponseViewModel selectedItem, CancellationToken cancellationToken, Action<VoyageActivitySpecificDetailsResponseViewModel, PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;

            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = this.VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest() { PositionListId = selectedItem.ActivityId, VesselId = selectedItem.VesselId }, cancellationToken);
                checkVoyageSetupTask = this.VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(selectedItem.VesselId, cancellationToken);
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null)
            {
                onCompleted(selectedItem,
                    !(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted) ? checkCanCreateActivityTask.Result : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted) ? checkVoyageSetupTask.Result : null);
            }
        }

        /// <summary>
        /// Enabled only when a sea passage event is selected and the module service grants
        /// permission for the given VoyageReporting security key. A null list or an empty selection
        /// disables it.
        /// </summary>
        private bool CanImportExternalData()
        {
            return this.Activities != null && this.Activities.SelectedItem != null && this.Activities.SelectedItem.IsSeaPassageEvent
                && VMService.ModuleService.GetSecurityKey("VoyageReporting", "F78818DE-4AA6-41B1-98B0-197AE8A742BC").Permission;
        }

        /// <summary>
        /// Releases the current token and creates a new one, which is handed to the checks. The
        /// returned task is not awaited; results reach OnCheckCanCreateActivityForTRES through the
        /// callback.
        /// </summary>
        private void ImportExternalData()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancellationToken = CreateCurrentCancelationToken();
            Task task = CheckCanCreateActivityAsync(Activities.SelectedItem.ActivityId, Activities.SelectedItem.VesselId, cancellationToken, OnCheckCanCreateActivityForTRES);
        }

        /// <summary>
        /// Decides sea passage from the description text with a case-sensitive Contains on "SEA
        /// PASSAGE", not from the IsSeaPassageEvent flag that CanImportExternalData tests.
        /// </summary>
        private void OnCheckCanCreateActivityForTRES(PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
        {
            if (this.Activities != null && this.Activities.SelectedItem != null)
            {
                string activityDescription = Activities.SelectedItem.ActivityDescription;
                bool isSeaPassage = !string.IsNullOrWhiteSpace(activityDescription) && activityDescription.Contains("SEA PASSAGE");
                // The && short-circuits: when the setup is incomplete, only the setup alert is
                // shown and the sea passage or port event rules are not run.
                bool conditions = IsVoyageSetupValid(voyageSetupValid) && (isSeaPassage ? CanAddEventsForSeapassage(response) : CanAddEventsForPortCall(response));
                if (conditions && this.Activities != null &&
                    this.Activities.SelectedItem != null)
                {
                    // Passing null as the XML data selects the TRES/StormGeo branches of
                    // CheckIfEventsAlreadyExists. The token passed is the current one; no new
                    // token is created here.
                    Task task = CheckIfEventsAlreadyExists(Activities.SelectedItem, null, GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Asks each command to re-query CanExecute. A backing field is refreshed only when it is
        /// already assigned, while UploadEcdisCommand is reached through its property.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_addEventCommand != null)
            {
                _addEventCommand.RaiseCanExecuteChanged();
            }
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }
            if (_importXMLCommand != null)
            {
                _importXMLCommand.RaiseCanExecuteChanged();
            }
            if (_importExternalDataCommand != null)
            {
                _importExternalDataCommand.RaiseCanExecuteChanged();
            }
            UploadEcdisCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Acts only while _isAutoOpenView is still null. It is set to false before navigating, so
        /// every later call does nothing.
        /// </summary>
        public void ImmidiateOpenActivityDetails(string vesId, string posId, string plaId, string spaId)
        {
            if (!_isAutoOpenView.HasValue)
            {
                _isAutoOpenView = false;
                string sea = "SP";

                // string.Equals here is ordinal and case-sensitive. A plaId of "SP" opens the
                // activity details dialogue, while "sp", null or any other value goes to the port
                // call events view.
                if (!string.IsNullOrWhiteSpace(plaId) && string.Equals(plaId, sea))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter
                    {
                        PosId = posId,
                        VesselId = vesId,
                        EventId = spaId
                    });
                }
                else if (string.IsNullOrWhiteSpace(plaId) || !string.Equals(plaId, sea))
                {
                    // The else-if test is true whenever the first test failed, so this branch acts
                    // as a plain else.
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter
                    {
                        PosId = posId,
                        VesselId = vesId,
                        EventId = spaId
                    });
                }
            }
        }

        #region Private Methods

        private bool CanOpen()
        {
            return this.Activities != null && this.Activities.SelectedItem != null && this.Activities.SelectedItem.Entity != null;
        }

        /// <summary>
        /// Returns at once when nothing is selected or the selected row has no entity.
        /// </summary>
        private void OnOpen()
        {
            if (!CanOpen())
            {
                return;
            }
            // Outside the vessel view no server calls are made. The callback gets a null response
            // and a new setup details object, so only the client-side rules in
            // OnCheckCanCreateActivity apply.
            if (!IsVesselView)
            {
                OnCheckCanCreateActivity(null, new VoyageSetupValidationDetails());
            }
            else
            {
                // Releases the previous token and creates a new one for these checks; the returned
                // task is not awaited.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                Task task = CheckCanCreateActivityAsync(Activities.SelectedItem.ActivityId, Activities.SelectedItem.VesselId, cancellationToken, OnCheckCanCreateActivity);
            }
        }

        /// <summary>
        /// Version of the parallel server checks that takes plain ids. It behaves the same way on
        /// faults; when its token was cancelled by a newer click, the callback is skipped.
        /// </summary>
        private async Task CheckCanCreateActivityAsync(string posId, string vesId, CancellationToken token, Action<PortEventConditionResponse, VoyageSetupValidationDetails> onCompleted)
        {
            Task<PortEventConditionResponse> checkCanCreateActivityTask = null;
            Task<VoyageSetupValidationDetails> checkVoyageSetupTask = null;

            AddIsBusy();
            try
            {
                checkCanCreateActivityTask = this.VMService.DataService.VesselServiceCoreAPI.CanCreatePortCallEvent(new CanCreatePortCallEventRequest() { PositionListId = posId, VesselId = vesId }, token);
                checkVoyageSetupTask = this.VMService.DataService.VesselServiceCoreAPI.CheckVoyageSetupForVessel(vesId, token);
                await Task.WhenAll(checkCanCreateActivityTask, checkVoyageSetupTask);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Unlike the one-click overloads, the token is tested here, so no result is reported
            // once the token is cancelled, even if both calls completed.
            if (onCompleted != null && checkVoyageSetupTask != null && checkCanCreateActivityTask != null && !token.IsCancellationRequested)
            {
                onCompleted(!(checkCanCreateActivityTask.IsCanceled || checkCanCreateActivityTask.IsFaulted) ? checkCanCreateActivityTask.Result : null,
                    !(checkVoyageSetupTask.IsCanceled || checkVoyageSetupTask.IsFaulted) ? checkVoyageSetupTask.Result : null);
            }
        }

        /// <summary>
        /// Applies the client rules in order and stops at the first failure, each showing its own
        /// dialog: incomplete setup, then a missing voyage number or trade type, then unconfirmed
        /// status. The server response is forwarded to the target view without running
        /// CanAddEventsForPortCall or the sea passage rules.
        /// </summary>
        private void OnCheckCanCreateActivity(PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
        {
            if (IsVoyageSetupValid(voyageSetupValid) && this.Activities != null && this.Activities.SelectedItem != null)
            {
                // Short-circuit example: if CanEditActivity is true and IsActivityValid fails, its
                // alert is shown and CanEditActivityStatus is not evaluated, so no confirm dialog
                // follows. If CanEditActivity is false, IsActivityValid is skipped entirely.
                if ((this.CanEditActivity(this.Activities.SelectedItem) && !this.IsActivityValid(this.Activities.SelectedItem)) || !this.CanEditActivityStatus(this.Activities.SelectedItem))
                {
                    return;
                }
                // Sea passage activities open the activity details dialogue and all others open
                // the add/edit port call events view. Both carry the selected entity and the
                // response.
                if (!string.IsNullOrWhiteSpace(this.Activities.SelectedItem.ActivityDescription) && this.Activities.SelectedItem.ActivityDescription.Contains("SEA PASSAGE"))
                {
                    VMService.ModuleNavigationService.VoyageReporting.OpenVoyageActivityDetailsDialogue(NavigationContext, new VoyageListParameter
                    {
                        PosId = Activities.SelectedItem.ActivityId,
                        VesselId = Activities.SelectedItem.VesselId,
                        VoyageActivity = Activities.SelectedItem.Entity,
                        PortEventConditionResponse = response
                    });
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortCallEvents(NavigationContext, new VoyageListParameter
                    {
                        PosId = Activities.SelectedItem.ActivityId,
                        VesselId = Activities.SelectedItem.VesselId,
                        VoyageActivity = Activities.SelectedItem.Entity,
                        PortEventConditionResponse = response
                    });
                }
            }
        }

        /// <summary>
        /// Returns false, and shows a confirm dialog, when the entity's status key equals the
        /// Unconfirmed key. The return does not wait for the answer, so the caller stops either
        /// way; a yes only opens EditActivity. A null item, a null entity or a blank status counts
        /// as editable.
        /// </summary>
        private bool CanEditActivityStatus(VoyageActivityReportViewModel selectedItem)
        {
            bool isActivityUnconfirmed = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.PlkIdActivityStatus)
                                        && selectedItem.Entity.PlkIdActivityStatus == EnumsHelper.GetKeyValue(POSActivityStatus.Unconfirmed);
           
            if (isActivityUnconfirmed)
            {
                this.VMService.DialogService.Confirm("Activity status must be Confirmed to add an event. Will you like to update the status for activity?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        this.EditActivity();
                    }
                });
            }
            return !isActivityUnconfirmed;
        }

        /// <summary>
        /// Returns false and shows one alert when the entity lacks a voyage number, a trade type or
        /// both. A null item or entity leaves both flags false, so the method returns true.
        /// </summary>
        private bool IsActivityValid(VoyageActivityReportViewModel selectedItem)
        {
            bool isEntityNotNull = selectedItem != null && selectedItem.Entity != null;
            bool isVoyageNumber = isEntityNotNull && string.IsNullOrWhiteSpace(selectedItem.Entity.ShipVoyageNumber);
            bool isTradeType = isEntityNotNull && string.IsNullOrWhiteSpace(selectedItem.Entity.TradeType);
            if (isVoyageNumber || isTradeType)
            {
                // Example with ActivityName "Port Call" and both fields blank: "Please enter
                // voyage number and trade type in Port Call Activity to proceed with event". With
                // only the trade type blank, the " and " is dropped: "Please enter trade type in
                // Port Call Activity...".
                VMService.DialogService.Alert(new DialogParameters
                {
                    Content = string.Format("Please enter {0}{1} in {2} Activity to proceed with event", isVoyageNumber ? "voyage number" : string.Empty, isTradeType ? string.Format("{0}{1}", isVoyageNumber ? " and " : string.Empty, "trade type") : string.Empty, selectedItem.ActivityName)
                });
            }
            return !isVoyageNumber && !isTradeType;
        }

        /// <summary>
        /// Runs the same setup and event rules as the TRES path, then asks for a single .xml file.
        /// The import continues in OnXmlFileSelected.
        /// </summary>
        private void OnCheckCanCreateActivityForXml(PortEventConditionResponse response, VoyageSetupValidationDetails voyageSetupValid)
        {
            if (this.Activities != null && this.Activities.SelectedItem != null)
            {
                string activityDescription = Activities.SelectedItem.ActivityDescription;
                bool isSeaPassage = !string.IsNullOrWhiteSpace(activityDescription) && activityDescription.Contains("SEA PASSAGE");
                bool conditions = IsVoyageSetupValid(voyageSetupValid) && (isSeaPassage ? CanAddEventsForSeapassage(response) : CanAddEventsForPortCall(response));
                if (conditions && this.Activities != null &&
                    this.Activities.SelectedItem != null)
                {
                    this.VMService.DialogService.OpenFileDialog(new FileDialogParameters(true) { Filter = "Xml Files|*.xml", Multiselect = false }, OnXmlFileSelected);
                }
            }
        }

        private void OnXmlFileSelected(bool? isSuccessful, FileDialogParameters result)
        {
            // Comparing with true filters out both false and null, so nothing happens unless the
            // dialog reports success.
            if (isSuccessful == true)
            {
                // The description and the selected item are captured before the asynchronous read,
                // so the later branching uses the activity that was selected when the file was
                // chosen.
                string activityDescription = Activities.SelectedItem.ActivityDescription;
                VoyageActivityReportViewModel selectedItem = Activities.SelectedItem;
                AddIsBusy();
                Task nrsTask = XmlContractsSerializer<Exception, ExternalData>.GetDataAsync(result.FileName, nrsData =>
                {
                    // Runs first in the callback to balance the AddIsBusy above, whatever the read
                    // produced.
                    RemoveIsBusy();
                    ExternalData data = null;
                    Exception ex = null;

                    // The read yields exception/data pairs. The loop keeps only the last pair, and
                    // an empty collection leaves both values null.
                    foreach (KeyValuePair<Exception, ExternalData> item in nrsData)
                    {
                        data = item.Value;
                        ex = item.Key;
                    }

                    // With neither data nor an exception, the generic format alert is shown. An
                    // exception is logged and shown only when it has a stack trace. Data is still
                    // processed when an exception is also present.
                    if (data == null && ex == null)
                    {
                        VMService.DialogService.Alert("Error occurred while reading xml.\nPlease check xml file is in correct format or not.");
                    }
                    else if (ex != null && ex.StackTrace != null)
                    {
                        this.VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                        VMService.DialogService.Alert(ex.Message);
                    }

                    // Sea passage versus port is again decided by the captured description text,
                    // and both paths use the current token.
                    if (data != null && !string.IsNullOrWhiteSpace(activityDescription) && activityDescription.Contains("SEA PASSAGE"))
                    {
                        Task t = CheckIfEventsAlreadyExists(selectedItem, data, GetCurrentCancellationToken());
                    }
                    else if (data != null)
                    {
                        Task t = CheckIfEventsAlreadyExistsForPort(selectedItem, data, GetCurrentCancellationToken());
                    }
                });
            }
        }

        /// <summary>
        /// Loads the existing port call location events for the activity and opens the port XML
        /// import view. The events are passed as PortCallEvents only when there is at least one and
        /// nrsData is set. A cancelled request or an empty list still opens the view, just without
        /// PortCallEvents.
        /// </summary>
        private async Task CheckIfEventsAlreadyExistsForPort(VoyageActivityReportViewModel selectedItem, ExternalData nrsData, CancellationToken cancellationToken)
        {
            if (selectedItem != null)
            {
                List<PortCallLocationEventDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetPortCallLocationEventList(
                    selectedItem.ActivityId, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any() && nrsData != null)
                {
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForPort(NavigationContext, new VoyageListParameter
                    {
                        PosId = selectedItem.ActivityId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = selectedItem.Entity,
                        SharedObject = nrsData,
                        PortCallEvents = response
                    });
                }
                else
                {
                    this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForPort(NavigationContext, new VoyageListParameter
                    {
                        PosId = selectedItem.ActivityId,
                        VesselId = selectedItem.VesselId,
                        VoyageActivity = selectedItem.Entity,
                        SharedObject = nrsData
                    });
                }
            }
        }

        /// <summary>
        /// Loads existing sea passage reports and opens the sea passage import view. With XML data,
        /// the file data goes in as SharedObject. Without it, the view opens only when a TRES
        /// vessel reference id is set or StormGeo integration applies; otherwise nothing happens.
        /// Report details are attached as SeaPassageEvents whenever the response holds any, and a
        /// cancelled request counts as having none.
        /// </summary>
        private async Task CheckIfEventsAlreadyExists(VoyageActivityReportViewModel selectedItem, ExternalData nrsData, CancellationToken cancellationToken)
        {
            if (selectedItem != null)
            {
                SeaPassageActivity response = null;
                AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetSeaPassageReports(
                    new GetSeaPassageReportsRequest { VesselId = selectedItem.VesselId, PositionId = selectedItem.ActivityId }, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
                {
                    if (nrsData != null)
                    {
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(NavigationContext, new VoyageListParameter
                        {
                            PosId = selectedItem.ActivityId,
                            VesselId = selectedItem.VesselId,
                            VoyageActivity = selectedItem.Entity,
                            SharedObject = nrsData,
                            SeaPassageEvents = response.ActivityDetails
                        });
                    }
                    else if (!string.IsNullOrWhiteSpace(TresVesselRefId) || _isStormGeoIntegrationApplicable)
                    {
                        // These TRES/StormGeo branches read the ids and entity from
                        // Activities.SelectedItem as it is when the response arrives, not from the
                        // selectedItem argument.
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(NavigationContext, new VoyageListParameter
                        {
                            PosId = Activities.SelectedItem.ActivityId,
                            VesselId = Activities.SelectedItem.VesselId,
                            VoyageActivity = Activities.SelectedItem.Entity,
                            TresVesRefId = TresVesselRefId,
                            SeaPassageEvents = response.ActivityDetails,
                            IsStormGeoIntegration = _isStormGeoIntegrationApplicable
                        });
                    }
                }
                else
                {
                    if (nrsData != null)
                    {
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(NavigationContext, new VoyageListParameter
                        {
                            PosId = selectedItem.ActivityId,
                            VesselId = selectedItem.VesselId,
                            VoyageActivity = selectedItem.Entity,
                            SharedObject = nrsData
                        });
                    }
                    else if (!string.IsNullOrWhiteSpace(TresVesselRefId) || _isStormGeoIntegrationApplicable)
                    {
                        this.VMService.ModuleNavigationService.VoyageReporting.NavigateToImportXmlDataForSeapassage(NavigationContext, new VoyageListParameter
                        {
                            PosId = Activities.SelectedItem.ActivityId,
                            VesselId = Activities.SelectedItem.VesselId,
                            VoyageActivity = Activities.SelectedItem.Entity,
                            TresVesRefId = TresVesselRefId,
                            IsStormGeoIntegration = _isStormGeoIntegrationApplicable
                        });
                    }
                }
            }
        }

        /// <summary>
        /// A null details object, which is what a cancelled setup check produces, counts as valid
        /// and shows nothing. Otherwise the setup is incomplete when any of the ten missing flags
        /// equals true. In that case one alert, whose content comes from GetMissingDetailsContent,
        /// is shown and false is returned.
        /// </summary>
        private bool IsVoyageSetupValid(VoyageSetupValidationDetails voyageSetupValid)
        {
            bool isInCompleteVoyageSetUp = voyageSetupValid != null && (voyageSetupValid.IsCargoDetailMissing == true ||
                                voyageSetupValid.IsDraftDetailMissing == true ||
                                voyageSetupValid.IsEquipmentCountDetailMissing == true ||
                                voyageSetupValid.IsFreshWaterTankDetailMissing == true ||
                                voyageSetupValid.IsFuelTankDetailMissing == true ||
                                voyageSetupValid.IsFWTypeDetailMissing == true ||
                                voyageSetupValid.IsLuboilTypeDetailMissing == true ||
                                voyageSetupValid.IsMarpolTankDetailMissing == true ||
                                voyageSetupValid.IsPropellerDetailMissing == true ||
                                voyageSetupValid.IsVesselDesignParameterDetailMissing == true);

            if (isInCompleteVoyageSetUp)
            {
                this.VMService.DialogService.Alert(new DialogParameters
                {
                    Content = GetMissingDetailsContent(voyageSetupValid)
                });
            }
            return !isInCompleteVoyageSetUp;
        }

        #endregion

        /// <summary>
        /// Checks the response in a fixed order and stops at the first match: an earlier sea
        /// passage without EOSP, then a later activity that already has events, then incomplete
        /// earlier events. A null response, or one matching none of these, returns true.
        /// </summary>
        private bool CanAddEventsForPortCall(PortEventConditionResponse portEventConditionResponse)
        {
            if (portEventConditionResponse != null && portEventConditionResponse.SeaPassageEospNotCompleted == true)
            {
                this.VMService.DialogService.Alert(string.Format
                    ("Please complete your previous {0} activity dated {1}, by adding EOSP event to proceed with PORT activity", portEventConditionResponse.ActivityName, portEventConditionResponse.ActivityDate));
                return false;
            }
            else if (portEventConditionResponse != null && portEventConditionResponse.FutureActivityAlreadyStarted == true)
            {
                this.VMService.DialogService.Alert(string.Format
                    ("You already have events in {0} activity dated {1}, kindly update PORT activity dates to add event.", portEventConditionResponse.ActivityName, portEventConditionResponse.ActivityDate));
                return false;
            }
            else if (portEventConditionResponse != null && portEventConditionResponse.IncompleteEventIds != null && portEventConditionResponse.IncompleteEventIds.Any())
            {
                // One alert is raised per incomplete event id. For ids A and B the user gets two
                // alerts, each naming the same activity and date with its own id, and then false
                // is returned.
                portEventConditionResponse.IncompleteEventIds.ForEach((a) =>
                {
                    this.VMService.DialogService.Alert(string.Format
                    ("Please complete your previous {0} activity dated {1}, by completing {2} event to proceed with PORT activity", portEventConditionResponse.ActivityName, portEventConditionResponse.ActivityDate, a));
                });
                return false;
            }
            return true;
        }
    }
}
