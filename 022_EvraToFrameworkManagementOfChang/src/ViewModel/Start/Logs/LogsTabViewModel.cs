/*
 * Shows the audit log of a change request in a tab labelled LOGS. When Refresh receives a detail
 * response, it awaits GetAuditLogs with that response's ModId before the base refresh runs.
 * GetAuditLogs marks the tab busy, swaps in a new cancellation token, fetches the log entries and
 * replaces LogList with one view model per entry. Selecting the tab runs only the base refresh
 * with the current Parameter. Cleanup releases LogList and clears it before the base cleanup.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Logs
{
    public class LogsTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Fields

        private SpecialisedObservableCollection<MocAuditLogDetailViewModel> _logList;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<MocAuditLogDetailViewModel> LogList
        {
            get { return _logList; }
            set { Set(() => LogList, ref _logList, value); }
        }

        #endregion Properties

        #region Constructors

        public LogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true, false)
        {
        }

        /// <summary>
        /// Constructor needed for runtime into designer.
        /// </summary>
        public LogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            // Only the designer gets a sample entry; at runtime LogList stays null until a fetch
            // returns data.
            if (IsInDesignMode)
            {
                LogList = new SpecialisedObservableCollection<MocAuditLogDetailViewModel>();
                LogList.Add(new MocAuditLogDetailViewModel(new Contracts.Custom.ManagementOfChange.MocAuditLogDetail()
                {
                    LogDateLocal = new DateTime(2018, 10, 2),
                    LogDateUTC = new DateTime(2018, 10, 2).ToUniversalTime(),
                    Description = "Deleted document",
                    Event = "Document deleted",
                    OldValue = "Title of the document",
                    UserName = "Jordan",
                    UserRole = "Chief Engineer"
                }, NavigationContext));
            }
        }

        #endregion Constructors

        #region Methods

        private async Task GetAuditLogs(string modId)
        {
            AddIsBusy();

            try
            {
                // The previous token is released before a new one is created, so this fetch runs
                // under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

               var logs = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocAuditLog(modId, cancellationToken);

                // A null result keeps the previous LogList, while an empty result replaces it with
                // an empty list.
                if (logs != null)
                {
                    LogList = new SpecialisedObservableCollection<MocAuditLogDetailViewModel>(logs.Select(l => new MocAuditLogDetailViewModel(l, NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException)
            {
                // Dispose about cancel
            }

            // A cancelled fetch is caught above, so it still reaches this step and the busy count
            // is lowered.
            RemoveIsBusy();
        }

        /// <summary>
        /// As async void, this returns to its caller at the first await; within it, base.Refresh
        /// runs only after the logs are loaded.
        /// </summary>
        public override async void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {
            if(parameter!=null)
            {
                await GetAuditLogs(parameter.ModId);
            }
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            // Calls base.Refresh directly, so selecting the tab hands Parameter to the base
            // without the GetAuditLogs load in this class's Refresh.
            base.Refresh(Parameter);
            base.OnSelected();
        }

        public override void Cleanup()
        {
            if(LogList!=null)
            {
                LogList.Cleanup();
                // Setting the property to null after cleanup leaves no reference to the released
                // collection.
                LogList = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
