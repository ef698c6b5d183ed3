/*
 * Loads audit log entries for a vessel from three log tables and merges them into one list.
 * RefreshAsync, which Refresh starts without awaiting, clears the old list and swaps in a new
 * cancellation token. It then sends one request per table through SetVoyageAuditLogDetailAsync and
 * waits for all of them. The successful, non-empty results are combined and sorted newest first.
 * Each request holds its own busy marker while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class LogsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Fields

        /// <summary>
        /// Vessel id of the last accepted refresh; it is only written here.
        /// </summary>
        string _vesselId;

        #endregion Fields

        #region Properties

        List<PosAuditLogDetailViewModel> _logs;
        public List<PosAuditLogDetailViewModel> Logs
        {
            get { return _logs; }
            set { Set(() => Logs, ref _logs, value); }
        }
        #endregion Properties

        public LogsTabViewModel(INavigationContext context)
            : base(context, "LOGS")
        { }

        /// <summary>
        /// Parameterless constructor that uses the design-time navigation context.
        /// </summary>
        public LogsTabViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", true)
        {
            if (IsInDesignMode)
                HookContext(NavigationContext.DesignContext());
        }

        public override void Refresh(VoyageListParameter parameter)
        {
            _ = RefreshAsync(parameter);
        }

        public async Task RefreshAsync(VoyageListParameter parameter)
        {
            // A null parameter or a blank vessel id leaves the current Logs untouched.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId))
            {
                CleanupLogs();
                _vesselId = parameter.VesselId;

                // Replaces the token held by the base class before the new requests start.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Get all log task
                var logNameWithIds = new List<PosLogTableName>() { PosLogTableName.PosAuditLog, PosLogTableName.PosEventAuditLog, PosLogTableName.PosHeaderAuditLog };

                var listLogTasks = new List<Task<List<PosAuditLogDetail>>>();
                logNameWithIds.ForEach(posLogTableName =>
                {
                    listLogTasks.Add(SetVoyageAuditLogDetailAsync(posLogTableName.GetKeyValue(), parameter.VesselId, token));
                });

                if (listLogTasks != null && listLogTasks.Any())
                {
                    try
                    {
                        // WhenAll rethrows when any request faults. The catch lets the tasks that
                        // succeeded still be read below.
                        await Task.WhenAll(listLogTasks.ToArray());
                    }
                    catch (Exception)
                    {
                        // Faulted requests are skipped below; the logs that did load are kept.
                    }
                }

                // Add all logs
                if (listLogTasks != null && listLogTasks.Any(obj => !obj.IsFaulted && !obj.IsCanceled && obj.IsCompleted && obj.Result != null && obj.Result.Any()))
                {
                    // Only tasks that completed with a non-empty result contribute. For example,
                    // if the event log request faults and the header log returns empty, Logs holds
                    // only PosAuditLog entries. If no task qualifies, Logs stays null after
                    // CleanupLogs.
                    Logs = listLogTasks.Where(obj => !obj.IsFaulted && !obj.IsCanceled && obj.IsCompleted && obj.Result != null && obj.Result.Any()).Select(obj => obj.Result).SelectMany(obj => obj).Select(obj => new PosAuditLogDetailViewModel(obj, NavigationContext)).OrderByDescending(obj => obj.LogDateUTC).ToList();
                }
            }
        }

        /// <summary>
        /// Returns null when the request is cancelled. Busy is removed in finally, so the marker is
        /// balanced on every path.
        /// </summary>
        async Task<List<PosAuditLogDetail>> SetVoyageAuditLogDetailAsync(string posLogTableId, string vesselId, CancellationToken token)
        {
            List<PosAuditLogDetail> response = null;
            AddIsBusy();
            var request = new GetVoyageAuditLogDetailRequest()
            {
                PosLogTableId = posLogTableId,
                VesId = vesselId
            };

            try
            {
                // A cancelled request returns null; other exceptions fault the task, and RefreshAsync
                // skips faulted tasks when merging the logs.
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageAuditLogDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return response;
        }

        /// <summary>
        /// Cleans up each entry before dropping the list.
        /// </summary>
        private void CleanupLogs()
        {
            if (Logs != null)
            {
                Logs.ForEach(obj => obj.Cleanup());
                Logs.Clear();
                Logs = null;
            }
        }

        public override void Cleanup()
        {
            CleanupLogs();
            base.Cleanup();
        }
    }
}
