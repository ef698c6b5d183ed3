/*
 * Shows the change log for one lineup. RefreshAsync takes the lineup id and fetches log entries
 * for a fixed set of plan-to-join and off-signer audit event types, then fetches descriptions for
 * the distinct event ids those entries carry. Each entry is changed in place: old and new values
 * that look like dates are reformatted and its description is attached, then it is wrapped into a
 * row of TravelDetailLogsCollection. The two fetch results live in fields that the loader methods
 * and RefreshAsync share, so the description lookup must finish before any rows are built. Cleanup
 * empties and drops both lists and the row collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpLogDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Log entries from the last fetch; RefreshAsync changes these objects in place before
        /// wrapping them as rows.
        /// </summary>
        private List<CrewTrainingMatrixComplianceDetailsChangeLogResponse> _complianceDetailsChangeLogs;
        /// <summary>
        /// Audit event details matched by CleId, used only to fill each log entry's CleDescription.
        /// </summary>
        private List<CRWAuditLogEventResponse> _crewAuditLogEvent;
        private SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> _travelDetailLogsCollection;
        public SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> TravelDetailLogsCollection
        {
            get => _travelDetailLogsCollection;
            set => Set(() => TravelDetailLogsCollection, ref _travelDetailLogsCollection, value);
        }
        public LineUpLogDialogViewModel() : base("Logs", "Logs")
        {
        }
        protected override void Initialise()
        {
            // Created empty here; RefreshAsync only appends to it.
            TravelDetailLogsCollection = new SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel>();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Any parameter other than a string, including null, leaves the dialog unchanged.
            if (parameter != null && parameter is string)
            {
                AddIsBusy();
                await GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(parameter as string, CreateCurrentCancelationToken());
                RemoveIsBusy();
                // A missing or empty result adds no rows.
                if (_complianceDetailsChangeLogs != null && _complianceDetailsChangeLogs.Any())
                {
                    _complianceDetailsChangeLogs.ForEach((item) =>
                    {
                        DateTime dateTimeData;
                        // Only values that parse as a date under the current culture are
                        // rewritten, to day, abbreviated month, four-digit year and 24-hour hours
                        // and minutes; other text stays as received.
                        if (!string.IsNullOrWhiteSpace(item.OldValue) && DateTime.TryParse(item.OldValue, out dateTimeData))
                        {
                            item.OldValue = dateTimeData.ToString("dd MMM yyyy HH:mm");
                        }
                        if (!string.IsNullOrWhiteSpace(item.NewValue) && DateTime.TryParse(item.NewValue, out dateTimeData))
                        {
                            item.NewValue = dateTimeData.ToString("dd MMM yyyy HH:mm");
                        }
                        // The first audit event with the same CleId supplies the description; with
                        // no match, or no audit list at all, it is null.
                        item.CleDescription = (_crewAuditLogEvent != null && _crewAuditLogEvent.Any(x => x.CleId == item.CleId)) ? _crewAuditLogEvent.FirstOrDefault(x => x.CleId == item.CleId).CleDescription : null;
                        TravelDetailLogsCollection.Add(new CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(item, NavigationContext));
                    });
                }
            }
        }

        private async Task GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(string lineupLid, CancellationToken token)
        {
            // A blank id skips both requests, so the log fields keep whatever they held before.
            if (!string.IsNullOrWhiteSpace(lineupLid))
            {
                // Restricts the query to ten audit event types and to entries whose match type is
                // lineup and whose match id is this lineup.
                CrewTrainingMatrixComplianceDetailsChangeLogRequest request = new CrewTrainingMatrixComplianceDetailsChangeLogRequest()
                {
                    EventTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewAuditLogEventType.HadAdvanceInFuturePlanToJoinDate), EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestApprovalForAdvancedFuturePlanToJoinDate),
                    EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestApprovedForPlanToJoinDateEdit), EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestRejectedForPlanToJoinDateEdit),
                    EnumsHelper.GetKeyValue(CrewAuditLogEventType.HadPlanToJoinDateEarlierThanDepartureDate), EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestApprovalForEditingOffSigners),
                    EnumsHelper.GetKeyValue(CrewAuditLogEventType.HadPlanToJoinDateInTheFuture), EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestApprovedForOffSignersEdit),
                    EnumsHelper.GetKeyValue(CrewAuditLogEventType.RequestRejectedForOffSignersEdit), EnumsHelper.GetKeyValue(CrewAuditLogEventType.HadEditedOffSigners),},
                    FkMatchTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewingLogDetailsType.Lineup) },
                    FkMatchIds = new List<string>() { lineupLid }
                };
                try
                {
                    // A cancelled request is caught here, so the caller carries on with whatever
                    // this field already held.
                    _complianceDetailsChangeLogs = await VMService.DataService.CrewComplianceAPI.GetGenericLogsForTablesByMatchType(request, token);
                }
                catch (OperationCanceledException)
                {
                    // swallow this exception
                }
                if (_complianceDetailsChangeLogs != null && _complianceDetailsChangeLogs.Any())
                {
                    // Duplicate CleIds are removed so each event is requested only once; this must
                    // complete before RefreshAsync reads _crewAuditLogEvent.
                    await Task.WhenAll(GetCrewAuditLogEventDetailsAsync(_complianceDetailsChangeLogs.Select(x => x.CleId).Distinct().ToList(), token));
                }
            }
        }

        private async Task GetCrewAuditLogEventDetailsAsync(List<string> CleIdList, CancellationToken token)
        {
            // An empty id list sends no request.
            if (CleIdList != null && CleIdList.Any())
            {
                CRWAuditLogEventRequest request = new CRWAuditLogEventRequest()
                {
                    CleIds = CleIdList
                };
                try
                {
                    _crewAuditLogEvent = await VMService.DataService.CrewAPI.GetCrewAuditLogEventDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // swallow this exception
                }
            }
        }

        public override void Cleanup()
        {
            // Each list is cleared before it is dropped, and the base cleanup runs last.
            if (TravelDetailLogsCollection != null)
            {
                _travelDetailLogsCollection.Cleanup();
                _travelDetailLogsCollection = null;
            }
            if (_complianceDetailsChangeLogs != null)
            {
                _complianceDetailsChangeLogs.Clear();
                _complianceDetailsChangeLogs = null;
            }
            if (_crewAuditLogEvent != null)
            {
                _crewAuditLogEvent.Clear();
                _crewAuditLogEvent = null;
            }
            base.Cleanup();
        }
    }
}
