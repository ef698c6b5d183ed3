/*
 * Runs the logs tab, which shows the audit log entries of the selected database record looked up
 * by its VDD_ID. Refresh starts GetLogsAsync without awaiting it. That method replaces the
 * cancellation token, marks the view busy around the service call and swallows cancellation. It
 * then replaces Logs with the returned entries, or with an empty collection. Cleanup releases the
 * collection before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
    public class VesselDbLogsTabViewModel : TabItemViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
    {
        /// <summary>
        /// Replaced as a whole on every load, so the view gets a single change notification per
        /// refresh.
        /// </summary>
        private SpecialisedObservableCollection<VesDatabaseAuditLogResponse> _logs;
        public SpecialisedObservableCollection<VesDatabaseAuditLogResponse> Logs
        {
            get { return _logs; }
            set { Set(() => Logs, ref _logs, value); }
        }

        #region Constructors

        public VesselDbLogsTabViewModel(INavigationContext context)
            : base(context, "LOGS", true)
        {
        }

        /// <summary>
        /// Designer constructor that supplies two sample log entries.
        /// </summary>
        public VesselDbLogsTabViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", true)
        {
            if (IsInDesignMode)
            {
                Logs = new SpecialisedObservableCollection<VesDatabaseAuditLogResponse>(NavigationContext.DesignContext())
                {
                    new VesDatabaseAuditLogResponse
                    {
                        LogDateUtc = DateTime.UtcNow,
                        LogDate = DateTime.Now,
                        Action = "Create Database",
                        Description = "Creating the database for vessel DEMO VESSEL",
                        UserName = "Demo User",
                        UserRole = "Master",
                    },
                    new VesDatabaseAuditLogResponse
                    {
                        LogDateUtc = DateTime.UtcNow,
                        LogDate = DateTime.Now,
                        Action = "Creating the database for vessel DEMO VESSEL",
                        Description = "Restored blank template for database of version 2.0.27.418",
                        UserName = "Demo User",
                        UserRole = "Master",
                    },
                };
            }
        }

        #endregion Constructors

        /// <summary>
        /// The argument is unused, because GetLogsAsync reads the Parameter property; the task is
        /// stored in a local and not awaited, so Refresh returns at once.
        /// </summary>
        public override void Refresh(VesDatabaseMaintainerListDetailResponseViewModel parameter)
        {
            var t = GetLogsAsync();
        }

        private async Task GetLogsAsync()
        {
            // These steps run before the method's first await, so the token is replaced
            // synchronously while Refresh is still executing.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            List<VesDatabaseAuditLogResponse> result = null;

            // The busy marker is added even when Parameter is null or VDD_ID is blank; in that
            // case no call is made, and the finally block removes the marker straight away.
            AddIsBusy();

            try
            {
                if (Parameter != null && !string.IsNullOrWhiteSpace(this.Parameter.VDD_ID))
                {
                    result = await VMService.DataService.PMSLibraryService.GetVesDatabaseAuditLogList(this.Parameter.VDD_ID, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            // A skipped call, a cancelled call or an empty reply all give an empty collection
            // rather than null.
            if (result != null && result.Any())
            {
                Logs = new SpecialisedObservableCollection<VesDatabaseAuditLogResponse>(NavigationContext, result);
            }
            else
            {
                Logs = new SpecialisedObservableCollection<VesDatabaseAuditLogResponse>(NavigationContext);
            }
        }

        /// <summary>
        /// Cleans up and nulls the log collection before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_logs != null)
            {
                _logs.Cleanup();
                _logs = null;
            }

            base.Cleanup();
        }
    }
}
