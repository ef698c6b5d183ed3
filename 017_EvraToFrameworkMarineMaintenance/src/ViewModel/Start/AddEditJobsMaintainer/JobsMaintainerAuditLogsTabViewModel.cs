/*
 * Shows the audit log entries of one PMS library job on a "LOGS" tab. Each Refresh builds a
 * request from the job id and the PMS library job table key, replaces AuditLogs with a new scroll
 * collection for that request and tells it to load. The parameterless constructor instead gives
 * the designer an empty collection.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModel.PMSLibrary;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class JobsMaintainerAuditLogsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Member declarations
        /// </summary>
        private string _jobId;

        private PmsLibraryAuditLogDetailScrollCollection _auditLogs;

        public PmsLibraryAuditLogDetailScrollCollection AuditLogs
        {
            get
            {
                return _auditLogs;
            }

            set
            {
                Set(() => AuditLogs, ref _auditLogs, value);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="jobId"></param>
        public JobsMaintainerAuditLogsTabViewModel(INavigationContext context, string jobId)
            :  base(context, "LOGS", true, false)
        {
            // Kept so that each Refresh can build its request for this job.
            _jobId = jobId;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public JobsMaintainerAuditLogsTabViewModel()
            : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            // Design-time only: an empty collection, with no request and no loading.
            AuditLogs = new PmsLibraryAuditLogDetailScrollCollection();
        }

        public override void Refresh(object parameter)
        {

            var request = new PmsLibraryAuditLogDetailRequest()
            {
                PrimaryKey = _jobId,
                TableName = EnumsHelper.GetKeyValue(Data.Enumerations.PMSLibTableEnum.PMSLibraryJob)
            };
            // A new collection for each refresh keeps the request inside it, so the view binds to
            // a fresh list.
            AuditLogs = new PmsLibraryAuditLogDetailScrollCollection(NavigationContext, request);


            // Loading starts after the assignment, so the property change has already reached the
            // view before rows arrive.
            AuditLogs.Refresh();

        }

        /// <summary>
        /// Cleans up and releases the collection before the base class cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                AuditLogs.Cleanup();
                AuditLogs = null;
            }

            base.Cleanup();
        }
    }
}
