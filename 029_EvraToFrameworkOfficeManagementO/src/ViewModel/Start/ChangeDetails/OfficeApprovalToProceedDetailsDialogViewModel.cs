using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ChangeDetails
{
    /// <summary>
    /// ViewModel representing the details of an Office Management of Change Approval to Proceed
    /// </summary>
    public class OfficeApprovalToProceedDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// The backing field for RefreshParameter property
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;

        /// <summary>
        /// The backing field for MOCApprovalDetail property
        /// </summary>
        private OfficeMOCApprovalDetailViewModel _mocApprovalDetail;

        /// <summary>
        /// The backing field for CheckList property
        /// </summary>
        private List<OfficeMocCheckListDetailViewModel> _checkList;

        /// <summary>
        /// The backing field for IsApproved property
        /// </summary>
        private bool _isApproved;

        /// <summary>
        /// The backing field for Reason property
        /// </summary>
        private string _reason;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// The parameter to Refresh this tab
        /// </summary>
        public OfficeManagementOfChangeParameter RefreshParameter
        {
            get
            {
                return _parameter;
            }
            set
            {
                Set(() => RefreshParameter, ref _parameter, value);
            }
        }

        /// <summary>
        /// Gets or sets the approval detail of the MOC
        /// </summary>
        public OfficeMOCApprovalDetailViewModel MOCApprovalDetail
        {
            get
            {
                return _mocApprovalDetail;
            }
            set
            {
                Set(() => MOCApprovalDetail, ref _mocApprovalDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the list of checklist items for the MOC
        /// </summary>
        public List<OfficeMocCheckListDetailViewModel> CheckList
        {
            get
            {
                return _checkList;
            }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the MOC is approved
        /// </summary>
        public bool IsApproved
        {
            get
            {
                return _isApproved;
            }
            set
            {
                Set(() => IsApproved, ref _isApproved, value);
            }
        }

        /// <summary>
        /// Gets or sets the the Approval Reason
        /// </summary>
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                Set(() => Reason, ref _reason, value);
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeApprovalToProceedDetailsDialogViewModel"/> class.
        /// </summary>
        public OfficeApprovalToProceedDetailsDialogViewModel()
            : base("Approval to Proceed", "Approval to Proceed", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // Sample data shown only in the designer. At runtime the properties stay null until
            // RefreshAsync runs.
            if (IsInDesignMode)
            {
                var navigationContext = NavigationContext.DesignContext();
                MOCApprovalDetail = new OfficeMOCApprovalDetailViewModel(navigationContext);
                MOCApprovalDetail.Reason = "Reason";
                CheckList = new List<OfficeMocCheckListDetailViewModel>
                {
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail
                    {
                        IsChecked = true,
                        Notes = "Test",
                        QuestionText = "Are details of change adequately defined?"
                    }, navigationContext),
                    new OfficeMocCheckListDetailViewModel(new OfficeMocCheckListDetail
                    {
                        IsChecked = false,
                        QuestionText = "Are reasons for change adequately defined?"
                    }, navigationContext)
                };
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Refreshes the specified tasks.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task that represents the asynchronous Refresh</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of any other type becomes null here, and the whole refresh is then
            // skipped.
            var previousModId = _parameter?.ModId;
            RefreshParameter = parameter as OfficeManagementOfChangeParameter;
            //Set MOCApproval
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
            {
                // Releases the previous refresh's token before a new one is created, so a request
                // still running for an earlier ModId is signalled to stop.
                ReleaseCurrentCancelationToken();

                if (previousModId != _parameter.ModId)
                {
                    MOCApprovalDetail = null;
                    CheckList = null;
                }

                //Get the cancelationtoken for the current Refresh
                var token = CreateCurrentCancelationToken();
                // The detail is awaited before the checklist and reason steps because both read
                // MOCApprovalDetail, which this call replaces.
                await SetMOCApprovalDetailAsync(_parameter.ModId, token);
                // If the call was cancelled or returned null, MOCApprovalDetail keeps its previous
                // value for the same change (null for a new change) and the checklist is rebuilt from that.
                if (MOCApprovalDetail is not null)
                    SetCheckList(MOCApprovalDetail?.ApprovalCheckList);

                //To Set MOC Approved Detail if In-Progress or later, except Cancelled
                if (RefreshParameter is not null && (RefreshParameter.status >= MOCStatus.InProgress && RefreshParameter.status != MOCStatus.Cancelled))
                    IsApproved = true;
                else
                    IsApproved = false;

                //To set approved detail if its cancelled
                if(RefreshParameter is not null && RefreshParameter.status == MOCStatus.Cancelled)
                {
                    // For a cancelled change, the reason shown is the closing remark, which
                    // overwrites the approval reason held in the view model.
                    if(MOCApprovalDetail is not null)
                        MOCApprovalDetail.Reason = MOCApprovalDetail.ClosedRemark;
                }
            }
        }

        /// <summary>
        /// Set the MOC Approval Detail
        /// </summary>
        /// <param name="modId">The modId to which the MOC Approval Detail is retrieved</param>
        /// <param name="token">The cancellation Token</param>
        /// <returns>Task that represents the asynchronous SetOfficeMOCApprovalDetail</returns>
        private async Task SetMOCApprovalDetailAsync(string modId, CancellationToken token)
        {
            // Stays null when the request is cancelled, so the current detail is left unchanged.
            OfficeMOCApprovalDetail response = null;
            // Each AddIsBusy is paired with a RemoveIsBusy in the finally block, so the busy state
            // is cleared even when the call throws.
            AddIsBusy();
            try
            {
                // A cancellation ends the call quietly. Any other exception still propagates after
                // the busy state is cleared.
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocApprovalDetail(modId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response is not null)
            {
                MOCApprovalDetail = new OfficeMOCApprovalDetailViewModel(response, NavigationContext);
            }
        }

        /// <summary>
        /// To Set the List of Check List for MOC
        /// </summary>
        /// <param name="listOfChecklist">The List of Check List</param>
        private void SetCheckList(List<OfficeMocCheckListDetail> listOfChecklist)
        {
            // A null or empty list leaves the previous CheckList in place rather than clearing it.
            if(listOfChecklist is not null && listOfChecklist.Any())
                CheckList = listOfChecklist.Select(obj => new OfficeMocCheckListDetailViewModel(obj, NavigationContext)).ToList();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The detail view model is cleaned up before its reference is dropped, so its own
            // resources are released.
            if (MOCApprovalDetail is not null)
            {
                MOCApprovalDetail.Cleanup();
                MOCApprovalDetail = null;
            }

            // Clears the list before nulling it, which also empties any other holder of the same
            // list instance.
            CheckList?.Clear();
            CheckList = null;

            // The base cleanup runs last, after the members that depend on it have been released.
            base.Cleanup();
        }

        #endregion Methods
    }
}
