/*
 * Helpers for the statement-of-facts tab. They gate deletion of sounding records and ice-entry
 * events, delete a port event and broadcast the result, and load the delay and off-hire lists for
 * the current voyage activity. They also build the consumption and ROB grid columns from event
 * fuel data and footers for them, refresh workflow rights when the selection changes, and update
 * the activity's LCV-missing flag. The async loaders share the busy counter and the current
 * cancellation token slot. Most of them swallow cancellation and leave state as already reset.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.Common.Module.ViewModelBase.PortCallLocationEventDetailViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public partial class StatementOfFactsTabViewModel: TabItemViewModel<VoyageListParameter>
    {
        #region Private Helper Methods
        /// <summary>
        /// Decides whether the selected ROB-by-sounding record can be deleted. For example, with
        /// the permission granted, a fuel or lube sounding event and a non-blank PbnId, the result
        /// is true if no environmental logbook applies. If a logbook applies, the result is true
        /// only once the loaded rights contain the Finished status key.
        /// </summary>
        private bool CanBunkeringRecordDelete()
        {
            // Both the module security permission and a selection are required before any
            // event-type check.
            if (VMService.ModuleService.GetSecurityKey("VoyageReporting", "5D95344D-E7A5-43C4-B365-627418504227").Permission && SelectedItem != null)
            {

                // Only the two sounding event types are deletable here; every other event type
                // falls through to false.
                if (Equals(SelectedItem.PpfId, EnumsHelper.GetKeyValue(PortEventType.SeaFuelRobAsPerSounding)) || Equals(SelectedItem.PpfId, EnumsHelper.GetKeyValue(PortEventType.LubOilRobAsPerSounding)))
                {
                    // With a logbook applicable, rights still null (not loaded yet) give false,
                    // and an empty list while loading also gives false.
                    if (!string.IsNullOrWhiteSpace(SelectedItem.PbnId) && _isEnvLogbookApplicable && _availableActionRights != null)
                        return _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(EnvironmentalStatus.Finished));
                    else if (!string.IsNullOrWhiteSpace(SelectedItem.PbnId) && _isEnvLogbookApplicable)
                        return false;
                    else if (!string.IsNullOrWhiteSpace(SelectedItem.PbnId))
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Blocks deleting an ice-condition entry when a later exit exists. For example, with entry
        /// FromDate 10:00 and the latest exit at 12:00, the alert shows and the method returns
        /// false. An exit at 09:00 lets deletion proceed.
        /// </summary>
        private bool CheckwithIceConditionEvent()
        {
            if (SelectedItem != null && SelectedItem.PpfId == EnumsHelper.GetKeyValue(PortEventType.IceCondition_Entry))
            {
                var iceConditionIcebreakingEvnt = GetLatestEventDateByEventType(PortEventType.IceCondition_Exit);
                // If FromDate is null the lifted comparison is false, so deletion is allowed.
                if (iceConditionIcebreakingEvnt.HasValue && iceConditionIcebreakingEvnt > SelectedItem.FromDate)
                {
                    VMService.DialogService.Alert("Ice condition entry event cannot delete because exit entry is exist");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sends the delete request with the given ids and reports the outcome. A cancelled call
        /// leaves response null, so no message is shown.
        /// </summary>
        private async Task DeletePortEventAsync(string psfId, string ppfId,string posId, string startEventId, CancellationToken token)
        {
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                var request = new DeletePortEventRequest()
                {
                    PsfId = psfId,
                    PosId = posId,
                    StartEventId = startEventId
                };
                response = await VMService.DataService.VesselServiceCoreAPI.DeletePortEvent(request, token);
            }
            catch (OperationCanceledException)
            {
                // continue, task has been cancelled
            }
            finally
            {
               // Runs in finally so the busy counter is balanced even when the call throws or is
               // cancelled.
               RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "PORT activity event deleted successfully");
                // Notifies listeners on the shared "PortCallEventCreatedOrUpdated" token, passing
                // the event type with false, so other views can refresh.
                Messenger.Default.Send(new PortCallEventEntityResult(ppfId, false), "PortCallEventCreatedOrUpdated");
            }
            else if (response != null && (!response.Result || !response.OperationSuccess))
            {
                // Reached when the service answered but Result was false.
                VMService.DialogService.AlertOnUI(MessageType.Failure, "PORT activity event deletion failed");
            }

        }

        /// <summary>
        /// Starts the delay load without awaiting it; the returned task is discarded.
        /// </summary>
        private void ShowDelays()
        {
           var a =  SetDelaysAsync(VoyageActivity);
        }

        /// <summary>
        /// Reloads Delays for the given activity, reusing the collection if it exists. Items are
        /// cleaned up and cleared before the fetch, so a failed or cancelled fetch leaves the list
        /// empty rather than stale.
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
                    Delays.CleanupItems();
                    Delays.Clear();
                }
                // The delay and off-hire loaders use the same current-token pair, so starting one
                // replaces the token the other obtained.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                if (Delays != null)
                {
                    // IsInitialLoad marks the fetch window and is reset in finally, so it is
                    // cleared even on cancellation.
                    Delays.IsInitialLoad = true;
                }
                var request = new Common.DataServiceContracts.Custom.VoyageReporting.VoyageActivityDelayRequest() { PosId = selectedActivity.ActivityId };

                List<VoyageActivityDelay> response = null;
                try
                {
                    // No service call is made for a blank activity id; response stays null and
                    // nothing is added.
                    if (request != null && !string.IsNullOrWhiteSpace(request.PosId))
                    {
                        response = await VMService.DataService.VoyageCoreAPI.GetDelaysByPosId(request, token);
                    }
                }
                catch (OperationCanceledException)
                {
                    // continue, task has been cancelled
                }
                finally
                {
                    if (Delays != null)
                    {
                        Delays.IsInitialLoad = false;
                    }
                }
                if (response != null && response.Any())
                {
                    // Without a stored duration, the span is the date difference. For example,
                    // 08:00 to 10:30 gives 2:30.
                    response.Where(x => !x.PsfDelayDuration.HasValue).ForEach(obj => obj.DelayDuration = obj.DateTo - obj.DateFrom);
                    // A stored duration is taken as minutes and overrides the date difference. For
                    // example, 90 gives 1:30.
                    response.Where(x => x.PsfDelayDuration.HasValue&&x.PsfDelayDuration.HasValue).ForEach(obj => obj.DelayDuration = TimeSpan.FromMinutes((double)obj.PsfDelayDuration.Value));
                    // Each wrapper receives the activity's vessel and activity ids so later edits
                    // can be tied back to it.
                    Delays.AddRange(response.Select(obj => new VoyageActivityDelayViewModel(obj, NavigationContext, false) {VesselId=selectedActivity.VesselId,PosId=selectedActivity.ActivityId }));
                   
                }
            }
        }

        /// <summary>
        /// Loads off-hire only the first time; once the collection exists, later calls do nothing.
        /// </summary>
        private void ShowOffHire()
        {

            if (OffHire == null)
            {
                var a = ShowOffHireAsync(VoyageActivity);
            }
        }

        /// <summary>
        /// Same pattern as the delay loader: clear or create the collection, take a fresh token,
        /// and flag the load. Off-hire durations are always the date difference, with no
        /// stored-minutes override.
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
                    OffHire.IsInitialLoad = true;
                }
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetOffHireByPosId( selectedActivity.ActivityId, token);
                   
                }
                catch (OperationCanceledException)
                {
                    // continue, task has been cancelled
                }
                finally
                {
                    if (OffHire != null)
                    {
                        OffHire.IsInitialLoad = false;
                    }
                }
                if (response != null && response.Any())
                {
                    response.ForEach(obj => obj.DelayDuration = obj.DateTo - obj.DateFrom);
                    OffHire.AddRange(response.Select(obj => new VoyageActivityOffHireViewModel(obj, NavigationContext, false) {  PosId = selectedActivity.ActivityId, VesselId = selectedActivity.VesselId }));
                }
               
            }
        }


        /// <summary>
        /// Builds the dynamic grid columns from the events' fuel data.
        /// Work-done-for-entire-duration entries become CONSUMPTION columns and total-ROB entries
        /// become ROB columns, each de-duplicated by RobType within its own list. For example,
        /// events carrying HFO and MGO, then MGO and LSFO, give three consumption columns. A
        /// RobType may appear once in each group.
        /// </summary>
        private void SetColumnList(List<PortCallLocationEventDetail> result)
        {
            List<PortEventAttributeData> fuels = new List<PortEventAttributeData>();
            List<PortEventAttributeData> totalRobFuels = new List<PortEventAttributeData>();
            result.ToList().ForEach(x =>
            {
                if(x.FuelConsumptions!=null)
                {
                   // The Contains check runs against the list as it grows, so a RobType already
                   // added from an earlier event is skipped.
                   fuels.AddRange(x.FuelConsumptions.Where( a => (a.AttributeType == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.WorkDoneforEntireDuration))
                        && !fuels.Select(fuel => fuel.RobType).Contains(a.RobType)));
                }
                if (x.FuelConsumptions!=null && x.FuelConsumptions.Any(a => (a.AttributeType == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalRob))))
                {
                    totalRobFuels.AddRange(x.FuelConsumptions.Where(a => (a.AttributeType == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalRob))
                         && !totalRobFuels.Select(fuel => fuel.RobType).Contains(a.RobType)));
                }
            });


           
            var result1 = new List<BunkeringFuelAdditionalColumn>();
            if (fuels != null)
            {
                // Consumption columns come first; a blank RobTypeName yields an empty header.
                // Footers start at "0".
                result1 = fuels.Select(x => new BunkeringFuelAdditionalColumn(NavigationContext) { VesselId = _vesselId, Identifier = x.RobType, PlkId = x.RobType, PlkDescription = x.RobTypeName, PlkName = x.RobTypeName, Header = !string.IsNullOrWhiteSpace(x.RobTypeName) ? x.RobTypeName : string.Empty, ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate", HeaderGroupName = "ConsumptionGroup", HeaderGroupText = "CONSUMPTION (mt)", HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap, HeaderStyle = "ConsumptionHeaderStyle", FooterStyle = "AdditionalColumnFooterCellStyle", FooterValue = "0", IsReadOnly = true, DataMemberBinding = "Columns[{0}].CellValue" }).ToList();
            }
            if (totalRobFuels != null && result1!=null)
            {
                // ROB columns are appended after the consumption columns and use a different
                // footer style.
                result1.AddRange(totalRobFuels.Select(x => new BunkeringFuelAdditionalColumn(NavigationContext) { VesselId = _vesselId, Identifier = x.RobType, PlkId = x.RobType, PlkDescription = x.RobTypeName, PlkName = x.RobTypeName, Header = !string.IsNullOrWhiteSpace(x.RobTypeName) ? x.RobTypeName : string.Empty, ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate", HeaderGroupName = "ROBGroup", HeaderGroupText = "ROB (mt)", HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap, HeaderStyle = "ConsumptionHeaderStyle", FooterStyle = "GridViewDataColumnFooterDataStyle", FooterValue = "0", IsReadOnly = true, DataMemberBinding = "Columns[{0}].CellValue" }).ToList());
            }

            // The old collection is cleaned up and dropped before rebuilding, so columns from a
            // previous result never linger.
            if (AdditionalColumns != null)
            {
                AdditionalColumns.Cleanup();
                AdditionalColumns = null;
            }
            // With no fuel data, AdditionalColumns stays null.
            if (AdditionalColumns == null && result1!=null &&
               result1.Any())
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext, result1);
            }
            // Raised unconditionally so the grid picks up either the new collection or its
            // removal.
            RaisePropertyChanged(() => AdditionalColumns);
        }

        /// <summary>
        /// Recomputes column footers only when there are both columns and events. Each footer is
        /// first cleared to null.
        /// </summary>
        private void SetColumnFooter()
        {
            if (AdditionalColumns != null && AdditionalColumns.Any() && EventList != null && EventList.Any())
            {
                AdditionalColumns.ForEach(x => { x.FooterValue = null; });

                foreach (var column in AdditionalColumns)
                {
                    decimal footerTotal = 0.0M;
                    // The events considered are those applicable for ROB plus activity-record
                    // events.
                    EventList.Where(x => x.ApplicableForRob != null && x.ApplicableForRob.Value || (!string.IsNullOrWhiteSpace(x.PpfId)) && x.PpfId == EnumsHelper.GetKeyValue(PortEventType.ActivityRecord)).ToList().ForEach(cell =>
                    {
                        

                    });

                    // A footer is written only for a positive total. For example, 12.5 becomes
                    // "12.50"; otherwise it stays null.
                    if (footerTotal > 0.0M)
                    {
                        column.FooterValue = string.Format("{0:0.00}", footerTotal);
                    }

                }
            }
        }

        /// <summary>
        /// Loads environmental-log workflow rights for the selected record and then re-evaluates
        /// command availability.
        /// </summary>
        private async Task GetRoleRights()
        {
            // Set to an empty list first, so the delete check returns false while the request is
            // pending, and also if it is cancelled.
            _availableActionRights = new List<string>();
            AddIsBusy();
            try
            {
                _availableActionRights = await VMService.DataService.VesselServiceCoreAPI.GetVoyageReportingControlRights(
                    new GetVoyageReportingControlRightsRequest { RecordId = SelectedItem.PbnId, Functionality = WorkFlowFunctionalityEnum.EnvironmentalLog }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //continue, operation has been canceled
            }
            finally
            {
                RemoveIsBusy();
            }
            RaiseCommandChanges();
        }

        private void OnSelectedItemChange()
        {
            // ROB last-event state is updated before rights, whatever the selection.
            SetApplicableForRobLastEvent();

            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.PbnId))
            {
                // Fire-and-forget: commands are re-raised when the rights arrive.
                var a = GetRoleRights();
            }
            else
            {
                // Null rights here mean the delete check falls back to the PbnId and logbook
                // conditions alone.
                _availableActionRights = null;
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Refreshes the activity's LCV-missing flag and start date for the current position; it
        /// does nothing unless both the position and vessel ids are set.
        /// </summary>
        private async Task GetPosActivityLCVMissingIconAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                List<LCVMissingIconResponse> response = null;
                AddIsBusy();
                try
                {
                    var request = new LCVMissingIconRequest()
                    {
                        PosIds = new List<string>() { _posId },
                        VesId = _vesselId
                    };
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetPosActivityLCVMissingIcon(request, token);
                }
                catch (OperationCanceledException)
                {
                    // continue, task has been cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // The request carries a single position id, and the entry matching it is
                    // picked from the response.
                    var sortedResponse = response.Where(r => r.PosId == _posId).FirstOrDefault();
                    if (sortedResponse != null && VoyageActivity != null)
                    {
                        VoyageActivity.IsBunkeringLCVMissing = sortedResponse.IsLCVMissing;
                        VoyageActivity.LcvStartDate = sortedResponse.StartDate;
                    }
                    if (VoyageActivity != null)
                    {
                        // Bunkering details are cleared whenever any response arrives, even if no
                        // entry matched the position.
                        VoyageActivity.BunkeringDetails = null;
                    }
                }
                else
                {
                    // An empty or cancelled response resets the flag and date on both the activity
                    // and the navigation parameter.
                    if (VoyageActivity != null)
                    {
                        VoyageActivity.IsBunkeringLCVMissing = false;
                        VoyageActivity.LcvStartDate = null;
                    }
                    Parameter.IsBunkeringLCVMissing = false;
                }
            }
        }
        #endregion
    }
}
