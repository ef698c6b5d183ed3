/*
 * Shows a certificate's renewal history as a tab and lets the user open the document list either
 * for one issue entry or for the certificate itself. A refresh replaces the cancellation token,
 * then fetches the issue log and the certificate detail at the same time using that one token.
 * Each fetch marks the view busy while it runs and ignores cancellation. Once the detail fetch
 * ends, the document-list command is re-evaluated, because it stays disabled until
 * CertificateDetail is set. Selecting the tab passes false to the callback from the owner, and
 * Cleanup releases the list, the detail, the callback and the command.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class AuditLogsViewModel : TabItemViewModel
    {
        #region members
        /// <summary>
        /// Callback from the owner, invoked with false each time this tab is selected and cleared
        /// in Cleanup.
        /// </summary>
        private Action<bool> OnTabSelected;
        private readonly string _vesselId;
        private readonly string _certificateId;
        #endregion

        #region constructor and destructor
        public AuditLogsViewModel(INavigationContext navigationContext,
            string vesselId, string certificateId, Action<bool> onTabSelected) :
            base(navigationContext, "RENEWAL HISTORY", true, false)
        {
            OnTabSelected = onTabSelected;
            _vesselId = vesselId;
            _certificateId = certificateId;
        }

        #endregion

        #region properties

        /// <summary>
        /// Each load assigns a new collection instead of clearing this one, so bindings see a
        /// single property change.
        /// </summary>
        SpecialisedObservableCollection<CertificateIssueDetail> _renewalHistoryList;
        public SpecialisedObservableCollection<CertificateIssueDetail> RenewalHistoryList
        {
            get { return _renewalHistoryList; }
            set { Set(() => RenewalHistoryList, ref _renewalHistoryList, value); }
        }

        CertificateDetail _certificateDetail;
        public CertificateDetail CertificateDetail
        {
            get { return _certificateDetail; }
            set { Set(() => CertificateDetail, ref _certificateDetail, value); }
        }

        public override void Refresh(object parameter)
        {
            // The task is not awaited, so Refresh returns at once and the results reach the view
            // later through the property setters.
            var task = GetDetails();
        }
        #endregion

        #region commands
        private RelayCommand<CertificateIssueDetail> _viewDocumentListCommand;
        public RelayCommand<CertificateIssueDetail> ViewDocumentListCommand
        {
            // Created lazily on first read, so reading this property later never returns null
            // until Cleanup drops the field.
            get { return _viewDocumentListCommand ?? (_viewDocumentListCommand = new RelayCommand<CertificateIssueDetail>(ViewDocumentList, CanViewDocumentList)); }
        }
        #endregion

        #region methods

        protected override void OnSelected()
        {
            if (OnTabSelected != null)
                OnTabSelected(false);
            base.OnSelected();
        }

        #region private methods



        bool CanViewDocumentList(CertificateIssueDetail vesselCertificateDetail)
        {
            // The argument is ignored, so the command stays disabled until
            // GetVesselCertificateDetails has stored a detail.
            return CertificateDetail != null;
        }
        void ViewDocumentList(CertificateIssueDetail vesselCertificateDetail)
        {
            // The log id and dates come from the chosen issue entry when one is passed, otherwise
            // from the current certificate.
            var ceritificateDetail = new CertificateDetail();
            if (vesselCertificateDetail != null)
            {
                ceritificateDetail.VesselCertificateLogId = vesselCertificateDetail.CertificateLogId;
                ceritificateDetail.IssueDate = vesselCertificateDetail.IssueDate;
                ceritificateDetail.ExpiryDate = vesselCertificateDetail.ExpiryDate;
            }
            else
            {
                ceritificateDetail.VesselCertificateLogId = CertificateDetail.VesselCertificateLogId;
                ceritificateDetail.IssueDate = CertificateDetail.IssueDate;
                ceritificateDetail.ExpiryDate = CertificateDetail.ExpiryDate;
            }
            // Name, code and extended number always come from the current certificate, which must
            // be non-null here; CanViewDocumentList guarantees this when the call comes through
            // the command.
            ceritificateDetail.CertificateName = CertificateDetail.CertificateName;
            ceritificateDetail.CertificateCode = CertificateDetail.CertificateCode;
            ceritificateDetail.ExtendedNumber = CertificateDetail.ExtendedNumber;
            VMService.ModuleNavigationService.Certificates.NavigateVesselCertificateDocuments(NavigationContext, ceritificateDetail, _vesselId);
        }

        async Task GetDetails()
        {
            // The earlier token is released before a new one is created, so both fetches below
            // share one fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both fetches run at the same time, and this task completes only after each has
            // finished or been cancelled.
            await Task.WhenAll(GetCertificateRenewalIssueLogs(token), GetVesselCertificateDetails(token));
        }

        async Task GetVesselCertificateDetails(System.Threading.CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed and CertificateDetail keeps its
                // earlier value.
                CertificateDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateById(_certificateId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Runs even on cancellation or any other exception, so each AddIsBusy is matched
                // by one RemoveIsBusy.
                this.RemoveIsBusy();
            }
            //Raise Document List Command
            if (ViewDocumentListCommand != null)
                ViewDocumentListCommand.RaiseCanExecuteChanged();
        }


        async Task GetCertificateRenewalIssueLogs(System.Threading.CancellationToken token)
        {
            // Stays null when the fetch is cancelled, which leads to the empty-list branch below.
            List<CertificateIssueDetail> logs = null;
            this.AddIsBusy();
            try
            {
                logs = await VMService.DataService.VesselServiceCoreAPI.GetCertificateIssueLog(_certificateId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Both branches assign a new collection, so entries from an earlier refresh are always
            // dropped.
            if (logs != null)
            {
                RenewalHistoryList = new SpecialisedObservableCollection<CertificateIssueDetail>();
                RenewalHistoryList.AddRange(logs);
            }
            else
                RenewalHistoryList = new SpecialisedObservableCollection<CertificateIssueDetail>(); //To hide the empty alerts when refreshing
        }
        #endregion

        public override void Cleanup()
        {
            if (_renewalHistoryList != null)
            {
                // The collection's own Cleanup runs before the reference is dropped.
                _renewalHistoryList.Cleanup();
                _renewalHistoryList = null;
            }

            if (_certificateDetail != null)
                _certificateDetail = null;

            if (OnTabSelected != null)
                OnTabSelected = null;
            // Dropping the field means a later read of ViewDocumentListCommand would build a new
            // command.
            _viewDocumentListCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
