/*
 * Drives a side list of management-of-change records for one vessel, built on a generic side-list
 * base whose items are change-detail response view models. Construction subscribes to three
 * messenger tokens. Refresh takes a start parameter that picks the vessel and, when it carries
 * status ids, marks the view as opened from the landing page; it then awaits filter setup and
 * re-raises command states. Bindable properties (vessel name, status counts, list, side view,
 * progress) notify through the MvvmLight Set helper. Menus and relay commands are built on first
 * read and cached in their backing fields, each pairing an action method with a can-execute check.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Calendar;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ManagementOfChange.View;
using EvraTo.Framework.ManagementOfChange.View.Start;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        private string _selectedModId = null;
        /// <summary>
        /// Vessel menu item taken from the start parameter in Refresh; its DisplayText seeds
        /// VesselName and its Identifier becomes _vesselId.
        /// </summary>
        private UserMenuItem _startParameter = null;
        private ManagementOfChangeDetailResponseViewModel _newMOC = null;
        private List<string> _statusList = null;
        /// <summary>
        /// Nullable, so it carries three states: null means no value yet, which differs from an
        /// explicit false.
        /// </summary>
        private bool? _isTemporary = null;
        private List<string> _availableActionRights = null;
        private List<MOCTaskEscalation> _availableReviewRights = null;
        /// <summary>
        /// Last argument given to Refresh, replaced on every call; it becomes null when that
        /// argument is not a ManagementOfChangeStartParameter, because the cast uses as.
        /// </summary>
        private ManagementOfChangeStartParameter _parameter = null;
        /// <summary>
        /// Updated only when the start parameter carries a vessel, so a refresh without one keeps
        /// the previous identifier.
        /// </summary>
        private string _vesselId = null;
        private User _loginUserDetail = null;
        /// <summary>
        /// Set to true in Refresh when the start parameter lists at least one status id; Refresh
        /// never sets it back to false, so once true it stays true across later refreshes.
        /// </summary>
        private bool _isFromLandingPage = false;
        private bool _isTaskTabSelected = false;
        /// <summary>
        /// Holds a response object rather than a bool despite its name; it stays null until
        /// assigned.
        /// </summary>
        private ApproverStakeholderEnabilityResponse _isEnableReviewOrApprove = null;
        private string _selectedTaskId = null;
        private List<MarineLookup> _mocStatus = null;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail = null;
        private bool _isVesselConfigEPermitChecked = false;
        private string _linkedWorkOrderComponentId = null;
        private string _linkedWorkOrderSystemAreaId = null;
        private string _linkedWorkOrderId = null;
        private List<string> _linkedWorkOrderIds = null;
        private string _vesselName;
        /// <summary>
        /// Caption for the current vessel. Set only raises PropertyChanged when the new value
        /// differs from the stored one, so assigning the same name twice notifies once.
        /// </summary>
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        private int _openCount = 0;
        /// <summary>
        /// Number of records in the open group; the design-time constructor sets it, ClosedCount
        /// and RejectedCount to 1 each.
        /// </summary>
        public int OpenCount
        {
            get => _openCount;
            set => Set(() => OpenCount, ref _openCount, value);
        }

        private int _closedCount = 0;
        public int ClosedCount
        {
            get => _closedCount;
            set => Set(() => ClosedCount, ref _closedCount, value);
        }

        private int _rejectedCount = 0;
        public int RejectedCount
        {
            get => _rejectedCount;
            set => Set(() => RejectedCount, ref _rejectedCount, value);
        }

        private MOCSideListCollection _mocList;
        /// <summary>
        /// Collection bound as the side list; replacing the whole instance through the setter
        /// raises change notification, while changes inside the collection rely on the collection
        /// type itself.
        /// </summary>
        public MOCSideListCollection MOCList
        {
            get => _mocList; set => Set(() => MOCList, ref _mocList, value);
        }


        private ManagementOfChangeSideViewModel _sideView;

        public ManagementOfChangeSideViewModel SideView
        {
            get => _sideView;
            set => Set(() => SideView, ref _sideView, value);
        }

        private MenuItem _processActions;
        /// <summary>
        /// Menu built by GetProcessActions the first time it is read and cached in _processActions.
        /// The getter rebuilds only while the field is null, so the same menu instance is returned
        /// on every later read.
        /// </summary>
        public MenuItem ProcessActions
        {
            get
            {
                return (_processActions == null) ? _processActions = GetProcessActions() : _processActions;
            }
        }

        private MenuItem _reports;
        /// <summary>
        /// Same read-once caching as ProcessActions, using GetReports.
        /// </summary>
        public MenuItem Reports
        {
            get
            {
                return (_reports == null) ? _reports = GetReports() : _reports;
            }
        }

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        private MenuItem _createMocActions;

        /// <summary>
        /// Cached on first read from GetCreateMocActions; a null result would be rebuilt on the
        /// next read, since the check is on null.
        /// </summary>
        public MenuItem CreateMocActions
        {
            get
            {
                return (_createMocActions == null) ? _createMocActions = GetCreateMocActions() : _createMocActions;
            }
        }
        private MenuItem _initailProcessActions;

        /// <summary>
        /// Cached on first read from GetInitialProcessAction, following the same null-check pattern
        /// as the other menus.
        /// </summary>
        public MenuItem InitailProcessAction
        {
            get
            {
                return (_initailProcessActions == null) ? _initailProcessActions = GetInitialProcessAction() : _initailProcessActions;
            }
        }
        private MenuItem _finalProcessActions;

        /// <summary>
        /// Cached on first read from GetFinalProcessActions.
        /// </summary>
        public MenuItem FinalProcessActions
        {
            get
            {
                return (_finalProcessActions == null) ? _finalProcessActions = GetFinalProcessActions() : _finalProcessActions;
            }
        }

        private MenuItem _otherSection;

        /// <summary>
        /// Cached on first read from GetOtherProcessAction.
        /// </summary>
        public MenuItem OtherSection
        {
            get
            {
                return (_otherSection == null) ? _otherSection = GetOtherProcessAction() : _otherSection;
            }
        }

        private RelayCommand _implementationCommand;

        /// <summary>
        /// Created on first read and cached, so every binding sees one instance. Implementation
        /// runs when invoked, and CanImplementation decides whether the bound control is enabled.
        /// </summary>
        public RelayCommand ImplementationCommand
        {
            get
            {
                return _implementationCommand ?? (_implementationCommand = new RelayCommand(Implementation, CanImplementation));
            }
        }

        private RelayCommand _addMocCommand;

        public RelayCommand AddMocCommand
        {
            get
            {
                // AddMOC runs the command; CanAddMOC gates it. The ?? form creates the command
                // only while the field is null.
                return _addMocCommand ?? (this._addMocCommand = new RelayCommand(AddMOC, CanAddMOC));
            }
        }

        private RelayCommand _copyMocCommand;

        public RelayCommand CopyMocCommand
        {
            get
            {
                // CopyMOC runs the command; CanCopyMOC gates it.
                return _copyMocCommand ?? (this._copyMocCommand = new RelayCommand(CopyMOC, CanCopyMOC));
            }
        }


        private RelayCommand _closeMOCCommand;
        public RelayCommand CloseMOCCommand
        {
            get
            {
                // CloseMOC runs the command; CanCloseMOC gates it.
                return _closeMOCCommand ?? (_closeMOCCommand = new RelayCommand(CloseMOC, CanCloseMOC));
            }
        }


        private RelayCommand _getAllChangeRequests;
        /// <summary>
        /// Unlike the commands above, this getter reads its field without creating anything, so it
        /// yields null until something assigns _getAllChangeRequests.
        /// </summary>
        public RelayCommand GetAllChangeRequests
        {
            get
            {
                return _getAllChangeRequests;
            }
        }

        private RelayCommand _getOpenChangeRequests;
        /// <summary>
        /// Returns _getOpenChangeRequests as it stands; no command is created on read, so it is
        /// null until the field is assigned.
        /// </summary>
        public RelayCommand GetOpenChangeRequests
        {
            get
            {
                return _getOpenChangeRequests;
            }
        }

        private RelayCommand _getClosedChangeRequests;
        /// <summary>
        /// Returns _getClosedChangeRequests as it stands, with no lazy creation.
        /// </summary>
        public RelayCommand GetClosedChangeRequests
        {
            get
            {
                return _getClosedChangeRequests;
            }
        }
        private RelayCommand _getRejectedChangeRequests;
        /// <summary>
        /// Returns _getRejectedChangeRequests as it stands, with no lazy creation.
        /// </summary>
        public RelayCommand GetRejectedChangeRequests
        {
            get
            {
                return _getRejectedChangeRequests;
            }
        }

        private RelayCommand _approvalToProceed;
        public RelayCommand ApprovalToProceed
        {
            get
            {
                // ApproveToProceed runs the command; CanApproveToProceed gates it.
                return _approvalToProceed ?? (_approvalToProceed = new RelayCommand(ApproveToProceed, CanApproveToProceed));
            }
        }

        private RelayCommand _escalateCommand;
        public RelayCommand EscalateCommand
        {
            get
            {
                // Escalate runs the command; CanEscalate gates it.
                return _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate));
            }
        }

        private RelayCommand _createRiskAssessment;
        public RelayCommand CreateRiskAssessment
        {
            get
            {
                // CreateRA runs the command; CanCreateRA gates it.
                return _createRiskAssessment ?? (_createRiskAssessment = new RelayCommand(CreateRA, CanCreateRA));
            }
        }

        private RelayCommand _submitForApprovalCommand;
        public RelayCommand SubmitForApprovalCommand
        {
            get
            {
                // SubmitMOC runs the command; CanSubmitMOC gates it.
                return _submitForApprovalCommand ?? (_submitForApprovalCommand = new RelayCommand(SubmitMOC, CanSubmitMOC));
            }
        }

        private RelayCommand _approveRiskAssessment;
        public RelayCommand ApproveRiskAssessment
        {
            get
            {
                // ApproveRA runs the command; CanApproveRA gates it.
                return _approveRiskAssessment ?? (_approveRiskAssessment = new RelayCommand(ApproveRA, CanApproveRA));
            }
        }

        private RelayCommand _implementChangeCommand;
        public RelayCommand ImplementChangeCommand
        {
            get
            {
                // ImplementChange runs the command; CanImplementChange gates it.
                return _implementChangeCommand ?? (_implementChangeCommand = new RelayCommand(ImplementChange, CanImplementChange));
            }
        }

        private RelayCommand _cancelMOCCommand;
        public RelayCommand CancelMOCCommand
        {
            get
            {
                // Same lazy creation written as a conditional instead of ??; CancelChange runs it
                // and CanCancelChange gates it.
                return (_cancelMOCCommand == null) ? _cancelMOCCommand = new RelayCommand(CancelChange, CanCancelChange) : _cancelMOCCommand;
            }
        }

        private RelayCommand _deleteMOCCommand;
        public RelayCommand DeleteMOCCommand
        {
            get
            {
                // DeleteChange runs the command; CanDeleteChange gates it.
                return (_deleteMOCCommand == null) ? _deleteMOCCommand = new RelayCommand(DeleteChange, CanDeleteChange) : _deleteMOCCommand;
            }
        }

        private RelayCommand _rejectMOCCommand;
        public RelayCommand RejectMOCCommand
        {
            get
            {
                // RejectMOCChange runs the command; CanRejectMOCChange gates it.
                return (_rejectMOCCommand == null) ? _rejectMOCCommand = new RelayCommand(RejectMOCChange, CanRejectMOCChange) : _rejectMOCCommand;
            }
        }



        private RelayCommand _reopenMOCCommand;
        public RelayCommand ReopenMOCCommand
        {
            get
            {
                // ReopenChange runs the command; CanReopenChange gates it.
                return (_reopenMOCCommand == null) ? _reopenMOCCommand = new RelayCommand(ReopenChange, CanReopenChange) : _reopenMOCCommand;
            }
        }

        private RelayCommand _initialReopenMOCCommand;
        public RelayCommand InitialReopenMOCCommand
        {
            get
            {
                // Runs the same ReopenChange action as ReopenMOCCommand but is gated by
                // CanInitialReopenChange, so the two commands can be enabled in different
                // situations while doing the same work.
                return (_initialReopenMOCCommand == null) ? _initialReopenMOCCommand = new RelayCommand(ReopenChange, CanInitialReopenChange) : _initialReopenMOCCommand;
            }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get
            {
                // RefreshPageDetails runs the command; CanRefreshPageDetails gates it.
                return (_refreshCommand == null) ? _refreshCommand = new RelayCommand(RefreshPageDetails, CanRefreshPageDetails) : _refreshCommand;
            }
        }


        private RelayCommand _mocDetailReportCommand;

        public RelayCommand MOCDetailReportCommand
        {
            get
            {
                // MOCDetailReport runs the command; CanMOCDetailReport gates it.
                return (_mocDetailReportCommand == null) ? _mocDetailReportCommand = new RelayCommand(MOCDetailReport, CanMOCDetailReport) : _mocDetailReportCommand;
            }
        }

        private RelayCommand _postponeWorkOrderCommand;
        public RelayCommand PostponeWorkOrderCommand
        {
            get
            {
                // PostponeWorkOrder runs the command; CanPostponeWorkOrder gates it.
                return (_postponeWorkOrderCommand == null) ? _postponeWorkOrderCommand = new RelayCommand(PostponeWorkOrder, CanPostponeWorkOrder) : _postponeWorkOrderCommand;
            }
        }

        private RelayCommand _editMOCCommand;
        public RelayCommand EditMOCCommand
        {
            get
            {
                // EditMOC runs the command; CanEditMOC gates it.
                return (_editMOCCommand == null) ? _editMOCCommand = new RelayCommand(EditMOC, CanEditMOC) : _editMOCCommand;
            }
        }

        private RelayCommand _sendToOfficeCommand;
        public RelayCommand SendToOfficeCommand
        {
            get
            {
                // SendToOffice runs the command; CanSendToOffice gates it.
                return (_sendToOfficeCommand == null) ? _sendToOfficeCommand = new RelayCommand(SendToOffice, CanSendToOffice) : _sendToOfficeCommand;
            }
        }



        private RelayCommand _approveChangeCommand;
        public RelayCommand ApproveChangeCommand
        {
            get
            {
                // ApproveChange runs the command; CanApproveChange gates it.
                return (_approveChangeCommand == null) ? _approveChangeCommand = new RelayCommand(ApproveChange, CanApproveChange) : _approveChangeCommand;
            }
        }


        private RelayCommand _rejectChangeCommand;
        public RelayCommand RejectChangeCommand
        {
            get
            {
                // RejectChange runs the command; CanRejectChange gates it.
                return (_rejectChangeCommand == null) ? _rejectChangeCommand = new RelayCommand(RejectChange, CanRejectChange) : _rejectChangeCommand;
            }
        }

        private RelayCommand _rejectFinalChangeCommand;
        public RelayCommand RejectFinalChangeCommand
        {
            get
            {
                // RejectFinalChange runs the command; CanRejectFinalChange gates it.
                return (_rejectFinalChangeCommand == null) ? _rejectFinalChangeCommand = new RelayCommand(RejectFinalChange, CanRejectFinalChange) : _rejectFinalChangeCommand;
            }
        }

        private RelayCommand _completeImplementationCommand;
        public RelayCommand CompleteImplementationCommand
        {
            get
            {
                // CompleteImplementation runs the command; CanCompleteImplementation gates it.
                return (_completeImplementationCommand == null) ? _completeImplementationCommand = new RelayCommand(CompleteImplementation, CanCompleteImplementation) : _completeImplementationCommand;
            }
        }

        private RelayCommand _finalReviewCommand;
        public RelayCommand FinalReviewCommand
        {
            get
            {
                // FinalReview runs the command; CanFinalReview gates it.
                return (_finalReviewCommand == null) ? _finalReviewCommand = new RelayCommand(FinalReview, CanFinalReview) : _finalReviewCommand;
            }
        }

        private RelayCommand _clearFilterCommand;
        public RelayCommand ClearFilterCommand
        {
            get
            {
                // Created without a can-execute delegate, so the MvvmLight RelayCommand reports it
                // as always enabled and ResetFilter runs on every invocation.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand(ResetFilter));
            }
        }
        /// <summary>
        /// Runtime constructor: passes the navigation context and a fixed title to the side-list
        /// base, then subscribes to the default messenger with this instance as recipient.
        /// </summary>
        public ManagementOfChangeStartItemsViewModel(INavigationContext context) : base(context, "Management Of Change Detail")
        {
            // Messages of the given type sent with a matching token reach the handler. A response
            // view model under "NewRequestChange" goes to NewChangeAdded, and string ids under the
            // two id tokens go to OnNewMocCreated and OnModIdStatusUpdated.
            Messenger.Default.Register<ManagementOfChangeDetailResponseViewModel>(this, "NewRequestChange", NewChangeAdded);
            Messenger.Default.Register<string>(this, "ModIdCreated", OnNewMocCreated);
            Messenger.Default.Register<string>(this, "ModIdStatusUpdated", OnModIdStatusUpdated);
        }

        /// <summary>
        /// Parameterless constructor for the designer, built on a design navigation context; it
        /// subscribes to no messages.
        /// </summary>
        public ManagementOfChangeStartItemsViewModel() : base(NavigationContext.DesignContext(), "Management Of Change Detail")
        {
            // Sample rows are added only in design mode, so constructing this way at run time
            // leaves the list empty and every count at 0.
            if (IsInDesignMode)
            {
                // Status is stored as the enum's description text via EnumsHelper, the same string
                // form the list shows for real records.
                this.Add(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { Originator = "V", ReferenceNumber = 121, ObjectOfChange = "To fix a pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.", Status = EnumsHelper.GetDescription(MOCStatus.Open), ProposedStartDate = DateTime.Now, EstimatedStartDate = DateTime.Now.AddDays(5) }, NavigationContext));
                this.Add(new ManagementOfChangeDetailResponseViewModel(new ManagementOfChangeDetailResponse { Originator = "V", ReferenceNumber = 122, ObjectOfChange = "Introduction of ECDIS for purpose of navigation", Status = EnumsHelper.GetDescription(MOCStatus.Implementation), ProposedStartDate = DateTime.Now, EstimatedStartDate = DateTime.Now.AddDays(15) }, NavigationContext));
                OpenCount = 1;
                ClosedCount = 1;
                RejectedCount = 1;

            }

        }
        /// <summary>
        /// async void, so callers cannot await it and an exception after the await does not return
        /// to the caller. The vessel fields are set before the await, while filter setup and
        /// command re-evaluation finish later.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            _parameter = (parameter as ManagementOfChangeStartParameter);
            if (_parameter != null && _parameter.SelectedVessel != null)
            {
                _startParameter = _parameter.SelectedVessel;
                VesselName = _startParameter.DisplayText;
                _vesselId = _startParameter.Identifier;
                // When a record is already selected and has its own vessel, that vessel's name
                // replaces the start parameter's caption; VesselName is therefore assigned twice
                // in that case, but _vesselId still comes from the start parameter.
                if (SelectedItem != null && SelectedItem.SelectedVessel != null)
                {
                    VesselName = SelectedItem.SelectedVessel.DisplayText;
                }
                // Null and empty lists are both treated as not coming from the landing page; only
                // a list with at least one status id sets the flag.
                if (_parameter.MocStatusIds != null && _parameter.MocStatusIds.Any())
                {
                    _isFromLandingPage = true;
                }
            }
            // Called even when the parameter was absent or of another type, so InitialiseFilters
            // receives null in that case.
            await InitialiseFilters(_parameter);
            // Runs after filters are ready, so each command's can-execute check is re-evaluated
            // against the new vessel and filter state.
            this.RaiseCommandChanges();


        }
        /// <summary>
        /// Adds nothing beyond the base initialisation; vessel and filter setup happen in Refresh.
        /// </summary>
        public override void Initialise()
        {
            base.Initialise();
        }

    }
}
