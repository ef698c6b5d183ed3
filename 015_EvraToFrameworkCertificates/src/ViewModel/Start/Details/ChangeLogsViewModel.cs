/*
 * A tab view model lists a certificate's change-log entries and lets the user open one in a detail
 * view. Refresh starts GetDetails without awaiting it. GetDetails swaps in a fresh cancellation
 * token and runs the audit-log fetch and the certificate-detail fetch side by side under that
 * token, and both fetches swallow cancellation. The log collection is reused across refreshes and
 * emptied before it is refilled, while the loaded certificate detail supplies the code and
 * extended number used when navigating to an entry.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class ChangeLogsViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Callback supplied by the owner and invoked with false each time this tab becomes
        /// selected; it may be null.
        /// </summary>
        private Action<bool> OnTabSelected;

        private string _vesselId;
        private string _certificateId;

        private SpecialisedObservableCollection<VesselCertificateAuditLogDetail> _certificateAuditLogList;
        private CertificateDetail _certificateDetail;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<VesselCertificateAuditLogDetail> CertificateAuditLogList
        {
            get { return _certificateAuditLogList; }
            set { Set(() => CertificateAuditLogList, ref _certificateAuditLogList, value); }
        }
        public CertificateDetail CertificateDetail
        {
            get { return _certificateDetail; }
            set { Set<CertificateDetail>(() => CertificateDetail, ref _certificateDetail, value); }
        }
        #endregion

        #region Command
        private RelayCommand<VesselCertificateAuditLogDetail> _viewAuditLogCommand;
        /// <summary>
        /// Created on first access; the command parameter is the audit entry the user picked,
        /// handed to ViewAuditLog.
        /// </summary>
        public RelayCommand<VesselCertificateAuditLogDetail> ViewAuditLogCommand { get { return _viewAuditLogCommand ?? (_viewAuditLogCommand = new RelayCommand<VesselCertificateAuditLogDetail>(ViewAuditLog)); } }
        #endregion

        #region Constructor
        /// <summary>
        /// The tab header is fixed to "CHANGE LOGS"; the ids are only stored here, and nothing
        /// loads until Refresh is called.
        /// </summary>
        public ChangeLogsViewModel(INavigationContext navigationContext, string vesselId, string certificateId, Action<bool> onTabSelected) : base(navigationContext, "CHANGE LOGS", isNavigable: true, isFocusable: false)
        {
            this.OnTabSelected = onTabSelected;

            _vesselId = vesselId;
            _certificateId = certificateId;
        }
        #endregion Constructor

        public override void Refresh(object parameter)
        {
            // The task is discarded, so Refresh returns at once and any exception other than
            // cancellation inside GetDetails is not observed by the caller.
            Task t = GetDetails();
        }
        #region Overridden Methods
        protected override void OnSelected()
        {
            if (OnTabSelected != null)
                OnTabSelected(obj: false);

            base.OnSelected();
        }
        #endregion
        #region API Calls
        private async Task GetDetails()
        {
            // The previous token is released before a new one is created, so both fetches below
            // share the token made for this load.
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();

            await Task.WhenAll(
                GetVesselCertificateAuditLogs(token),
                GetVesselCertificateDetails(token)
            );
        }
        private async Task GetVesselCertificateAuditLogs(CancellationToken token)
        {
            List<VesselCertificateAuditLogDetail> vesselCertificateLogs = null;
            try
            {
                // If the call is cancelled, vesselCertificateLogs stays null and the code below
                // still runs, leaving the list empty.
                vesselCertificateLogs = await base.VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateAuditLog(new GetVesselCertificateAuditLogRequest()
                {
                    VesselId = _vesselId,
                    VesselCertificateId = _certificateId,
                }, token);
            }
            catch (OperationCanceledException) { }

            // The collection is only created on the first load; later refreshes refill the same
            // instance.
            if (CertificateAuditLogList == null)
                CertificateAuditLogList = new SpecialisedObservableCollection<VesselCertificateAuditLogDetail>();

            // Existing items are cleaned up and removed before refilling, so the list ends up
            // empty when the fetch returned null, nothing, or was cancelled.
            CertificateAuditLogList.CleanupItems();
            CertificateAuditLogList.Clear();
            if (vesselCertificateLogs != null && vesselCertificateLogs.Any())
                CertificateAuditLogList.AddRange(vesselCertificateLogs.ToList());
        }
        #endregion
        /// <summary>
        /// Code and extended number use null-conditional access, so both are passed as null if the
        /// certificate detail has not loaded or its fetch was cancelled.
        /// </summary>
        private void ViewAuditLog(VesselCertificateAuditLogDetail selectedItem)
        {
            base.VMService.ModuleNavigationService.Certificates.NavigateVesselCertificateAuditLogDetail(
              context: base.NavigationContext,
              certAuditLogDetail: selectedItem,
              certCode: this.CertificateDetail?.CertificateCode,
              extNumber: this.CertificateDetail?.ExtendedNumber);
        }

        private async Task GetVesselCertificateDetails(CancellationToken token)
        {
            try
            {
                // On cancellation CertificateDetail keeps whatever value it had before this
                // refresh.
                CertificateDetail = await base.VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateById(_certificateId, token);
            }
            catch (OperationCanceledException) { }
        }
        #region Cleanup
        /// <summary>
        /// The backing fields are cleared directly rather than through the properties, so no change
        /// notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_certificateAuditLogList != null)
            {
                _certificateAuditLogList.Cleanup();
                _certificateAuditLogList = null;
            }

            //Internal members
            if (_certificateDetail != null)
            {
                _certificateDetail = null;
            }

            //Command handlers
            if (this.OnTabSelected != null)
                this.OnTabSelected = null;
            this._viewAuditLogCommand = null;

            // Base cleanup runs last, after this class has dropped its own references.
            base.Cleanup();
        }
        #endregion
    }
}
