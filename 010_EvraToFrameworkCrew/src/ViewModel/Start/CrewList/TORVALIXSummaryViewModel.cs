/*
 * Loads a summary list for a set of job detail ids and sends a row's submit-for-approval request,
 * after an optional risk warning, to an approvers view. The bool overload of RefreshAsync releases
 * the current cancellation token, records whether to reload after a successful submit, and calls
 * the token overload. That overload fetches details from the crewing data service and wraps each
 * one in a row view model wired to this class's submit handler. The stored ids and flag are reused
 * by RefreshCommand, which the approvers view's save callback can run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class TORVALIXSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// Ids from the most recent RefreshAsync call; Refresh reuses them to reload the same set.
        /// </summary>
        private List<string> _jobDetailIds;
        /// <summary>
        /// Handed to every row view model as its OnNavigated callback.
        /// </summary>
        private readonly Action _onNavigated;
        /// <summary>
        /// Set only by the bool overload of RefreshAsync; it decides whether a successful save
        /// reloads the list.
        /// </summary>
        private bool _isRefreshAfterSubmitForApproval;

        #region "TORVALIX Summary"

        public List<VesselTorvalixSummaryDetailsViewModel> TorvalixSummaryList
        {
            get { return _torvalixSummaryList; }
            set { Set(() => TorvalixSummaryList, ref _torvalixSummaryList, value); }
        }

        private List<VesselTorvalixSummaryDetailsViewModel> _torvalixSummaryList;


        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private string _vesselName;

        #endregion

        private RelayCommand _refreshCommand;

        /// <summary>
        /// Built lazily on first access, so after Cleanup nulls the field, a later access creates a
        /// new command.
        /// </summary>
        public RelayCommand RefreshCommand { get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh)); } }

        #region Constructor
        public TORVALIXSummaryViewModel(INavigationContext context, Action onNavigated) : base(context)
        {
            _onNavigated = onNavigated;
        }

        #endregion

        #region Methods

        #region "Auto Refresh"

        public Task RefreshAsync(List<string> jobDetailsIds, bool isRefreshAfterSubmitForApproval)
        {
            // The current token is released before a new one is created, so the token overload
            // always receives the new token.
            ReleaseCurrentCancelationToken();
            _isRefreshAfterSubmitForApproval = isRefreshAfterSubmitForApproval;
            return RefreshAsync(jobDetailsIds, CreateCurrentCancelationToken());
        }

        public async Task RefreshAsync(List<string> jobDetailsIds, CancellationToken token)
        {
            _jobDetailIds = jobDetailsIds;

            if (_jobDetailIds != null && _jobDetailIds.Any())
            {
                var torvalixSummaryRequest = new VesselTorvalixSummaryRequest();
                torvalixSummaryRequest.TorvalixIds = jobDetailsIds;

                // The list is cleared before the fetch, so a cancelled call or an empty result
                // leaves it null instead of showing rows for earlier ids.
                TorvalixSummaryList = null;
                List<VesselTorvalixSummaryDetails> response = null;

                // RemoveIsBusy runs in finally, so the busy count is undone even when the call
                // throws; exceptions other than cancellation still reach the caller.
                AddIsBusy();
                try
                {                  
                    // A cancellation is swallowed and leaves response null, so no rows are built.
                    response = await VMService.DataService.CrewingDataserviceAPI.GetVesselTorvalixSummaryDetailsByPoolId(torvalixSummaryRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    TorvalixSummaryList = response.Select(x => CreatViewModel(x)).ToList();
                }
            }
            else
            {
                // With null or empty ids, the existing list is emptied and then set to null.
                if (TorvalixSummaryList != null)
                {
                    TorvalixSummaryList.Clear();
                    TorvalixSummaryList = null;
                }
            }
        }

        private VesselTorvalixSummaryDetailsViewModel CreatViewModel(VesselTorvalixSummaryDetails torvalixJobDetails)
        {
            var viewModel = new VesselTorvalixSummaryDetailsViewModel(torvalixJobDetails, NavigationContext)
            {
                OnNavigated = _onNavigated
            };

            // The row raises this event to start the approval flow here.
            viewModel.SubmitTorvalixForApprovalRequested += OnSubmitTorvalixForApprovalRequested;
            return viewModel;
        }

        private void OnSubmitTorvalixForApprovalRequested(VesselTorvalixSummaryDetailsViewModel torvalixJobDetail)
        {
            if (torvalixJobDetail != null)
            {
                // Example: a count of 3 or more opens a Yes/No confirmation, while a count of 2
                // goes straight to navigation.
                if (torvalixJobDetail.RiskFactorCount >= 3)
                {
                    var alert_DialogParameters = new DialogParameters()
                    {
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Content = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit TORVALIX for approval or Click \"No\".",
                        Closed = (response =>
                        {
                            // Only an explicit true continues; false or null, such as "No", does
                            // nothing.
                            if (response == true)
                            {
                                SubmitConfirmationAction(true, torvalixJobDetail);
                            }
                        })
                    };

                    VMService.DialogService.Confirm(alert_DialogParameters);
                }
                else
                {
                    SubmitConfirmationAction(true, torvalixJobDetail);
                }
            }
        }

        /// <summary>
        /// The handler above always passes true here; rows that are null are skipped.
        /// </summary>
        private void SubmitConfirmationAction(bool? canProcced, VesselTorvalixSummaryDetailsViewModel torvalixJobDetail)
        {
            if (canProcced == true && torvalixJobDetail != null)
            {
                // SaveExecuted lets the approvers view report back, which can trigger a reload.
                VMService.ModuleNavigationService.Common.NavigateToAddEditTorvalixJobApproversView(NavigationContext,
                new TorvalixNavigationParameter()
                {
                    JobId = torvalixJobDetail.JobDetailsId,
                    VesselId = torvalixJobDetail.VesselId,
                    SaveExecuted = OnSubmitForApprovalRequestSaveExecuted
                });
            }
        }

        public void OnSubmitForApprovalRequestSaveExecuted(bool isSuccessful)
        {
            // A reload happens only when the save succeeded and the last RefreshAsync call asked
            // for it.
            if (isSuccessful && _isRefreshAfterSubmitForApproval)
            {
                if (RefreshCommand != null)
                {
                    RefreshCommand.Execute(null);
                }
            }
        }

        private void Refresh()
        {
            // The returned task is not awaited; the call goes through the bool overload, so the
            // token is renewed.
            RefreshAsync(_jobDetailIds, _isRefreshAfterSubmitForApproval);
        }

        #endregion

        #endregion


        public override void Cleanup()
        {
            // The command and the list are dropped before the base cleanup runs.
            _refreshCommand = null;
            TorvalixSummaryList = null;
            base.Cleanup();
        }
    }
}
