/*
 * Loads and shows the audit log entries for one workflow in a "View Logs" dialog. RefreshAsync
 * takes the workflow id from the navigation parameter and calls GetLogsAsync. That method marks
 * the view busy, asks the maintainer service for the logs of that id under the workflow maintainer
 * type, and then replaces Logs with a new collection. In design mode the constructor fills Logs
 * with one sample entry instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.WorkFlowMaintainer.Logs
{
    public class WorkflowAuditLogDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by RefreshAsync; it is null when the parameter is not a string, and then no
        /// service call is made.
        /// </summary>
        string _workflowId;

        #region Binding Properties

        SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _logs;
        public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> Logs
        {
            get { return _logs; } 
            set { Set(() => Logs, ref _logs, value); }
        }

        #endregion

        #region Constructor

        public WorkflowAuditLogDialogViewModel() : base("View Logs", "View Logs", null)
        {
            // The sample entry exists only for the designer; at runtime Logs stays null until the
            // first refresh.
            if (IsInDesignMode)
            {
                var logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>();

                logs.Add(new MaintainerAuditLogDetailViewModel(new MaintainerAuditLogDetail()
                {
                    UtcDateTime = DateTime.Now,
                    LocalDateTime = DateTime.Now,
                    Action = "Update",
                    OldValue = "Testing Workflow 1",
                    NewValue = "Testing Workflow",
                    Username = "Master",
                    UserRole = "Master",
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

                Logs = logs;
            }
        }

        #endregion

        #region Implemented Methods

        public async override Task RefreshAsync(object parameter)
        {
            _workflowId = parameter as string;

            await GetLogsAsync();
        }

        async Task GetLogsAsync()
        {
            ReleaseCurrentCancelationToken();

            var token = GetCurrentCancellationToken();

            // Paired with RemoveIsBusy in the finally block, so the busy state clears even if the
            // call fails or is canceled.
            AddIsBusy();

            List<MaintainerAuditLogDetail> result = null;

            // A canceled load is swallowed and leaves result null, so Logs becomes empty; any
            // other exception propagates once busy is removed.
            try
            {
                if (!string.IsNullOrWhiteSpace(_workflowId))
                {
                    result = await VMService.DataService.MaintainerService.GetMaitainerAuditLogs(
                        _workflowId, EnumsHelper.GetKeyValue(MarineMaintainerType.Workflow), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result still yields an empty collection rather than null, so
            // bindings always get a list.
            if (result != null && result.Any())
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(
                    NavigationContext, result.Select(l => new MaintainerAuditLogDetailViewModel(l, NavigationContext)));
            }
            else
            {
                Logs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(NavigationContext);
            }
        }

        public override void Cleanup()
        {
            if (_logs != null)
            {
                _logs.Cleanup();
                // Setting the field to null means a second Cleanup call skips the collection.
                _logs = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
