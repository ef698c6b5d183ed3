/*
 * Backs a dialog that loads a management-of-change record's risk-assessment approval detail and
 * decides whether to offer the approval option. A refresh with a parameter replaces the pending
 * cancellation token, fetches the approval detail from the vessel MOC service and wraps it in a
 * detail view model. For SMSClosed records, the wrapped detail's reason is replaced by its closed
 * remark. IsApproved is then set from the parameter's status, and Cleanup releases the wrapped
 * detail before the base cleanup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment
{
    /// <summary>
    /// Risk Assessment Approval Dialog With An Approval Option
    /// </summary>
    public class RiskAssessmentApprovalToProceedDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the parameter from the last non-null refresh; a later refresh with null keeps it
        /// and reuses it for the status check.
        /// </summary>
        private ManagementOfChangeParameter _parameter;

        /// <summary>
        /// MOC Parameter
        /// </summary>
        public ManagementOfChangeParameter RefreshParameter { 
            get => _parameter; 
            set => Set(() => RefreshParameter, ref _parameter, value); 
        }

        private MOCApprovalDetailViewModel _mocRAApprovalDetail = null;

        /// <summary>
        /// MOC RA Approval Detail
        /// </summary>
        public MOCApprovalDetailViewModel MOCRAApprovalDetail { 
            get => _mocRAApprovalDetail; 
            set => Set(() => MOCRAApprovalDetail, ref _mocRAApprovalDetail, value); 
        }

        /// <summary>
        /// This flag decides whether the approval option is shown; it does not record that an
        /// approval happened.
        /// </summary>
        private bool _isApproved;

        /// <summary>
        /// For Nav Context Result
        /// </summary>
        public bool IsApproved { 
            get => _isApproved; 
            set => Set(() => IsApproved, ref _isApproved, value); 
        }

        /// <summary>
        /// Risk Assessment Approval
        /// </summary>
        public RiskAssessmentApprovalToProceedDialogViewModel() : base("Risk Assessment Approval", "Risk Assessment Approval", null)
        {
            // Only the designer path fills placeholder data; at run time the detail stays null
            // until a refresh loads it.
            if(IsInDesignMode)
            {
                GetDummyData();
            }
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        protected async override void Refresh(object parameter)
        {
            if(parameter != null)
            {
                RefreshParameter = parameter as ManagementOfChangeParameter; // load parameter
                
                // Releasing the previous token before creating a new one lets an earlier,
                // still-running load be cancelled, so only the newest request's token is current.
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();

                // Awaited before the status check, so the detail, including any closed-remark
                // substitution, is set before IsApproved changes and the base refresh runs.
                await SetMOCRAApprovalDetailAsync(_parameter.ModId, token); // load mocraapproval detail
            }

            //load approval or reject button
            if(RefreshParameter != null && RefreshParameter.Status >= MOCStatus.RiskAssessmentInProgress && RefreshParameter.Status != MOCStatus.Revoked
                && RefreshParameter.Status != MOCStatus.SMSClosed)
            {
                // show approval option 
                IsApproved = true;
            }
            else
            {
                // A missing parameter, a status ordered below RiskAssessmentInProgress, Revoked or
                // SMSClosed all hide the approval option.
                IsApproved = false;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Set MOC RA Approval Detail
        /// </summary>
        /// <param name="modId"></param>
        /// <param name="token"></param>
        private async Task SetMOCRAApprovalDetailAsync(string modId, CancellationToken token)
        {
            MOCApprovalDetail response = null;

            // Raises the busy indicator; the finally block lowers it even when the call throws.
            AddIsBusy();

            // A cancelled request is swallowed and leaves response null, so the previous detail is
            // kept.
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocApprovalDetail(modId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Wraps the service response together with the navigation context.
                MOCRAApprovalDetail = new MOCApprovalDetailViewModel(response, NavigationContext);

                if(RefreshParameter != null)
                {
                    // if mark as closed, show closedRemarks, on behalf, showing closed remark
                    if (RefreshParameter.Status == MOCStatus.SMSClosed)
                    {
                        if (MOCRAApprovalDetail != null)
                        {
                            // The Reason shown for a closed record is overwritten with the closed
                            // remark from the same response.
                            MOCRAApprovalDetail.Reason = MOCRAApprovalDetail.ClosedRemark; // show closedRemarks
                        }
                    }
                }      
            }
        }

        private void GetDummyData()
        {

        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (MOCRAApprovalDetail != null)
            {
                // Nulling the detail after its cleanup makes a second Cleanup call skip it.
                MOCRAApprovalDetail.Cleanup();
                MOCRAApprovalDetail = null;
            }

            base.Cleanup();
        }
    }
}
