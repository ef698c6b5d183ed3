/*
 * Loads and pages the management-of-change records for one vessel into a side list and keeps the
 * open, closed and rejected totals beside it. Refresh stores the start parameters, takes the
 * vessel id and display name from them, and then awaits InitialiseFilters. GetItems builds a
 * service request from the shared fields _vesselId, _statusList and _isTemporary, fetches
 * statistics and then a page of details, and picks which row is selected. The constructor
 * subscribes to three messenger tokens so that changes made elsewhere reach this view model. Menus
 * and commands are built on first read and cached in their backing fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeManagementOfChange.View;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using OfficeMOCTaskEscalation = EvraTo.Contracts.Custom.OfficeManagementOfChange.OfficeMOCTaskEscalation;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// The vessel menu item from the start parameters: its DisplayText becomes VesselName, its
        /// Identifier becomes _vesselId, and it is attached to every row built in GetItems as
        /// SelectedVessel.
        /// </summary>
        private UserMenuItem _startParameter = null;
        private OfficeManagementOfChangeDetailResponseViewModel _newMOC = null;
        /// <summary>
        /// When set, GetItems selects the row with this ModId, ahead of both the parameter's ModId
        /// and the current selection.
        /// </summary>
        string _selectedModId;
        /// <summary>
        /// Passed as-is into the request's StatusIdList on every GetItems call, so it filters both
        /// the statistics and the paged details.
        /// </summary>
        List<string> _statusList;
        /// <summary>
        /// Passed as-is into the request's IsTemporary; null is sent through as null.
        /// </summary>
        bool? _isTemporary;
        List<string> _availableActionRights;
        List<OfficeMOCTaskEscalation> _availableReviewRights;
        /// <summary>
        /// The last value given to Refresh, cast to start parameters; it is null when Refresh
        /// received any other type.
        /// </summary>
        OfficeManagementOfChangeStartParameters _parameter;
        /// <summary>
        /// A null or whitespace value makes GetItems skip both service calls and return an empty
        /// result.
        /// </summary>
        string _vesselId;
        DataServices.Shared.Contracts.Common.User _loginUserDetail;
        /// <summary>
        /// Refresh only ever sets this to true, when the parameters carry at least one status id; a
        /// later Refresh without status ids leaves it as it was.
        /// </summary>
        bool _isFromLandingPage;
        OfficeMocApproverStakeholderEnabilityResponse _isEnableReviewOrApprove;
        OfficeMOCEscalationReviewResponse _escalationReviewResponse;
        List<EvraTo.Framework.Common.Model.MarineLookup> _mocStatus;

        string vesselName;
        public string VesselName
        {
            get { return vesselName; }
            set { Set(() => VesselName, ref vesselName, value); }
        }

        /// <summary>
        /// Set from the statistics in GetItems; a page load that gets no statistics leaves the
        /// previous value in place.
        /// </summary>
        private int _openCount;
        public int OpenCount
        {
            get { return _openCount; }
            set { Set(() => OpenCount, ref _openCount, value); }
        }

        private int _closedCount;
        public int ClosedCount
        {
            get { return _closedCount; }
            set { Set(() => ClosedCount, ref _closedCount, value); }
        }

        private int _rejectedCount;
        public int RejectedCount
        {
            get { return _rejectedCount; }
            set { Set(() => RejectedCount, ref _rejectedCount, value); }
        }

        MOCSideListCollection _mocList;
        public MOCSideListCollection MOCList
        {
            get { return _mocList; }
            set { Set(() => MOCList, ref _mocList, value); }
        }

        OfficeManagementOfChangeSideViewModel _sideView;
        public OfficeManagementOfChangeSideViewModel SideView
        {
            get { return _sideView; }
            set { Set(() => SideView, ref _sideView, value); }
        }

        MenuItem _processActions;
        /// <summary>
        /// Built once by GetProcessActions on first read; every later read returns the same cached
        /// menu.
        /// </summary>
        public MenuItem ProcessActions => _processActions ?? (_processActions = GetProcessActions());

        MenuItem _reports;
        public MenuItem Reports => _reports ?? (_reports = GetReports());

        ProgressIndicator _progress;
        public ProgressIndicator Progress { get => _progress; set => Set(() => Progress, ref _progress, value); }

        private MenuItem _initailProcessActions;
        public MenuItem InitailProcessAction => _initailProcessActions ?? (_initailProcessActions = GetInitailProcessAction());

        private MenuItem _finalProcessAction;
        public MenuItem FinalProcessAction => _finalProcessAction ?? (_finalProcessAction = GetFinalProcessAction());

        private MenuItem _otherSection;
        public MenuItem OtherSection => _otherSection ?? (_otherSection = GetOtherProcessAction());


        RelayCommand _implementationCommand;
        /// <summary>
        /// Each command property creates its RelayCommand on first read and then reuses it, so the
        /// execute and can-execute pair is fixed for the life of the view model.
        /// </summary>
        public RelayCommand ImplementationCommand => _implementationCommand ?? (_implementationCommand = new RelayCommand(Implementation, CanImplementation));

        RelayCommand _addMocCommand;
        public RelayCommand AddMocCommand => _addMocCommand ?? (_addMocCommand = new RelayCommand(AddMOC, CanAddMOC));

        RelayCommand _copyMocCommand;
        public RelayCommand CopyMocCommand => _copyMocCommand ?? (_copyMocCommand = new RelayCommand(CopyMOC, CanCopyMOC));

        RelayCommand _closeMOCCommand;
        public RelayCommand CloseMOCCommand => _closeMOCCommand ?? (_closeMOCCommand = new RelayCommand(CloseMOC, CanCloseMOC));

        RelayCommand _getAllChangeRequests;
        public RelayCommand GetAllChangeRequests => _getAllChangeRequests;

        RelayCommand _getOpenChangeRequests;
        public RelayCommand GetOpenChangeRequests => _getOpenChangeRequests;
        RelayCommand _getClosedChangeRequests;
        public RelayCommand GetClosedChangeRequests => _getClosedChangeRequests;

        RelayCommand _getRejectedChangeRequests;
        public RelayCommand GetRejectedChangeRequests => _getRejectedChangeRequests;
        RelayCommand _approvalToProceed;
        public RelayCommand ApprovalToProceed => _approvalToProceed ?? (_approvalToProceed = new RelayCommand(ApproveToProceed, CanApproveToProceed));

        RelayCommand _reviewCommand;
        public RelayCommand ReviewCommand => _reviewCommand ?? (_reviewCommand = new RelayCommand(Review, CanReview));

        RelayCommand _escalateCommand;
        public RelayCommand EscalateCommand => _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate));

        RelayCommand _createRiskAssessment;
        public RelayCommand CreateRiskAssessment => _createRiskAssessment ?? (_createRiskAssessment = new RelayCommand(CreateRA, CanCreateRA));

        RelayCommand _submitForApprovalCommand;
        public RelayCommand SubmitForApprovalCommand => _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitMOC, CanSubmitMOC));

        RelayCommand _approveRiskAssessment;
        public RelayCommand ApproveRiskAssessment => _approveRiskAssessment ?? (_approveRiskAssessment = new RelayCommand(ApproveRA, CanApproveRA));

        RelayCommand _implementChangeCommand;
        public RelayCommand ImplementChangeCommand => _implementChangeCommand ?? (_implementChangeCommand = new RelayCommand(ImplementChange, CanImplementChange));

        RelayCommand _cancelMOCCommand;
        public RelayCommand CancelMOCCommand => _cancelMOCCommand ?? (_cancelMOCCommand = new RelayCommand(CancelChange, CanCancelChange));

        RelayCommand _rejectMOCCommand;
        public RelayCommand RejectMOCCommand => _rejectMOCCommand ?? (_rejectMOCCommand = new RelayCommand(RejectChange, CanRejectChange));

        RelayCommand _reopenMOCCommand;
        public RelayCommand ReopenMOCCommand => _reopenMOCCommand ?? (_reopenMOCCommand = new RelayCommand(ReopenChange, CanReopenChange));

        RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails));

        private RelayCommand _mocDetailReportCommand;
        public RelayCommand MOCDetailReportCommand => _mocDetailReportCommand ?? (_mocDetailReportCommand = new RelayCommand(MOCDetailReport, CanMOCDetailReport));

        RelayCommand _editMOCCommand;
        public RelayCommand EditMOCCommand => _editMOCCommand ?? (_editMOCCommand = new RelayCommand(EditMOC, CanEditMOC));

        private RelayCommand _submitToInitialApprovalCommand;
        public RelayCommand SubmitToInitialApprovalCommand => _submitToInitialApprovalCommand ?? (_submitToInitialApprovalCommand = new RelayCommand(SubmitToInitialApproval, CanSubmitToInitialApproval));

        private RelayCommand _stakeholderReviewCommand;
        public RelayCommand StakeholderReviewCommand => _stakeholderReviewCommand ?? (_stakeholderReviewCommand = new RelayCommand(StakeholderReview, CanStakeholderReview));

        private RelayCommand _approveChangeCommand;
        public RelayCommand ApproveChangeCommand => _approveChangeCommand ?? (_approveChangeCommand = new RelayCommand(ApproveChange, CanApproveChange));

        private RelayCommand _finalReviewCommand;
        public RelayCommand FinalReviewCommand => _finalReviewCommand ?? (_finalReviewCommand = new RelayCommand(FinalReview, CanFinalReview));

        /// <summary>
        /// Messages are delivered only when sent with the matching token, for example
        /// "ModIdCreated" for a string carrying a new mod id.
        /// </summary>
        public OfficeManagementOfChangeStartItemsViewModel(INavigationContext context) : base(context, "Office Management Of Change Detail")
        {
            Messenger.Default.Register<OfficeManagementOfChangeDetailResponseViewModel>(this, "NewRequestChange", NewChangeAdded);
            Messenger.Default.Register<string>(this, "ModIdCreated", OnNewMocCreated);
            Messenger.Default.Register<string>(this, "ModIdStatusUpdated", OnModIdStatusUpdated);
        }

        /// <summary>
        /// Runs against a design-time navigation context. Only in design mode does it add two
        /// sample rows and set each count to 1; otherwise the list starts empty.
        /// </summary>
        public OfficeManagementOfChangeStartItemsViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "Management Of Change Detail")
        {
            if (IsInDesignMode)
            {
                Add(new OfficeManagementOfChangeDetailResponseViewModel(new OfficeManagementOfChangeDetailResponse()
                {
                    Originator = "V",
                    ReferenceNumber = 121,
                    ObjectOfChange = "To fix a pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    Status = DataServices.Shared.Enumerations.EnumsHelper.GetDescription<MOCStatus>(MOCStatus.Proposed),
                    ProposedStartDate = DateTime.Now,
                    EstimatedStartDate = DateTime.Now.AddDays(5)
                }, NavigationContext));
                Add(new OfficeManagementOfChangeDetailResponseViewModel(new OfficeManagementOfChangeDetailResponse()
                {
                    Originator = "V",
                    ReferenceNumber = 122,
                    ObjectOfChange = "Introduction of ECDIS for purpose of navigation",
                    Status = DataServices.Shared.Enumerations.EnumsHelper.GetDescription<MOCStatus>(MOCStatus.Approved),
                    ProposedStartDate = DateTime.Now,
                    EstimatedStartDate = DateTime.Now.AddDays(15)
                }, NavigationContext));

                OpenCount = 1;
                ClosedCount = 1;
                RejectedCount = 1;
            }
        }

        public override void Initialise()
        {
            base.Initialise();
        }
        /// <summary>
        /// Being async void, callers cannot await it. RaiseCommandChanges runs only after
        /// InitialiseFilters has completed, so command states reflect the new filters.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            _parameter = parameter as OfficeManagementOfChangeStartParameters;
            // Vessel fields are updated only when a start parameter with a selected vessel
            // arrives; otherwise the earlier _vesselId and VesselName are kept.
            if (_parameter != null && _parameter.SelectedVessel != null)
            {
                _startParameter = _parameter.SelectedVessel;
                VesselName = _startParameter.DisplayText;
                _vesselId = _startParameter.Identifier;
                // A selected row that carries its own vessel overrides the name just taken from
                // the start parameter.
                if (SelectedItem != null && SelectedItem.SelectedVessel != null)
                {
                    VesselName = SelectedItem.SelectedVessel.DisplayText;
                }
                if (_parameter.MocStatusIds != null && _parameter.MocStatusIds.Any())
                {
                    _isFromLandingPage = true;
                }
            }
            // Called even when _parameter is null, so the filters are initialised on every
            // Refresh.
            await InitialiseFilters(_parameter);
            this.RaiseCommandChanges();
        }

        protected override async Task<ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The same request object feeds both the statistics call and the paged call, so the
            // totals and the rows use identical filters.
            var serviceRequest = new OfficeManagementOfChangeDetailRequest
            {
                VesselId = _vesselId,
                StatusIdList = _statusList,
                IsTemporary = _isTemporary
            };
            List<OfficeMOCStatistics> summary = null;
            PagedResponse<List<OfficeManagementOfChangeDetailResponse>> response = null;

            try
            {

                // A whitespace vessel id leaves summary and response null. The method then returns
                // an empty result and the counts stay unchanged.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Statistics are fetched before the page with the same token. If cancellation
                    // hits during the page fetch, the statistics already received are still
                    // applied below.
                    summary = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatistics(serviceRequest, token);

                    var req = new Framework.Common.Model.Common.CorePagedRequest<OfficeManagementOfChangeDetailRequest>(request, serviceRequest);
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCDetailsPaged(req, token);
                }
            }
            catch (OperationCanceledException)
            {
                //nothing to do
            }
            // For example, statistics of Ongoing 4 and Closed 2 give OpenCount 4, ClosedCount 2
            // and RejectedCount 0.
            if (summary != null)
            {
                // Each count is read from the first statistics entry with that status. A status
                // that the service leaves out is counted as zero.
                OpenCount = summary.Where(x => x.StatStatus == MOCStatStatus.Ongoing).FirstOrDefault()?.Count ?? 0;
                ClosedCount = summary.Where(x => x.StatStatus == MOCStatStatus.Closed).FirstOrDefault()?.Count ?? 0;
                RejectedCount = summary.Where(x => x.StatStatus == MOCStatStatus.Rejected).FirstOrDefault()?.Count ?? 0;
            }
            // A null or empty page returns an empty result without touching SelectedItem.
            if (response != null && response.Result != null && response.Result.Any())
            {
                // Each service record is wrapped in a row view model sharing the navigation
                // context and tagged with the current vessel menu item.
                var data = response.Result.Select(obj => new OfficeManagementOfChangeDetailResponseViewModel(obj, NavigationContext) { SelectedVessel = _startParameter }).ToList();
                // The selection rule runs on every page. FirstOrDefault means a mod id that is not
                // on this page sets SelectedItem to null instead of keeping the old selection.
                if (!string.IsNullOrWhiteSpace(_selectedModId))
                {
                    SelectedItem = data.FirstOrDefault(obj => obj.ModId == _selectedModId);
                }
                else if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    SelectedItem = data.FirstOrDefault(obj => obj.ModId == _parameter.ModId);
                    // Cleared after its first use, even when no row matched, so later pages and
                    // refreshes do not reselect it.
                    _parameter.ModId = null;
                }
                else if (SelectedItem == null)
                {
                    // An existing selection is kept across later pages; only an empty selection
                    // falls back to the first row of the page.
                    SelectedItem = data.FirstOrDefault();
                }
                // Total pages, record count, page size and page number come straight from the
                // service response for the scrolling list.
                return new ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>(data,response.TotalPages,response.TotalRecords,response.PageSize,response.PageNumber);
            }

            // Returned when no vessel is set, the call was cancelled early, or the service sent no
            // rows.
            return ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>.EmptyResult();
        }
    }
}
