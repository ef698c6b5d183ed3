/*
 * Holds the audit log entries for one management-of-change record and shows them in a tab. The
 * entries are fetched from the office MOC service only when Refresh receives a non-null detail
 * parameter: Refresh awaits GetAuditLogs with that parameter's ModId and then runs the base
 * refresh. OnSelected calls only the base refresh with the current Parameter, so selecting the tab
 * does not fetch logs through this class. GetAuditLogs raises the busy counter around the request
 * and gets a newly created cancellation token for each fetch. Cleanup releases the list before the
 * base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Logs
{
    /// <summary>
    /// Handles the Logs Tab
    /// </summary>
    public class OfficeLogsTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        #region Properties

        /// <summary>
        /// Stays null until the first non-null service response or the design-time constructor
        /// fills it, and becomes null again after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMocAuditLogDetailViewModel>? _logList;

        /// <summary>
        /// Gets or Sets the log list
        /// </summary>
        public SpecialisedObservableCollection<OfficeMocAuditLogDetailViewModel>? LogList
        {
            get { return _logList; }
            // Replacing the whole collection goes through Set, so a bound view is notified of the
            // new list.
            set { Set(() => LogList, ref _logList, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeLogsTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public OfficeLogsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", true, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeLogsTabViewModel"/> class for design mode.
        /// </summary>
        public OfficeLogsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            // The sample entry exists only for the designer; the runtime constructor leaves the
            // list null.
            if (IsInDesignMode)
            {
                LogList = new SpecialisedObservableCollection<OfficeMocAuditLogDetailViewModel>();
                LogList.Add(new OfficeMocAuditLogDetailViewModel(new Contracts.Custom.OfficeManagementOfChange.OfficeMocAuditLogDetail()
                {
                    LogDateLocal = new DateTime(2018, 10, 02),
                    LogDateUTC = new DateTime(2018, 10, 02).ToUniversalTime(),
                    Description = "Deleted document",
                    Event = "Document deleted",
                    OldValue = "Title of the document",
                    UserName = "Sample User",
                    UserRole = "Chief Engineer"
                }, NavigationContext));
            }
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// Gets all office moc audit logs list.
        /// </summary>
        private async Task GetAuditLogs(string modId)
        {
            AddIsBusy();

            try
            {
                // Releasing the current token and then creating a new one gives this fetch its own
                // token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                List<Contracts.Custom.OfficeManagementOfChange.OfficeMocAuditLogDetail>? logs = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocAuditLog(modId, cancellationToken);

                // A null response leaves whatever list was already shown.
                if (logs != null)
                {
                    // Each contract entry is wrapped in a detail view model that shares this tab's
                    // navigation context, and a new collection replaces the old one.
                    LogList = new SpecialisedObservableCollection<OfficeMocAuditLogDetailViewModel>(logs.Select(l => new OfficeMocAuditLogDetailViewModel(l, NavigationContext)).ToList());
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // A failed request keeps the previous list, and the user is told.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                // Always lowers the busy counter raised above.
                RemoveIsBusy();
            }
        }
        #endregion

        #region Override

        /// <inheritdoc />
        public async override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            // A null parameter skips the fetch, but the base refresh still runs.
            if (parameter != null)
            {
                // Because this is awaited, the base refresh runs only after the logs have loaded
                // or the fetch has failed; GetAuditLogs handles its own exceptions.
                await GetAuditLogs(parameter.ModId);
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Refreshes this instance (on select)
        /// </summary>
        protected override void OnSelected()
        {
            // call base method
            base.Refresh(Parameter);
            // This calls the base Refresh, not this class's override, so the base refresh runs
            // first and no audit log request is made here.
            base.OnSelected();
        }

        /// <inheritdoc />
        public override void Cleanup()
        {
            if (LogList is not null)
            {
                LogList.Cleanup();
                // The assignment goes through the property, so bindings see the list become null.
                LogList = null!;
            }

            // The base cleanup runs after this class has released its own list.
            base.Cleanup();
        }

        #endregion
    }
}
