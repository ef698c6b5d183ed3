/*
 * Shows the JSA library audit logs in a LOGS tab. Refresh creates the scroll collection on first
 * use and reloads it on every call, ignoring the parameter passed in. Cleanup releases and nulls
 * the collection, so a later Refresh builds a new one.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class JobSafetyAnalysisLibraryLogsTabViewModel : TabItemViewModel<Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter>
    {
        private JsaLibraryAuditLogScrollCollection _auditLogsList;

        public JsaLibraryAuditLogScrollCollection AuditLogsList
        {
            get => _auditLogsList;
            set => Set(() => AuditLogsList, ref _auditLogsList, value);
        }

        public JobSafetyAnalysisLibraryLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", false)
        {
            
        }

        public override void Refresh(Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter parameter)
        {
            InitialiseLogListAudit();
            RefreshLogListAudit();
        }

        private void InitialiseLogListAudit()
        {
            // The collection is built once with the tab's navigation context and reused by later
            // refreshes.
            if (_auditLogsList == null)
            {
                AuditLogsList = new JsaLibraryAuditLogScrollCollection(NavigationContext);
            }
        }

        private void RefreshLogListAudit()
        {
            if (_auditLogsList != null)
            {
                _auditLogsList.Refresh();
            }
        }

        /// <summary>
        /// The collection is cleaned up before the base cleanup, and the field is nulled so no
        /// stale instance is refreshed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogsList != null)
            {
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }
            base.Cleanup();
        }
    }
}
