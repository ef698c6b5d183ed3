/*
 * Loads the risk assessment approval of one office change and derives whether the dialog treats it
 * as approved. Refresh stores the incoming parameter, awaits the approval fetch under a new
 * cancellation token, then computes IsApproved from the parameter's status before handing on to
 * the base refresh. The fetch wraps the service call in busy markers and builds the detail view
 * model only when a response arrives. Cleanup releases that detail view model.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// Shows the risk assessment approval of an office change (its status and comments), read
    /// only; a closed change shows its closing remark as the comment.
    /// </summary>
    public class OfficeRiskAssessmentApprovalToProceedDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private OfficeManagementOfChangeParameter _parameter;
        private OfficeMOCApprovalDetailViewModel _mocRAApprovalDetail;
        private bool _isApproved;

        #endregion

        #region Properties

        public OfficeManagementOfChangeParameter RefreshParameter
        {
            get => _parameter;
            set => Set(() => RefreshParameter, ref _parameter, value);
        }

        /// <summary>
        /// The approval of the change's risk assessment, as the service returns it.
        /// </summary>
        public OfficeMOCApprovalDetailViewModel MOCRAApprovalDetail
        {
            get => _mocRAApprovalDetail;
            set => Set(() => MOCRAApprovalDetail, ref _mocRAApprovalDetail, value);
        }

        /// <summary>
        /// The change has reached the risk assessment stage (and is neither revoked nor closed).
        /// </summary>
        public bool IsApproved
        {
            get => _isApproved;
            set => Set(() => IsApproved, ref _isApproved, value);
        }

        #endregion

        #region Constructor

        public OfficeRiskAssessmentApprovalToProceedDialogViewModel()
            : base("Risk Assessment Approval", "Risk Assessment Approval", null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Because the method awaits the fetch, IsApproved and the base refresh run only after the
        /// approval detail has been set or the fetch was cancelled. A null parameter skips the
        /// fetch but still recomputes IsApproved from the previously stored parameter.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is cast with as, so a parameter of another type stores null and
                // the fetch is made with a null ModId.
                RefreshParameter = parameter as OfficeManagementOfChangeParameter;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await SetMOCRAApprovalDetailAsync(RefreshParameter?.ModId, token);
            }

            // The >= test relies on the numeric order of the MOCStatus values: any status at or
            // after RiskAssessmentInProgress counts, except Revoked and SMSClosed, which are
            // excluded explicitly.
            IsApproved = RefreshParameter != null && RefreshParameter.status >= MOCStatus.RiskAssessmentInProgress
                && RefreshParameter.status != MOCStatus.Revoked && RefreshParameter.status != MOCStatus.SMSClosed;
            base.Refresh(parameter);
        }

        private async Task SetMOCRAApprovalDetailAsync(string modId, CancellationToken token)
        {
            OfficeMOCApprovalDetail response = null;
            // The busy marker is removed in finally so it is cleared even when the call throws or
            // is cancelled.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocApprovalDetail(modId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty call leaves the previous approval detail in place rather than
            // clearing it.
            if (response != null)
            {
                MOCRAApprovalDetail = new OfficeMOCApprovalDetailViewModel(response, NavigationContext);
                if (RefreshParameter != null && RefreshParameter.status == MOCStatus.SMSClosed)
                {
                    // This overwrites the reason the service returned, on the view model only.
                    MOCRAApprovalDetail.Reason = MOCRAApprovalDetail.ClosedRemark;
                }
            }
        }

        public override void Cleanup()
        {
            if (MOCRAApprovalDetail != null)
            {
                MOCRAApprovalDetail.Cleanup();
                MOCRAApprovalDetail = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
