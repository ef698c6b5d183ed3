/*
 * Loads and shows the approval record for one change request, chosen by the ModId of the
 * ManagementOfChangeParameter passed to RefreshAsync. RefreshAsync replaces the cancellation
 * token, awaits the server fetch in SetMOCApprovalDetailAsync, and then builds checklist view
 * models from the approval record's checklist. It then uses the parameter's Status to set
 * IsApproved, the shown reason and the dialog title. Cleanup releases the approval record and the
 * checklist before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.ChangeDetails
{
    public class ApprovalToProceedDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Backing field for RefreshParameter. It is null when RefreshAsync gets an argument that
        /// is not a ManagementOfChangeParameter, and then nothing is loaded.
        /// </summary>
        private ManagementOfChangeParameter _parameter;
        private MOCApprovalDetailViewModel _mocApprovalDetail;
        private List<MocCheckListDetailViewModel> _checkList;
        private bool _isApproved;
        private string _reason;
        #endregion Private Fields

        #region Public Properties
        public ManagementOfChangeParameter RefreshParameter
        {
            get { return _parameter; }
            set { Set(() => RefreshParameter, ref _parameter, value); }
        }
        public MOCApprovalDetailViewModel MOCApprovalDetail
        {
            get { return _mocApprovalDetail; }
            set { Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value); }
        }

        public List<MocCheckListDetailViewModel> CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        public bool IsApproved
        {
            get { return _isApproved; }
            set { Set(() => IsApproved, ref _isApproved, value); }
        }

        public string Reason
        {
            get { return _reason; }
            set { Set(() => Reason, ref _reason, value); }
        }
        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// The sample approval and two checklist rows are built only in design mode. At run time
        /// every property stays null or false until RefreshAsync fills it.
        /// </summary>
        public ApprovalToProceedDetailsDialogViewModel() : base("Approval to Proceed", "Approval to Proceed", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (IsInDesignMode)
            {
                INavigationContext context = NavigationContext.DesignContext();
                MOCApprovalDetail = new MOCApprovalDetailViewModel(context);
                MOCApprovalDetail.Reason = "Reason";
                CheckList = new List<MocCheckListDetailViewModel>()
                {
                    new MocCheckListDetailViewModel(new MocCheckListDetail(){IsChecked = true, Notes = "Test" ,QuestionText ="Are details of change adequately defined?" },context),
                    new MocCheckListDetailViewModel(new MocCheckListDetail(){IsChecked = false, QuestionText = "Are reasons for change adequately defined?" },context),
                };
            }
        }
        #endregion Constructor
        public override async Task RefreshAsync(object parameter)
        {
            RefreshParameter = parameter as ManagementOfChangeParameter;
            // A missing parameter or a blank ModId skips the whole refresh, so the previous
            // approval, checklist, flag and title stay as they were.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
            {
                // The token from any earlier refresh is released and a new one is created before
                // the fetch, so only this request's token is the current one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await SetMOCApprovalDetailAsync(_parameter.ModId, token);
                // If the fetch returned null or was cancelled, MOCApprovalDetail still holds the
                // earlier record, and its checklist is rebuilt again.
                if (MOCApprovalDetail != null)
                    SetCheckList(MOCApprovalDetail.ApprovalCheckList);
                // This depends on the numeric order of MOCStatus. Any status ordered at or after
                // Modified counts as approved, except Closed, which gives false even when it is
                // ordered later.
                if (RefreshParameter != null && (RefreshParameter.Status >= MOCStatus.Modified && RefreshParameter.Status != MOCStatus.Closed))
                {
                    IsApproved = true;
                }
                else
                {
                    IsApproved = false;
                }
                // For a closed change, the reason text is overwritten with the closing remark from
                // the same record.
                if (RefreshParameter != null && RefreshParameter.Status == MOCStatus.Closed)
                {
                    if (MOCApprovalDetail != null)
                        MOCApprovalDetail.Reason = MOCApprovalDetail.ClosedRemark;
                }
                // Title changes only for Reopened and Rejected. Other statuses keep the title as
                // it already was, including one set by an earlier refresh.
                if (RefreshParameter != null && RefreshParameter.Status == MOCStatus.Reopened)
                {
                    Title = "Reopen Reason";
                }
                if (RefreshParameter != null && RefreshParameter.Status == MOCStatus.Rejected)
                {
                    Title = "Reject Reason";
                }
            }
        }
        /// <summary>
        /// A cancelled request is swallowed, so response stays null and the current
        /// MOCApprovalDetail is kept. The finally block keeps AddIsBusy and RemoveIsBusy balanced
        /// even when another exception escapes.
        /// </summary>
        private async Task SetMOCApprovalDetailAsync(string modId, CancellationToken token)
        {
            MOCApprovalDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocApprovalDetail(modId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
                MOCApprovalDetail = new MOCApprovalDetailViewModel(response, NavigationContext);
        }
        private void SetCheckList(List<MocCheckListDetail> listOfChecklist)
        {
            // A null or empty list leaves the current CheckList unchanged rather than clearing it.
            if (listOfChecklist != null && listOfChecklist.Any())
                CheckList = listOfChecklist.Select(obj => new MocCheckListDetailViewModel(obj, NavigationContext)).ToList();
        }
        /// <summary>
        /// Child view models are cleaned up and dropped before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (MOCApprovalDetail != null)
            {
                MOCApprovalDetail.Cleanup();
                MOCApprovalDetail = null;
            }
            if (CheckList != null)
            {
                CheckList.Clear();
                CheckList = null;
            }
            base.Cleanup();
        }
    }
}
