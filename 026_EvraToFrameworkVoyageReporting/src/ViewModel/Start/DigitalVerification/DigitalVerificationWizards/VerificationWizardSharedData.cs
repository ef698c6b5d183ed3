/*
 * Carries the state that a verification wizard hands to its steps. One instance is created per
 * refresh and given to every step, so all steps read the same identifiers, headers and
 * verification detail. The two commands are created on first access and forward to Action
 * callbacks that the owner assigns; while a callback is unset, its command does nothing. Cleanup
 * drops the commands and callbacks, which releases the references back to the owner, and a later
 * access builds a new command.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    public class VerificationWizardSharedData : BaseViewModel
    {
        /// <summary>
        /// Set by the owning wizard; ViewCommentHistoryCommand invokes it through
        /// NavigateToAuditLogsDialog.
        /// </summary>
        public Action ViewCommentHistoryAction { get; set; }
        public Action NavigateToEditNoonReportDetailAction { get; set; }

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _viewCommentHistoryCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ViewCommentHistoryCommand
        {
            // Created lazily and cached; after Cleanup, the next access creates a new command.
            get { return _viewCommentHistoryCommand ?? (_viewCommentHistoryCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateToAuditLogsDialog)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _editNoonReportCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditNoonReportCommand
        {
            // Same lazy pattern; it forwards to NavigateToEditNoonReportDetailAction, which stays
            // unset unless an owner assigns it.
            get { return _editNoonReportCommand ?? (_editNoonReportCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateToEditNoonReportDetail)); }
        }
        #endregion

        public VesselHeaderDetailViewModel VesselHeaderDetail { get; set; }
        public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail { get; set; }
        public DateTime? ReportDateTime { get; set; }
        public List<DigitalVerificationDetailResponse> DigitalVerifications { get; set; }
        public string VesselId { get; set; }
        public string SpaId { get; set; }
        public string PosId { get; set; }
        public DigitalVerificationVesselConfirmationRequest VesselConfirmationRequest { get; set; }
        public bool IsAcknowledgmentEnabled { get; set; }
        public VesselUserMain CurrentUser { get; set; }
        public DigitalVerificationApprovalDetailResponseViewModel VerificationApprovalDetail { get; set; }
        public DigitalVerificationOfficeConfirmationRequest OfficeConfirmationRequest { get; set; }
        public User OfficeUser { get; set; }
        /// <summary>
        /// The engine step's constructor reads DigitalVerificationAttributeDetail from this; it is
        /// null when no verification detail was loaded.
        /// </summary>
        public EventVerificationDetailResponseViewModel OfficeEventVerificationDetail { get; set; }
        public bool IsViewMode { get; set; }
        public bool IsReopen { get; set; }
        public DigitalVerificationAcknowledgeReopenRequest DigitalVerificationAcknowledgeReopen { get; set; }
        public bool IsOfficePendingApproval { get; set; }
        public bool? VesselAdditionalInfoReceived { get; set; }
        public string DvrId { get; set; }
        public bool ShowViewPreviousHistoryCommand { get; set; }
        public bool CanSaveAsDraft { get; set; }
        public string VesselMasterComment { get; set; }

        /// <summary>
        /// Public, so the action can also be called directly; with no action assigned, it does
        /// nothing.
        /// </summary>
        public void NavigateToAuditLogsDialog()
        {
            if (ViewCommentHistoryAction is not null)
                ViewCommentHistoryAction();
        }

        private void NavigateToEditNoonReportDetail()
        {
            if (NavigateToEditNoonReportDetailAction is not null)
                NavigateToEditNoonReportDetailAction();
        }

        #region IDestructible

        /// <summary>
        /// Clearing the actions breaks the link back to the owning wizard's methods, and nulling
        /// the command fields makes the next access build new commands.
        /// </summary>
        public override void Cleanup()
        {
            _viewCommentHistoryCommand = null;
            ViewCommentHistoryAction = null;
            _editNoonReportCommand = null;
            NavigateToEditNoonReportDetailAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
