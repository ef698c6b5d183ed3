/*
 * Shows one management-of-change record as a detail view with three parts: a vessel header with
 * the next position, a maximum residual risk badge, and a set of tabs that are shown or hidden by
 * the record's status. Refresh takes the detail response and copies its action rights and vessel.
 * It also wires navigation callbacks on that response back into this view model, then sets tab
 * visibility and selection. Setting the vessel starts loading the vessel header and the vessel
 * position at the same time. Tab selection can also be driven by Messenger messages, which the
 * constructor registers and Cleanup unregisters. Review and escalate commands hand the record's
 * ModId and this view's ID to module navigation.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.ChangeDetails;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.EscalationAndApproval;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Logs;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class ManagementOfChangeStartItemViewModel : DetailViewModel<ManagementOfChangeDetailResponseViewModel>
    {
      
        /// <summary>
        /// Holds the response last passed to Refresh; the commands, callbacks and RefreshTaskTab
        /// all read it, so it is null until a valid Refresh has happened.
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _detailParameter;
        public ManagementOfChangeDetailResponseViewModel DetailParameter
        {
            get => _detailParameter;
            set
            {
                // Set raises property change only when the reference differs; the empty block
                // means a change triggers nothing further here.
                if (Set(() => DetailParameter, ref _detailParameter, value))
                {
                }

            }
        }

        /// <summary>
        /// Copied from DetailParameter in Refresh and checked by CanReview; it stays null until the
        /// first valid Refresh.
        /// </summary>
        private List<string> _availableActionRights;
        /// <summary>
        /// Tab view models are kept in fields so Refresh and the navigation handlers can change
        /// their visibility and selection directly; in design mode InitialiseItems does not create
        /// them, so they remain null.
        /// </summary>
        private TaskDetailsTabViewModel _taskDetails;
        private SummaryTabViewModel _summary;
        private BrowseChangeDetailsTabViewModel _changeDetails;
        private RiskAssessmentTabViewModel _riskAssessment;
        private BrowseImplementationTabViewModel _implementation;
        private AttachmentTabViewModel _attachment;
        private LogsTabViewModel _logs;
        private BrowseEscalationAndApprovalTabViewModel _escalationApprovalTab;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private VesselPostionViewModel _vesselNextPosition;
        private UserMenuItem _selectedVessel;
        private TabCollectionViewModel _tabCollection;
        private ManagementOfChangeResidualRiskViewModel _maxRisk;
        private SpecialisedObservableCollection<MocStatusDetailViewModel> _statusTrackerDetail;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get => _vesselNextPosition;
            set => Set(() => VesselNextPosition, ref _vesselNextPosition, value);
        }

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // A header load starts only when the vessel actually changes and the new value is
                // not null; the setter returns without waiting for the load to finish.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    if (value != null)
                    {
                         GetVesselHeaderDetail(SelectedVessel);
                    }
                }
            }
        }

        public TabCollectionViewModel tabCollection
        {
            get => _tabCollection;
            set => Set(() => tabCollection, ref _tabCollection, value);
        }

        public ManagementOfChangeResidualRiskViewModel MaxRisk
        {
            get => _maxRisk;
            set => Set(() => MaxRisk, ref _maxRisk, value);
        }

        public SpecialisedObservableCollection<MocStatusDetailViewModel> StatusTrackerDetail
        {
            get => _statusTrackerDetail;
            set => Set(() => StatusTrackerDetail, ref _statusTrackerDetail, value);
        }

        private RelayCommand _escalateCommand;
        /// <summary>
        /// Built on first access and reused afterwards; RaiseCommandChanges makes the UI re-query
        /// CanEscalate.
        /// </summary>
        public RelayCommand EscalateCommand => _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate));

        private RelayCommand _reviewCommand;
        /// <summary>
        /// Enabled only while CanReview holds; Refresh calls RaiseCommandChanges so the state
        /// follows each new record.
        /// </summary>
        public RelayCommand ReviewCommand => _reviewCommand ?? (_reviewCommand = new RelayCommand(Review, CanReview));

        public ManagementOfChangeStartItemViewModel(INavigationContext context) : base(context)
        {
            // A true "RANotAdequate" message selects Summary and false selects the risk assessment
            // tab; the third token is prefixed with this.ID so only messages meant for this
            // instance reach NavigateToInvolvement.
            Messenger.Default.Register<bool>(this, "RANotAdequate", SelectRATab);
            Messenger.Default.Register<bool>(this, "SelectTaskDetailTab", SelectTaskDetail);
            Messenger.Default.Register<string>(this, this.ID + "Navigate Involvement", NavigateToInvolvement);
        }

        /// <summary>
        /// Used by the designer: it builds the items and refreshes with a sample draft record so
        /// the view shows populated content.
        /// </summary>
        public ManagementOfChangeStartItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Initialise();  
                Refresh(new ManagementOfChangeDetailResponseViewModel(new Contracts.Custom.ManagementOfChange.ManagementOfChangeDetailResponse() { Originator = "V", ReferenceNumber = 121, ObjectOfChange = "To fix a pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.", Status = DataServices.Shared.Enumerations.EnumsHelper.GetDescription<DataServices.Shared.Enumerations.Vessel.MOCStatus>(DataServices.Shared.Enumerations.Vessel.MOCStatus.Draft), ProposedStartDate = DateTime.Now, EstimatedStartDate = DateTime.Now.AddDays(5), RiskFactorDescription = "3. High Risk" }, NavigationContext)); 
            }
        }
        /// <summary>
        /// Tab order is Summary, Change details, Task details, Risk assessment, Escalation and
        /// approval, Implementation, Attachments and Logs; four of them start hidden until Refresh
        /// checks the status.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, true, new SummaryTabViewModel());
            }
            else
            {
              

                _summary = new SummaryTabViewModel(NavigationContext);
                _taskDetails = new TaskDetailsTabViewModel(NavigationContext) {IsVisible = false };
                _changeDetails = new BrowseChangeDetailsTabViewModel(NavigationContext);
                _riskAssessment = new RiskAssessmentTabViewModel(NavigationContext) { IsVisible = false };
                _escalationApprovalTab = new BrowseEscalationAndApprovalTabViewModel(NavigationContext) { IsVisible = false };
                // The implementation tab gets this.ID and NavigateToInvolvement so it can switch
                // this view to the Task or Stakeholder area.
                _implementation = new BrowseImplementationTabViewModel(NavigationContext, this.ID) { IsVisible = false, CloseAndNavigateToInvolvement = NavigateToInvolvement };
                _attachment = new AttachmentTabViewModel(NavigationContext);
                

                _logs = new LogsTabViewModel(NavigationContext);

              
                // Any earlier item collection is cleaned up before it is replaced, so the old tabs
                // do not linger alongside the new ones.
                Items?.Cleanup();
                tabCollection = new TabCollectionViewModel(NavigationContext, true, _summary, _changeDetails, _taskDetails);
                tabCollection.Add(_riskAssessment);
                tabCollection.Add(_escalationApprovalTab);
                tabCollection.Add(_implementation);
                tabCollection.Add(_attachment);
                tabCollection.Add(_logs);
                return tabCollection;

            }



        }

        /// <summary>
        /// If the parameter is not a ManagementOfChangeDetailResponseViewModel, DetailParameter
        /// becomes null and only the command states are re-evaluated before the base Refresh runs.
        /// </summary>
        public override async void Refresh(object parameter)
        {

            if (parameter != null)
            {
                DetailParameter = parameter as ManagementOfChangeDetailResponseViewModel;
                if (DetailParameter != null)
                {
                    _availableActionRights = DetailParameter.AvailableActionRights;
                    SelectedVessel = DetailParameter.SelectedVessel;
                    // These callbacks let other views that hold the response switch or reload tabs
                    // here; RefreshTaskTab reloads the task tab with this same DetailParameter.
                    DetailParameter.CloseAndNavigateToInvolvement = NavigateToInvolvement;
                    DetailParameter.CloseAndNavigateToTaskTab = NavigateToTaskTab;
                    DetailParameter.RefreshTaskTab = RefreshTaskTab;

                    if (_taskDetails !=null)
                    {
                        _taskDetails.IsVesselConfigEPermitChecked = DetailParameter.IsVesselConfigEPermitChecked;
                    }
                    if (_summary != null)
                    {
                        _summary.IsVesselConfigEPermitChecked = DetailParameter.IsVesselConfigEPermitChecked;
                    }

                    // Items is null when the tabs have not been built, and then the tab fields are
                    // not touched.
                    if (Items != null)
                    {
                        // Every status-dependent tab is reset to hidden first, so a record with a
                        // lower status does not keep tabs shown for an earlier record.
                        _implementation.IsVisible = false;
                        _escalationApprovalTab.IsVisible = false;
                        _taskDetails.IsVisible = false;
                        _riskAssessment.IsVisible = false;

                        // This relies on the order of MOCStatus values, and Draft2 is excluded
                        // from both checks by name. For example, Approved shows Implementation
                        // plus the three review tabs, InReview shows only the three review tabs,
                        // and Draft shows none of them.
                        if (DetailParameter.MocStatusEnum >= MOCStatus.Approved && DetailParameter.MocStatusEnum != MOCStatus.Draft2)
                        {
                            _implementation.IsVisible = true;
                        }
                        if (DetailParameter.MocStatusEnum >= MOCStatus.InReview && DetailParameter.MocStatusEnum != MOCStatus.Draft2)
                        {
                            _escalationApprovalTab.IsVisible = true;
                            _taskDetails.IsVisible = true;
                            _riskAssessment.IsVisible = true;
                        }
                        // This is a one-shot request: the flag is cleared after use so a later
                        // Refresh with the same object does not select the task tab again; the
                        // selected task id is passed on to that tab.
                        if (DetailParameter.IsMOCTaskTabSelected)
                        {

                            _taskDetails.IsSelected = true;
                            DetailParameter.IsMOCTaskTabSelected = false;
                            _taskDetails.SelectedTaskId = DetailParameter.SelectedTaskId;
                        }
                        if (DetailParameter.IsSelectRATab)
                        {
                            _riskAssessment.IsSelected = true;

                        }
                    }
                    // Rebuilt on every valid Refresh from the response's risk factor, description
                    // and colour.
                    MaxRisk = new ManagementOfChangeResidualRiskViewModel()
                    {
                        RiskFactor = DetailParameter.RiskFactor,
                        RiskDescription = DetailParameter.RiskFactorDescription,
                        RiskFactorColor = DetailParameter.RiskColor
                    };
                }
                // Separate from the IsMOCTaskTabSelected branch: this flag is not cleared, and it
                // is also applied when the tabs exist but Items is null.
                if (_taskDetails != null && DetailParameter != null && DetailParameter.IsSelectTaskTab)
                {
                    _taskDetails.IsSelected = DetailParameter.IsSelectTaskTab;
                }




            }



            // Runs on every call, valid or not, so Review becomes disabled when DetailParameter is
            // null.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// "Task" selects the task tab, and "Stakeholder" selects Summary and its stakeholder
        /// section; the match is case-sensitive and any other value does nothing.
        /// </summary>
        private void NavigateToInvolvement(string referenceType)
        {
            if (referenceType == "Task")
            {
                if (_taskDetails != null)
                {
                    _taskDetails.IsSelected = true;
                }
            }
            else if (referenceType == "Stakeholder")
            {
                if (_summary != null)
                {
                    _summary.IsSelected = true;
                    _summary.SelectStakeholderSection();
                }
            }
        }

        private void NavigateToTaskTab()
        {
            if (_taskDetails != null)
            {
                _taskDetails.IsSelected = true;
            }
        }

        private void RefreshTaskTab()
        {
            if(_taskDetails != null)
            {
                _taskDetails.Refresh(DetailParameter);
            }
        }

        /// <summary>
        /// For example, with status Submitted, a non-blank primary role id and rights that include
        /// the key for InReview, the result is true; if the rights are null or lack that key, the
        /// result is false.
        /// </summary>
        private bool CanReview()
        {
            return DetailParameter != null && DetailParameter.MocStatusEnum == MOCStatus.Submitted
                    && DetailParameter.LoginUserDetail != null
                    && DetailParameter.LoginUserDetail.PrimaryRole != null
                    && !string.IsNullOrWhiteSpace(DetailParameter.LoginUserDetail.PrimaryRole.RoleId)
                    && _availableActionRights != null
                    && _availableActionRights.Any(x => x == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.InReview));

        }

        /// <summary>
        /// Passes the record's ModId, the vessel, the user's primary role id (null if missing) and
        /// this view's ID as the parent.
        /// </summary>
        private void Review()
        {
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationReview(NavigationContext,

               new Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter()
               {
                   ModId = this.DetailParameter.ModId,
                   SelectedVessel = this.SelectedVessel,
                   RoleId = this.DetailParameter.LoginUserDetail?.PrimaryRole?.RoleId,
                   ParentId = this.ID
               });
        }

        private void RaiseCommandChanges()
        {
            EscalateCommand?.RaiseCanExecuteChanged();


            ReviewCommand?.RaiseCanExecuteChanged();

        }

        private bool CanEscalate()
        {
            return true;
        }
        /// <summary>
        /// Unlike Review, this passes IsViewMode = true and no role id.
        /// </summary>
        private void Escalate()
        {
                VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationEscalate(NavigationContext,
                new Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter()
                {
                   ModId = this.DetailParameter.ModId,
                   SelectedVessel = this.SelectedVessel,
                   IsViewMode = true,
                   ParentId = this.ID
               });
        }
        /// <summary>
        /// Tabs are matched by their runtime type name, so renaming these classes stops the
        /// selection without any error. False selects risk assessment and true selects Summary.
        /// </summary>
        private void SelectRATab(bool obj)
        {
            if (obj == false)
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "RiskAssessmentTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
            else
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "SummaryTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// The sense is the reverse of SelectRATab: true selects the task tab and false selects
        /// Summary.
        /// </summary>
        private void SelectTaskDetail(bool obj)
        {
            if (obj == true)
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "TaskDetailsTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
            else
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "SummaryTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
        }
        /// <summary>
        /// The previous position view model is cleaned up first. If cancelled, nextPosition stays
        /// null and a fallback view model is built from the vessel's identifier and display text.
        /// Otherwise the position with the earliest DateOfArrival is used.
        /// </summary>
        private async System.Threading.Tasks.Task GetVesselPosition(System.Threading.CancellationToken cancelToken)
        {     
            DataServices.Shared.Contracts.Vessel.VesselPosition nextPosition = null;

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            try
            {
                if (this.SelectedVessel != null && !string.IsNullOrWhiteSpace(this.SelectedVessel.Identifier))
                {
                    nextPosition = (await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new[] { this.SelectedVessel.Identifier }, cancelToken)).OrderBy(x => x.DateOfArrival).FirstOrDefault();
                }
            }
            catch (OperationCanceledException) { }
            VesselNextPosition = nextPosition != null ? new VesselPostionViewModel(nextPosition, NavigationContext) : new VesselPostionViewModel(NavigationContext, this.SelectedVessel.Identifier, this.SelectedVessel.DisplayText);
        }

        /// <summary>
        /// Both loads share one cancellation token from CreateCurrentCancelationToken and run at
        /// the same time.
        /// </summary>
        private async System.Threading.Tasks.Task GetVesselHeaderDetail(UserMenuItem SelectedVessel)
        {
            var cancelToken = CreateCurrentCancelationToken();

            await System.Threading.Tasks.Task.WhenAll(GetVesselPosition(cancelToken), GetVesselDetail(SelectedVessel));
        }

        /// <summary>
        /// The existing header view model is reused and only its VesselId changes; the busy
        /// indicator is raised around the detail refresh.
        /// </summary>
        private async System.Threading.Tasks.Task GetVesselDetail(UserMenuItem SelectedVessel)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID); ;
            }
            VesselHeaderDetail.VesselId = SelectedVessel?.Identifier;

            AddIsBusy();
            await System.Threading.Tasks.Task.WhenAll(VesselHeaderDetail.RefreshDetail());
            RemoveIsBusy();
        }

        private RelayCommand _reopenCommentDetailsCommand;

        public RelayCommand ReopenCommentDetailsCommand => _reopenCommentDetailsCommand ?? (_reopenCommentDetailsCommand = new RelayCommand(ReopenCommentDetails));

        /// <summary>
        /// Rejected takes precedence over reopened; if neither applies, the dialog gets a null
        /// comment and the status Undefined.
        /// </summary>
        private void ReopenCommentDetails()
        {
            if (_detailParameter != null)
            {
                var navigationParam = new Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter
                {
                    VesselId = DetailParameter.VesselId,
                    Comment = DetailParameter.IsMOCRejected ? DetailParameter.RejectedComment :
                              DetailParameter.IsMOCReopen ? DetailParameter.ReopenComment : null,
                    Status = DetailParameter.IsMOCRejected ? MOCStatus.Rejected :
                             DetailParameter.IsMOCReopen ? MOCStatus.Reopened : MOCStatus.Undefined

                };
                VMService.ModuleNavigationService.ManagementOfChange.NavigateMOCCommentDetailsDialogView(NavigationContext, navigationParam);
            }

        }

        /// <summary>
        /// Cleanup of TaskDetails Tabs
        /// </summary>
        private void CleanupTaskDetailsTabs()
        {
            _taskDetails?.Cleanup();
        }
        /// <summary>
        /// Unregisters the same three Messenger tokens used in the constructor. Each child is
        /// null-checked, cleaned up and then nulled, so a second Cleanup call skips those already
        /// released. The tab collection is cleaned before the individual tabs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RANotAdequate", SelectRATab);
            Messenger.Default.Unregister<bool>(this, "SelectTaskDetailTab", SelectTaskDetail);
            Messenger.Default.Unregister<string>(this, this.ID + "Navigate Involvement", NavigateToInvolvement);

            //Cleanup VM which will be created on MOC enter
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            //Cleanup tabs
            if (tabCollection != null)
            {
                tabCollection.Cleanup();
                tabCollection = null;
            }
            if (_summary != null)
            {
                _summary.Cleanup();
                _summary = null;
            }
            if (_changeDetails != null)
            {
                _changeDetails.Cleanup();
                _changeDetails = null;
            }
            if (_taskDetails != null)
            {
                _taskDetails.Cleanup();
                _taskDetails = null;
            }
            if (_riskAssessment != null)
            {
                _riskAssessment.Cleanup();
                _riskAssessment = null;
            }
            if (_implementation != null)
            {
                _implementation.Cleanup();
                _implementation = null;
            }
            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }
            if (MaxRisk != null)
            {
                MaxRisk.Cleanup();
                MaxRisk = null;
            }
            if (StatusTrackerDetail != null)
            {
                StatusTrackerDetail.Cleanup();
                StatusTrackerDetail = null;
            }
            if (_escalationApprovalTab != null)
            {
                _escalationApprovalTab.Cleanup();
                _escalationApprovalTab = null;
            }
            // Drops the lazily built command, so the next access creates a new one.
            _reopenCommentDetailsCommand = null;
            base.Cleanup();
        }
    }
}
