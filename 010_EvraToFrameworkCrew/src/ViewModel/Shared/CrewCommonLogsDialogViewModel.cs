/*
 * Loads change-log entries for a set of match ids and match types and shows them in a logs dialog.
 * RefreshAsync takes both id lists from a dictionary parameter and empties LogsCollection. When
 * both lists have entries, it calls GetCrewLogDetailsAsync inside a busy scope. That method
 * fetches the logs, has GetCrewAuditLogEventDetailsAsync load audit events for their distinct
 * CleIds into _crewAuditLogEvent, left-joins each event's description onto the logs, and adds one
 * wrapper view model per joined row. Cleanup releases the cached events and the collection.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using System.Linq;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class CrewCommonLogsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Only GetCrewAuditLogEventDetailsAsync sets this, and only the join in
        /// GetCrewLogDetailsAsync reads it. A cancelled or skipped fetch does not reset it, so the
        /// field keeps whatever it held before.
        /// </summary>
        private List<CRWAuditLogEventResponse> _crewAuditLogEvent;


        /// <summary>
        /// Initialise creates this, each RefreshAsync empties it, and Cleanup sets it to null.
        /// </summary>
        private SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> _logsCollection;
        public SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> LogsCollection
        {
            get { return _logsCollection; }
            set { Set(() => LogsCollection, ref _logsCollection, value); }
        }

        /// <summary>
        /// Both title arguments are "Logs", and the icon is built from an empty resource name.
        /// </summary>
        public CrewCommonLogsDialogViewModel() : base("Logs", "Logs", new ResourceIcon(string.Empty))
        {

        }
        protected override void Initialise()
        {
            LogsCollection = new SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel>();
        }
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;
            // A missing key or a value that is not a List<string> gives null here, so the fetch
            // below is skipped rather than failing.
            List<string> fkMatchIds = dictionary.ContainsKey("FKMatchIds") && dictionary["FKMatchIds"] is List<string> ? dictionary["FKMatchIds"] as List<string> : null;
            List<string> fkMatchTypeIds = dictionary.ContainsKey("FKMatchTypeIds") && dictionary["FKMatchTypeIds"] is List<string> ? dictionary["FKMatchTypeIds"] as List<string> : null;
            // The check covers the window after Cleanup, when the collection has been set to null.
            if (LogsCollection != null)
            {
                LogsCollection.Clear();
            }

            // Both lists must be non-null and non-empty; otherwise the dialog stays empty after
            // the Clear above.
            if (fkMatchIds != null && fkMatchIds.Any() && fkMatchTypeIds != null && fkMatchTypeIds.Any())
            {
                AddIsBusy();
                // RemoveIsBusy is in a finally, so the busy state is cleared on any exit.
                try
                {
                    // Passes the type ids before the match ids, matching the parameter order of
                    // GetCrewLogDetailsAsync.
                    await GetCrewLogDetailsAsync(fkMatchTypeIds, fkMatchIds, GetCurrentCancellationToken());
                }
                finally
                {
                    RemoveIsBusy();
                }
                
            }
        }

        /// <summary>
        /// Fetches nothing for a null or empty id list. Cancellation is swallowed, so the method
        /// returns normally either way.
        /// </summary>
        private async Task GetCrewAuditLogEventDetailsAsync(List<string> CleIdList, CancellationToken token)
        {

            if (CleIdList != null && CleIdList.Any())
            {
                CRWAuditLogEventRequest request = new CRWAuditLogEventRequest()
                {
                    CleIds = CleIdList,
                };
                try
                {
                    _crewAuditLogEvent = await VMService.DataService.CrewAPI.GetCrewAuditLogEventDetails(request, token);

                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
            }

        }

        /// <summary>
        /// Fetches the raw logs, attaches audit-event descriptions, and appends the results to
        /// LogsCollection. If the call is cancelled, response stays null and nothing is added.
        /// </summary>
        private async Task GetCrewLogDetailsAsync(List<string> fkMatchTypeIds, List<string> fkMatchIds, CancellationToken token)
        {

            List<CrewTrainingMatrixComplianceDetailsChangeLogResponse> response = null;
            CrewTrainingMatrixComplianceDetailsChangeLogRequest request = new CrewTrainingMatrixComplianceDetailsChangeLogRequest()
            {
                FkMatchTypeIds = fkMatchTypeIds,
                FkMatchIds = fkMatchIds,
            };
            try
            {
                response = await VMService.DataService.CrewComplianceAPI.GetGenericLogsForTablesByMatchType(request, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }

            if (response != null && response.Any())
            {
                // Awaits the single audit fetch to completion, because the join below reads
                // _crewAuditLogEvent straight afterwards. Distinct ids avoid requesting the same
                // CleId twice.
                await Task.WhenAll(GetCrewAuditLogEventDetailsAsync(response.Select(x => x.CleId).Distinct().ToList(), token));


                // Left outer join through SelectMany and DefaultIfEmpty. For example, a log with
                // CleId "A" and two events with CleId "A" gives two rows. A log with no matching
                // event gives one row whose CleDescription is null. Each row copies every other
                // field from the log.
                response = response
                    .SelectMany(main => (_crewAuditLogEvent ?? Enumerable.Empty<CRWAuditLogEventResponse>())
                        .Where(eventType => main != null && eventType != null && main.CleId == eventType.CleId)
                        .DefaultIfEmpty(), (main, eventType) => new CrewTrainingMatrixComplianceDetailsChangeLogResponse()
                        {
                            CdlId = main?.CdlId,
                            CleId = main?.CleId,  
                            CleDescription = eventType?.CleDescription,
                            FkMatchId = main?.FkMatchId,
                            FkMatchType = main?.FkMatchType,
                            CdlDescription = main?.CdlDescription,
                            CreatedOn = main?.CreatedOn,
                            CreatedBy = main?.CreatedBy,
                            CreatedByDisplayName = main?.CreatedByDisplayName,
                            OldValue = main?.OldValue,
                            NewValue = main?.NewValue,
                        })
                    .ToList();

                // Each joined row is wrapped in a view model sharing this dialog's
                // NavigationContext.
                LogsCollection.AddRange(response.Select(x => new CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(x, NavigationContext)));
            }


        }

        /// <summary>
        /// Empties and drops the cached events and cleans up the collection before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewAuditLogEvent != null)
            {
                _crewAuditLogEvent.Clear();
                _crewAuditLogEvent = null;
            }
            if (LogsCollection != null)
            {
                LogsCollection.Cleanup();
                LogsCollection = null;
            }
            base.Cleanup();
        }
    }

}
