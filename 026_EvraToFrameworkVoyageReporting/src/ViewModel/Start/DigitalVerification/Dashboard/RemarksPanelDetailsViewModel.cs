/*
 * Shows the remarks log for one event awaiting office approval in a dashboard panel. Refresh wraps
 * the incoming entity in a fresh SelectedActivity and then loads verification logs of the
 * rejected-comment and survey-comment types for its VesId and DvrId into RemarksLogList.
 * ViewMoreCommentsCommand opens the audit log dialog for the same activity. Reset and Cleanup both
 * release SelectedActivity and RemarksLogList, and Cleanup then also runs the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class RemarksPanelDetailsViewModel : BaseDetailsViewModel<AwaitingEventVerificationOfficeApprovalResponseViewModel>
    {
        private AwaitingEventVerificationOfficeApprovalResponseViewModel _selectedActivity;
        public AwaitingEventVerificationOfficeApprovalResponseViewModel SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(() => SelectedActivity, ref _selectedActivity, value); }
        }

        private SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel> _remarksLogList;
        public SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel> RemarksLogList
        {
            get { return _remarksLogList; }
            set { Set(() => RemarksLogList, ref _remarksLogList, value); }
        }

        private RelayCommand _viewMoreCommentsCommand;
        /// <summary>
        /// Created on first access and reused afterwards. Executing it does nothing while no
        /// activity is selected.
        /// </summary>
        public RelayCommand ViewMoreCommentsCommand => _viewMoreCommentsCommand ?? (_viewMoreCommentsCommand = new RelayCommand(NavigateToAuditLogsDialog));

        /// <summary>
        /// The isVisible argument is stored in the inherited IsVisible when the panel is built.
        /// </summary>
        public RemarksPanelDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }

        /// <summary>
        /// A null entity leaves the panel's current state untouched. Otherwise a new view model is
        /// built over entity.Entity with this panel's navigation context, so SelectedActivity is a
        /// separate instance that this panel cleans up itself.
        /// </summary>
        protected override async Task Refresh(AwaitingEventVerificationOfficeApprovalResponseViewModel entity, System.Threading.CancellationToken token)
        {
            if (entity != null)
            {
                SelectedActivity = new AwaitingEventVerificationOfficeApprovalResponseViewModel(entity.Entity, NavigationContext);
                // The log fetch reads SelectedActivity, so it has to run after the assignment
                // above.
                await GetEventVerificationLogsAsync(token);
            }
        }

        /// <summary>
        /// Cleans up and drops both the activity and the log list through their backing fields.
        /// </summary>
        protected override void Reset()
        {
            if (_selectedActivity != null)
            {
                _selectedActivity.Cleanup();
                _selectedActivity = null;
            }

            if (_remarksLogList != null)
            {
                _remarksLogList.Cleanup();
                _remarksLogList = null;
            }
        }

        /// <summary>
        /// Sends a request only when both VesId and DvrId are non-blank. If either is blank, the
        /// busy count still goes up and back down, and RemarksLogList keeps its previous value.
        /// </summary>
        private async Task GetEventVerificationLogsAsync(System.Threading.CancellationToken token)
        {
            if (SelectedActivity != null)
            {
                List<PosAuditLogDetailResponse> remarksLogList = null;
                // Paired with RemoveIsBusy in the finally block, so a thrown exception or a
                // cancellation still lowers the busy count.
                AddIsBusy();
                try
                {
                    if (!string.IsNullOrWhiteSpace(SelectedActivity.VesId) && !string.IsNullOrWhiteSpace(SelectedActivity.DvrId))
                    {
                        // Only these two event types are requested here. The dialog opened by
                        // ViewMoreCommentsCommand asks for a different type.
                        EventVerificationLogsRequest request = new EventVerificationLogsRequest()
                        {
                            VesselId = SelectedActivity.VesId,
                            DvrId = SelectedActivity.DvrId,
                            AuditLogEventType = new List<string>()
                            {
                                EnumsHelper.GetKeyValue<POSAuditLogEventType>(POSAuditLogEventType.VerifyRejectedComment),
                                EnumsHelper.GetKeyValue<POSAuditLogEventType>(POSAuditLogEventType.Bdn_SurveyComment)
                            }
                        };
                        remarksLogList = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationLogs(request, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or empty result, including the null left by a cancelled call, keeps the
                // existing RemarksLogList instead of clearing it.
                if (remarksLogList != null && remarksLogList.Any())
                {
                    // Each response entry is wrapped in its own view model that shares this
                    // panel's navigation context.
                    RemarksLogList = new SpecialisedObservableCollection<PosAuditLogDetailResponseViewModel>(remarksLogList.Select(x => new PosAuditLogDetailResponseViewModel(x, NavigationContext)));
                    RemarksLogList.FirstOrDefault(x => x.ShowViewMoreCommand = true);
                }
            }
        }

        /// <summary>
        /// Passes the VesId, DvrId and SpaId of the selected activity and asks for RejectedComment
        /// events only. Nothing happens when no activity is selected.
        /// </summary>
        private void NavigateToAuditLogsDialog()
        {
            if (SelectedActivity != null)
            {
                VoyageListParameter param = new VoyageListParameter
                {
                    VesselId = SelectedActivity.VesId,
                    DvrId = SelectedActivity.DvrId,
                    SpaId = SelectedActivity.SpaId,
                    AuditLogEventType = new List<string>()
                    {
                        EnumsHelper.GetKeyValue<POSAuditLogEventType>(POSAuditLogEventType.RejectedComment)
                    }
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationAuditLogDialogView(NavigationContext, param);
            }
        }

        /// <summary>
        /// Releases the same two members as Reset, then calls base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedActivity != null)
            {
                _selectedActivity.Cleanup();
                _selectedActivity = null;
            }

            if (_remarksLogList != null)
            {
                _remarksLogList.Cleanup();
                _remarksLogList = null;
            }

            base.Cleanup();
        }
    }
}
