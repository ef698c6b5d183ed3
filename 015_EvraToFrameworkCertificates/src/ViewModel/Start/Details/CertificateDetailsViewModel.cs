/*
 * Loads and shows the details of one vessel certificate: its detail record, its audit log entries
 * and its renewal history. When the base class calls Refresh with a CertificatePreview, three
 * fetches run at the same time and each fills its own bindable property. A cancelled fetch is
 * caught and leaves an empty or default result rather than failing the refresh. The two commands
 * then read the stored vessel id and the loaded CertificateDetail, and pass a selected audit entry
 * or a document request to the module navigation service. Reset empties the bound state between
 * selections, and Cleanup tears down the collections and commands.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Extensions;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.DataServices.Shared.Enumerations.Common;
using CertificatePreview = EvraTo.Framework.Common.Model.Marine.CertificateManager.CertificatePreview;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class CertificateDetailsViewModel : BaseDetailsViewModel<CertificatePreview>
    {
        #region Private Members

        /// <summary>
        /// Set from the preview at the start of Refresh and passed on when navigating to documents;
        /// it is null when Refresh receives a null entity.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<CertificateIssueDetailViewModel> _renewalHistoryList;
        private SpecialisedObservableCollection<VesselCertificateAuditLogDetail> _certificateAuditLogList;
        private CertificateDetail _certificateDetail;
        private string _windowFormattedString;
        #endregion

        #region Public Members

        public SpecialisedObservableCollection<CertificateIssueDetailViewModel> RenewalHistoryList
        {
            get { return _renewalHistoryList; }
            set { Set(() => RenewalHistoryList, ref _renewalHistoryList, value); }
        }

        public SpecialisedObservableCollection<VesselCertificateAuditLogDetail> CertificateAuditLogList
        {
            get { return _certificateAuditLogList; }
            set { Set(() => CertificateAuditLogList, ref _certificateAuditLogList, value); }
        }

        public CertificateDetail CertificateDetail
        {
            get { return _certificateDetail; }
            set { Set(() => CertificateDetail, ref _certificateDetail, value); }
        }

        /// <summary>
        /// This will hold the string formatted value of winow before and after expiry days
        /// </summary>
        public string WindowFormattedString
        {
            get { return _windowFormattedString; }
            set { Set(() => WindowFormattedString, ref _windowFormattedString, value); }
        }

        private double _gridWidth;
        /// <summary>
        /// Gets or sets the width of the details panel.
        /// </summary>
        public double GridWidth
        {
            get { return _gridWidth; }
            set { Set(() => GridWidth, ref _gridWidth, value); }
        }

        private RelayCommand<CertificateIssueDetailViewModel> _viewDocumentListCommand;
        public RelayCommand<CertificateIssueDetailViewModel> ViewDocumentListCommand
        {
            get
            {
                // Created on first access and reused after that. CanViewDocumentList keeps it
                // disabled until a CertificateDetail exists. Cleanup drops the field, so a later
                // access builds a new command.
                return _viewDocumentListCommand ?? (_viewDocumentListCommand = new RelayCommand<CertificateIssueDetailViewModel>(ViewDocumentList, CanViewDocumentList));
            }
        }

        private RelayCommand<VesselCertificateAuditLogDetail> _viewAuditLogCommand;
        public RelayCommand<VesselCertificateAuditLogDetail> ViewAuditLogCommand
        {
            get
            {
                // No can-execute predicate is supplied, so this command is always enabled.
                return _viewAuditLogCommand ?? (_viewAuditLogCommand = new RelayCommand<VesselCertificateAuditLogDetail>(ViewAuditLog));
            }
        }

        #endregion

        #region Constructors

        public CertificateDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext) { }

        /// <summary>
        /// Parameterless constructor for the designer; the sample data below is filled in only when
        /// IsInDesignMode is true.
        /// </summary>
        public CertificateDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CertificateDetail = new CertificateDetail() { VesselName="DEMO STAR", CertificateCode="3.1", ExtendedNumber=2, CertificateName="Energy Efficiency Design Index (EEDI) Technical file", 
                    IssuedBy = "EXAMPLE MARINE ADVISORY", IssueDate = DateTime.Now, ExpiryDate = DateTime.Now.AddDays(400), WindowBeforeExpiry = 10, 
                    WindowAfterExpiry = 12, CertificateRemarks = "PLEASE CAN YOU ARRANGE SOONEST DESPATCH OF ABOVE ORDER TO\nMASTER\nMV DEMO STAR O/N\nC/O EXAMPLE PORT AGENCY INC\n100 SAMPLE ROAD UNIT 1\n100 SAMPLE ROAD UNIT 1\nSAMPLETOWN\nUSA\nTEL: 5550100000\n\nPLEASE ARRANGE DELIVERY TO ARRIVE BEFORE 11/7", 
                    DcoumentCount=2, EndOfWindowDate=DateTime.Now
                };

                // Same window formatting as GetVesselCertificateDetails: before 10 and after 12
                // gives "-10 / +12", before 10 and after 0 gives "-10 / -", before 0 and after 12
                // gives " - / +12", and neither positive gives null.
                WindowFormattedString = (CertificateDetail.WindowBeforeExpiry > 0 ?
                    (CertificateDetail.WindowAfterExpiry > 0 ? "-" + CertificateDetail.WindowBeforeExpiry + " / +" + CertificateDetail.WindowAfterExpiry : "-" + CertificateDetail.WindowBeforeExpiry + " / -") :
                    (CertificateDetail.WindowAfterExpiry > 0 ? " - / +" + CertificateDetail.WindowAfterExpiry : null));

                CertificateAuditLogList = new SpecialisedObservableCollection<VesselCertificateAuditLogDetail>();
                CertificateAuditLogList.Add(new VesselCertificateAuditLogDetail() { LogDateUTC = DateTime.UtcNow, LogDateLocal = DateTime.Now, Event = "Certificate Updated", 
                    Action = "Expiry Date Changed", UpdatedByName = "User 1", UserRole = "Buyer", VesselCertificateName = "Certifcate 1", 
                    Remarks = "Certificate updated."
                });
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// _vesselId is stored before the loads start so that document navigation can use it. Each
        /// of the three loads writes to its own properties, so they can run together. The returned
        /// task completes when all three finish.
        /// </summary>
        protected override async Task Refresh(CertificatePreview entity, CancellationToken token)
        {
            _vesselId = entity?.VesselId;

            await Task.WhenAll(
                GetVesselCertificateAuditLogs(entity, token),
                GetVesselCertificateDetails(entity, token),
                GetCertificateRenewalIssueLogs(entity, token));
        }

        private void ViewAuditLog(VesselCertificateAuditLogDetail selectedItem)
        {
            // Passes the selected audit entry along with the code and extended number of the
            // loaded certificate; these are null while no detail is loaded.
            this.VMService.ModuleNavigationService.Certificates.NavigateVesselCertificateAuditLogDetail(this.NavigationContext, selectedItem, this.CertificateDetail?.CertificateCode, this.CertificateDetail?.ExtendedNumber);
        }
        /// <summary>
        /// The command becomes usable once a detail is loaded. GetVesselCertificateDetails raises
        /// CanExecuteChanged after it assigns one.
        /// </summary>
        private bool CanViewDocumentList(CertificateIssueDetailViewModel vesselCertificateDetail)
        {
            return this.CertificateDetail != null;
        }

        /// <summary>
        /// Builds a new CertificateDetail for navigation instead of passing the bound one. The log
        /// id and dates come from the selected renewal row when one is given, otherwise from the
        /// current certificate. Name, code, extended number and type always come from the current
        /// certificate.
        /// </summary>
        private void ViewDocumentList(CertificateIssueDetailViewModel vesselCertificateDetail)
        {
            CertificateDetail certificateDetail = new CertificateDetail();
            if (vesselCertificateDetail != null)
            {
                certificateDetail.VesselCertificateLogId = vesselCertificateDetail.CertificateLogId;
                certificateDetail.IssueDate = vesselCertificateDetail.IssueDate;
                certificateDetail.ExpiryDate = vesselCertificateDetail.ExpiryDate;
            }
            else
            {
                certificateDetail.VesselCertificateLogId = this.CertificateDetail.VesselCertificateLogId;
                certificateDetail.IssueDate = this.CertificateDetail.IssueDate;
                certificateDetail.ExpiryDate = this.CertificateDetail.ExpiryDate;
            }

            certificateDetail.CertificateName = CertificateDetail.CertificateName;
            certificateDetail.CertificateCode = CertificateDetail.CertificateCode;
            certificateDetail.ExtendedNumber = CertificateDetail.ExtendedNumber;
            certificateDetail.Type = CertificateDetail.Type;

            this.VMService.ModuleNavigationService.Certificates.NavigateVesselCertificateDocuments(this.NavigationContext, certificateDetail, _vesselId);
        }

        protected override void Reset()
        {
            // An empty instance rather than null keeps CanViewDocumentList true and gives the
            // bindings an object to read.
            this.CertificateDetail = new CertificateDetail();
            this.WindowFormattedString = null;
            // The lists are cleared in place when they exist; a list that is null stays null.
            CertificateAuditLogList?.Clear();
            RenewalHistoryList?.Clear();
        }

        /// <summary>
        /// Requests the audit log by vessel id and vessel certificate id. If the request is
        /// cancelled, the list stays null and the collection ends up empty. The collection is
        /// created on first use and reused afterwards, and CleanupItems runs on the old entries
        /// before they are removed.
        /// </summary>
        private async Task GetVesselCertificateAuditLogs(CertificatePreview entity, CancellationToken token)
        {
            List<VesselCertificateAuditLogDetail> vesselCertificateLogs = null;

            try
            {
                vesselCertificateLogs = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateAuditLog(
                    new GetVesselCertificateAuditLogRequest()
                    {
                        VesselId = entity.VesselId,
                        VesselCertificateId = entity.VesselCertificateId,
                    }, token);
            }
            catch (OperationCanceledException ex)
            {
            }

            if (CertificateAuditLogList == null)
            {
                CertificateAuditLogList = new SpecialisedObservableCollection<VesselCertificateAuditLogDetail>();
            }

            CertificateAuditLogList.CleanupItems();
            CertificateAuditLogList.Clear();

            if (vesselCertificateLogs != null && vesselCertificateLogs.Any())
            {
                CertificateAuditLogList.AddRange(vesselCertificateLogs.ToList());
            }
        }

        /// <summary>
        /// If the request is cancelled, CertificateDetail keeps its earlier value. Afterwards it is
        /// never null, because a missing result is replaced by an empty instance.
        /// WindowFormattedString is recomputed only when a detail is present.
        /// </summary>
        private async Task GetVesselCertificateDetails(CertificatePreview entity, CancellationToken token)
        {
            try
            {
                CertificateDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateById(
                    entity.VesselCertificateId, token);
            }
            catch (OperationCanceledException ex)
            {
            }

            if (CertificateDetail != null)
            {
                WindowFormattedString = (CertificateDetail.WindowBeforeExpiry > 0 ?
                    (CertificateDetail.WindowAfterExpiry > 0 ? "-" + CertificateDetail.WindowBeforeExpiry + " / +" + CertificateDetail.WindowAfterExpiry : "-" + CertificateDetail.WindowBeforeExpiry + " / -") :
                    (CertificateDetail.WindowAfterExpiry > 0 ? " - / +" + CertificateDetail.WindowAfterExpiry : null));
            }
            else
            {
                CertificateDetail = new CertificateDetail();
            }

            // The document command's predicate depends on CertificateDetail, so the command is
            // told to re-check it.
            ViewDocumentListCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Unlike the audit log, this list is replaced by a new collection on every load. Each
        /// CertificateIssueDetail is wrapped in a view model bound to this navigation context, and
        /// an empty or cancelled result gives an empty collection.
        /// </summary>
        private async Task GetCertificateRenewalIssueLogs(CertificatePreview entity, CancellationToken token)
        {

            List<CertificateIssueDetail> logs = null;
            try
            {
                logs = await this.VMService.DataService.VesselServiceCoreAPI.GetCertificateIssueLog(
                    entity.VesselCertificateId, token);
            }
            catch (OperationCanceledException ex)
            {
            }

            if (logs != null && logs.Any())
            {
                RenewalHistoryList = new SpecialisedObservableCollection<CertificateIssueDetailViewModel>();
                RenewalHistoryList.AddRange(logs.Select(x => new CertificateIssueDetailViewModel(x, this.NavigationContext)));

            }
            else
            {
                RenewalHistoryList = new SpecialisedObservableCollection<CertificateIssueDetailViewModel>();
            }
        }

        #endregion

        #region Clean up

        /// <summary>
        /// For each list, cleans its items, empties it, cleans the collection itself and then drops
        /// the reference, so a later load starts from a new collection.
        /// </summary>
        private void CleanupLogs()
        {
            if (CertificateAuditLogList != null)
            {
                CertificateAuditLogList.CleanupItems();
                CertificateAuditLogList.Clear();

                CertificateAuditLogList.Cleanup();
                CertificateAuditLogList = null;
            }

            if (RenewalHistoryList != null)
            {
                RenewalHistoryList.CleanupItems();
                RenewalHistoryList.Clear();

                RenewalHistoryList.Cleanup();
                RenewalHistoryList = null;
            }
        }

        /// <summary>
        /// Drops the detail and both cached commands, tears down the two lists, and only then hands
        /// over to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            this.CertificateDetail = null;

            if (_viewDocumentListCommand != null)
            {
                _viewDocumentListCommand = null;
            }

            if (_viewAuditLogCommand != null)
            {
                _viewAuditLogCommand = null;
            }

            CleanupLogs();

            base.Cleanup();
        }

        #endregion
    }
}
