/*
 * Shows one designer's details and change history on the View Logs page. RefreshAsync takes the
 * designer's EdtId as a string parameter and stores it in _edtId. It then loads the detail record
 * and the audit logs one after the other, both under one cancellation token made for that refresh.
 * Both loaders read _edtId instead of taking it as an argument, so it must be set before they run.
 * Cleanup releases the log collection before the base class cleans up.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.DesignerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer
{
    public class DesignerLogsNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// EdtId of the designer being shown. Each RefreshAsync overwrites it, and both loaders
        /// read it.
        /// </summary>
        private string _edtId;
        private DesignerDetailResponse _designerDetail;

        public DesignerDetailResponse DesignerDetail
        {
            get { return _designerDetail; }
            set { Set(() => DesignerDetail, ref _designerDetail, value); }
        }

        private SpecialisedObservableCollection<MaintainerAuditLogDetail> _auditLogs;

        /// <summary>
        /// The designer's change history, as the maintainer audit-log service returns it for the
        /// Designer maintainer type; the view's columns bind the log records' own members.
        /// </summary>
        public SpecialisedObservableCollection<MaintainerAuditLogDetail> AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }

        public DesignerLogsNavigationViewModel() : base("View Logs", "View Logs")
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A non-string or blank parameter loads nothing, so DesignerDetail and AuditLogs keep
            // whatever they already hold.
            _edtId = parameter as string;
            if (!string.IsNullOrWhiteSpace(_edtId))
            {
                // The previous token is released before a new one is made, so both awaited loads
                // below share one fresh token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The detail call is awaited before the log call, so the two service calls never
                // overlap within one refresh.
                await GetDesignerDetailAsync(token);
                await GetAuditLogsAsync(token);
            }
        }

        private async Task GetDesignerDetailAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // When the call is cancelled, the catch below swallows the exception and
                // DesignerDetail keeps its previous value, unlike AuditLogs.
                DesignerDetail = await VMService.DataService.MaintainerService.GetDesignerDetailsById(_edtId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                // Runs even when the call throws, so each AddIsBusy is matched by exactly one
                // RemoveIsBusy.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the audit logs of _edtId the way the other maintainers' log views do; AuditLogs is
        /// always replaced, with an empty collection when the call is cancelled or returns nothing.
        /// </summary>
        private async Task GetAuditLogsAsync(CancellationToken token)
        {
            List<MaintainerAuditLogDetail> result = null;
            AddIsBusy();
            try
            {
                // The Designer maintainer type's key value tells the service which maintainer type
                // this id belongs to.
                result = await VMService.DataService.MaintainerService.GetMaitainerAuditLogs(_edtId, MarineMaintainerType.Designer.GetKeyValue(), token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            AuditLogs = new SpecialisedObservableCollection<MaintainerAuditLogDetail>(NavigationContext, result ?? Enumerable.Empty<MaintainerAuditLogDetail>());
        }

        public override void Cleanup()
        {
            // Cleared through the field rather than the property, so no property change is raised
            // during teardown.
            if (_auditLogs != null)
            {
                _auditLogs.Cleanup();
                _auditLogs = null;
            }
            base.Cleanup();
        }
    }
}
