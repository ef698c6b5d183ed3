/*
 * Backs the detail screen for one management-of-change record. InitialiseItems builds the tab set
 * once and keeps each tab in a field. Each Refresh stores the incoming detail response, shows or
 * hides tabs by the record's numeric status and rebuilds the max-risk summary. Outside vessel
 * view, Refresh also loads the vessel's sentinel value before re-evaluating the Escalate and
 * Review commands. Two messenger tokens registered in the constructor let other views switch the
 * selected tab, and Cleanup unregisters them and releases the child view models.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ChangeDetails;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Summary;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Attachment;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Logs;
using PropertyChanged;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EscalationAndApproval;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// View model for the Browse MOC Item.
    /// </summary>
    public class OfficeManagementOfChangeStartItemViewModel : DetailViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Copied from the detail parameter on every Refresh. CanReview searches it for the
        /// Reviewed status key, so a null or empty list keeps Review disabled.
        /// </summary>
        private List<string> _availableActionRights;
        /// <summary>
        /// The tab view models are kept as fields so Refresh can change IsVisible and IsSelected
        /// directly instead of searching Items. Cleanup calls Cleanup on each one and sets it to
        /// null.
        /// </summary>
        private OfficeTaskDetailsTabViewModel _taskDetails;
        private OfficeSummaryTabViewModel _summary;
        private BrowseOfficeChangeDetailsTabViewModel _changeDetails;
        private OfficeRiskAssessmentTabViewModel _riskAssessment;
        private BrowseOfficeImplementationTabViewModel _implementation;
        private OfficeAttachmentTabViewModel _attachment;
        private OfficeLogsTabViewModel _logs;
        private BrowseOfficeEscalationAndApprovalTabViewModel _escalationApprovalTab;
        /// <summary>
        /// The record currently shown. It stays null until Refresh receives an
        /// OfficeManagementOfChangeDetailResponseViewModel, and both command predicates and both
        /// command bodies read it.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _detailParameter;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private VesselPostionViewModel _vesselNextPosition;
        /// <summary>
        /// Taken from the detail parameter in Refresh. Its Identifier keys the sentinel lookup, the
        /// position and header fetches, and vessel navigation.
        /// </summary>
        private UserMenuItem _selectedVessel;
        private TabCollectionViewModel _tabCollection;
        /// <summary>
        /// Rebuilt as a new object on every Refresh from the record's risk factor, description and
        /// colour.
        /// </summary>
        private OfficeManagementOfChangeResidualRiskViewModel _maxRisk;
        private SpecialisedObservableCollection<OfficeMocStatusDetailViewModel> _statusTrackerDetail;
        private VesselSentinelValueViewModel _vesselSentinelValue;

        #region Properties
        public OfficeManagementOfChangeDetailResponseViewModel DetailParameter
        {
            get { return _detailParameter; }
            // Set raises PropertyChanged only when the stored reference changes. The returned flag
            // is not acted on here.
            set { if (Set(() => DetailParameter, ref _detailParameter, value)) { } }
        }
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set { Set(() => VesselNextPosition, ref _vesselNextPosition, value); }
        }
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { if (Set(() => SelectedVessel, ref _selectedVessel, value)) { } }
        }
        /// <summary>
        /// Holds the same instance that InitialiseItems returns as the child collection, so Cleanup
        /// can reach it through this property.
        /// </summary>
        public TabCollectionViewModel tabCollection
        {
            get { return _tabCollection; }
            set { Set(() => tabCollection, ref _tabCollection, value); }
        }
        public OfficeManagementOfChangeResidualRiskViewModel MaxRisk
        {
            get { return _maxRisk; }
            set { Set(() => MaxRisk, ref _maxRisk, value); }
        }
      
        public SpecialisedObservableCollection<OfficeMocStatusDetailViewModel> StatusTrackerDetail
        {
            get { return _statusTrackerDetail; }
            set { Set(() => StatusTrackerDetail, ref _statusTrackerDetail, value); }
        }
        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }

        /// <summary>
        /// DoNotNotify keeps the PropertyChanged weaver from adding change notification for this
        /// backing field. The command is created lazily on the first read of EscalateCommand.
        /// </summary>
        [DoNotNotify]
        private RelayCommand _escalateCommand;

        #region EscallateCommand
        /// <summary>
        /// Gets the escalate command.
        /// </summary>
        public RelayCommand EscalateCommand
        {
            get
            {
                // Created once and reused. CanEscalate is asked again each time
                // RaiseCommandChanges raises CanExecuteChanged.
                return _escalateCommand ?? (_escalateCommand = new RelayCommand(Escalate, CanEscalate));
            }
        }
        #endregion

        [DoNotNotify]
        private RelayCommand _reviewCommand;

        #region ReviewCommand
        /// <summary>
        /// Gets the review command.
        /// </summary>
        public RelayCommand ReviewCommand
        {
            get
            {
                // Same lazy pattern as EscalateCommand. CanReview is re-evaluated at the end of
                // every Refresh.
                return _reviewCommand ?? (_reviewCommand = new RelayCommand(Review, CanReview));
            }
        }
        #endregion

        [DoNotNotify]
        private RelayCommand _navigateVesselCommand;

        #region NavigateVesselCommand
        /// <summary>
        /// Gets the NavigateVessel command.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // There is no can-execute predicate, so the command is always enabled.
                // NavigateVessel does nothing when no usable vessel identifier is present.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion

        [DoNotNotify]
        private RelayCommand _reopenCommentDetailsCommand;

        #region ReopenCommentDetailsCommand
        /// <summary>
        /// Gets the ReopenCommentDetails command.
        /// </summary>
        public RelayCommand ReopenCommentDetailsCommand
        {
            get
            {
                // Cleanup nulls this backing field, so a later read of the property would build a
                // fresh command.
                return _reopenCommentDetailsCommand ?? (_reopenCommentDetailsCommand = new RelayCommand(ReopenCommentDetails));
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Initialises a new instance of the <see cref="OfficeManagementOfChangeStartItemViewModel" /> class when the browse view launches.
        /// </summary>
        /// <param name="context">The context.</param>
        public OfficeManagementOfChangeStartItemViewModel(INavigationContext context)
            : base(context)
        {
            // A true message selects the summary tab and a false message selects the risk
            // assessment tab. Cleanup removes this registration using the same token and handler.
            Messenger.Default.Register<bool>(this, "RANotAdequate", SelectRATab);
            // The meaning is the reverse of the token above: true selects task details and false
            // selects the summary tab.
            Messenger.Default.Register<bool>(this, "SelectTaskDetailTab", SelectTaskDetail);
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="OfficeManagementOfChangeStartItemViewModel" /> class.
        /// </summary>
        public OfficeManagementOfChangeStartItemViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The parameterless constructor fills sample data only under the designer. At runtime
            // it leaves all state unset and registers no messenger handlers.
            if (IsInDesignMode)
            {
                Initialise();
                VesselHeaderDetail = new VesselPreviewViewModel(new VesselPreview()
                {
                    Id = "MASS00008349",
                    Name = "FOUR EMERALD",
                    Imo = "9416458",
                    Type = "Bulk Carrier"
                }, NavigationContext);
                
                // The sample record goes through the same Refresh path as runtime data, so the
                // design surface shows the same tab visibility and max-risk logic.
                Refresh(new OfficeManagementOfChangeDetailResponseViewModel(new OfficeManagementOfChangeDetailResponse()
                {
                    Originator = "V",
                    ReferenceNumber = 121,
                    ObjectOfChange = "To fix a pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                    Status = MOCStatus.Draft.GetDescription(),
                    ProposedStartDate = DateTime.Now,
                    EstimatedStartDate = DateTime.Now.AddDays(5),
                    RiskFactorDescription = "3. High Risk"
                }, NavigationContext));
            }
        }

        /// <summary>
        /// Initialises the items which forms the child view model of this list.
        /// </summary>
        /// <returns>
        /// A navigable child collection that forms the child items of this section.
        /// </returns>
        protected override INavigationChildCollection InitialiseItems()
        {
            // The designer gets a single summary tab built with its parameterless constructor, and
            // none of the tab fields are assigned.
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext, true, new TabItemViewModel[]
                 {
                        new OfficeSummaryTabViewModel()
                 });
            }
            else
            {
                _summary = new OfficeSummaryTabViewModel(NavigationContext);
                // Hidden until Refresh sees a status value of at least 5.
                _taskDetails = new OfficeTaskDetailsTabViewModel(NavigationContext) { IsVisible = false };    /*Visible false initially*/
                _changeDetails = new BrowseOfficeChangeDetailsTabViewModel(NavigationContext);
                _riskAssessment = new OfficeRiskAssessmentTabViewModel(NavigationContext) { IsVisible = false};   /*Visible false initially*/
                _escalationApprovalTab = new BrowseOfficeEscalationAndApprovalTabViewModel(NavigationContext) { IsVisible = false };
                // Hidden until Refresh sees a status value of at least 13.
                _implementation = new BrowseOfficeImplementationTabViewModel(NavigationContext) { IsVisible = false};    /*Visible false initially*/
                _attachment = new OfficeAttachmentTabViewModel(NavigationContext);
                _logs = new OfficeLogsTabViewModel(NavigationContext);
                // Any existing child collection is cleaned up before new tab instances replace it.
                if (Items != null)
                {
                    Items.Cleanup();
                }

                // The constructor arguments followed by the Add calls set the order of Items,
                // which SelectRATab and SelectTaskDetail walk when choosing a tab.
                tabCollection = new TabCollectionViewModel(NavigationContext,
                     true,
                     _summary,
                    _changeDetails,
                     _taskDetails
                     );

                tabCollection.Add(_riskAssessment);
                tabCollection.Add(_escalationApprovalTab);
                tabCollection.Add(_implementation);
                tabCollection.Add(_attachment);
                tabCollection.Add(_logs);

                // The same instance is stored in tabCollection and returned as the child
                // collection, so Items and tabCollection refer to one object.
                return tabCollection;
            }
        }

        /// <summary>
        /// Refresh of view model
        /// </summary>
        /// <param name="parameter">Refresh parameter e.g. ListItemViewModel (for list), DTO (for detail)</param>
        public async override void Refresh(object parameter)
        {
            // A null parameter skips every state update, but commands are still re-evaluated and
            // the call is still passed to the base.
            if (parameter != null)
            {
                // The as cast yields null for any other type. DetailParameter then becomes null,
                // both commands turn off, and tab visibility keeps its previous values.
                DetailParameter = parameter as OfficeManagementOfChangeDetailResponseViewModel;
                if (DetailParameter != null)
                {
                    _availableActionRights = DetailParameter.AvailableActionRights;
                   
                    SelectedVessel = DetailParameter.SelectedVessel;
                    // A non-null Items means InitialiseItems has run and the tab fields used below
                    // have been created.
                    if (Items != null)
                    {
                        // All four conditional tabs are hidden first, so a record with a lower
                        // status does not keep the visibility left by a previously shown record.
                        _implementation.IsVisible = false;
                        _escalationApprovalTab.IsVisible = false;
                        _taskDetails.IsVisible = false;
                        _riskAssessment.IsVisible = false;
                        // Both checks run independently and 13 is greater than 5. A status value
                        // of 3 leaves all four tabs hidden; 7 shows escalation, task details and
                        // risk assessment but not implementation; 13 or more shows all four.
                        if ((int)DetailParameter.MocStatusEnum >= 13)
                        {
                            _implementation.IsVisible = true;
                        }
                        if ((int)DetailParameter.MocStatusEnum >= 5)
                        {
                            _escalationApprovalTab.IsVisible = true;
                            _taskDetails.IsVisible = true;
                            _riskAssessment.IsVisible = true;
                        }

                        //Refresh MOCtask tab
                        if (DetailParameter.IsMOCTaskTabSelected)
                        {
                            // The task tab is selected and told which task to focus. The flag on
                            // the parameter is cleared so a later Refresh with the same object
                            // does not select it again.
                            _taskDetails.IsSelected = true;
                            DetailParameter.IsMOCTaskTabSelected = false;
                            _taskDetails.SelectedTaskId = DetailParameter.SelectedTaskId;
                        }
                    }

                    // Built after the tab updates and only when the parameter had the expected
                    // type.
                    MaxRisk = new OfficeManagementOfChangeResidualRiskViewModel()
                    {
                        RiskFactor = DetailParameter.RiskFactor,
                        RiskDescription = DetailParameter.RiskFactorDescription,
                        RiskFactorColor = DetailParameter.RiskColor
                    };
                }

                // IsSelectTaskTab is a separate flag, checked outside the Items guard, that only
                // needs the task tab to exist. Because the condition requires true, this line can
                // select the tab but never deselects it.
                if (_taskDetails != null && DetailParameter != null && DetailParameter.IsSelectTaskTab)
                {
                    _taskDetails.IsSelected = DetailParameter.IsSelectTaskTab;
                }


                // Runs only when a vessel is set and the screen is not in vessel view. Refresh is
                // async void, so its caller does not wait. RaiseCommandChanges and base.Refresh
                // run only after this lookup finishes.
                if (SelectedVessel != null && !IsVesselView)
                {
                    await GetVesselSentinelValue(SelectedVessel.Identifier);
                }
            }

            // Placed after the state updates so CanEscalate and CanReview see the new
            // DetailParameter and rights list.
            this.RaiseCommandChanges();

            base.Refresh(parameter);

        }
       
        #region Implementation of ICommandActionParameter

        /// <summary>
        /// Determines whether this instance can Review.
        /// </summary>
        /// <returns>True if the command can be executed.</returns>
        private bool CanReview()
        {
            // Every condition must hold. For example, a PendingReview record whose user has a
            // primary role id but whose rights list lacks the Reviewed key returns false, and so
            // does any other status.
            return DetailParameter != null 
                && DetailParameter.MocStatusEnum == MOCStatus.PendingReview
                && DetailParameter.LoginUserDetail != null 
                && DetailParameter.LoginUserDetail.PrimaryRole != null 
                && !string.IsNullOrWhiteSpace(DetailParameter.LoginUserDetail.PrimaryRole.RoleId) 
                && _availableActionRights != null
                && _availableActionRights.Any(x => x == MOCStatus.Reviewed.GetKeyValue());
        }

        /// <summary>
        /// Review Command method
        /// </summary>
        private void Review()
        {
            // Passes the record id, the vessel, the user's primary role id and this view model's
            // ID as the parent. RoleId falls back to null when the user detail or role is missing.
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationReview(NavigationContext,
                new OfficeManagementOfChangeParameter
                {
                    ModId = DetailParameter.ModId,
                    SelectedVessel = SelectedVessel,
                    RoleId = DetailParameter.LoginUserDetail != null && DetailParameter.LoginUserDetail.PrimaryRole != null ? DetailParameter.LoginUserDetail.PrimaryRole.RoleId : null,
                    ParentId = this.ID
                });
        }

        /// <summary>
        /// Raises CanExecuteChanged for all commands.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Reading these properties creates the commands if needed, so both exist before
            // CanExecuteChanged is raised.
            if (EscalateCommand != null)
                EscalateCommand.RaiseCanExecuteChanged();
            if (ReviewCommand != null)
                ReviewCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Escalate is available once a detail parameter has been set.
        /// </summary>
        /// <returns>True if the command can be executed</returns>
        private bool CanEscalate()
        {
            // Only the presence of a record is checked; the status and the rights list are not
            // considered.
            return DetailParameter != null;
        }
        /// <summary>
        /// Escalate Command Method
        /// </summary>
        private void Escalate()
        {
            // Opens the escalation screen in view mode with the record id, vessel and parent ID.
            // Unlike Review, no role id is sent.
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationEscalate(NavigationContext,
                new OfficeManagementOfChangeParameter
                {
                    ModId = DetailParameter.ModId,
                    SelectedVessel = SelectedVessel,
                    IsViewMode = true,
                    ParentId = this.ID
                });
        }
        #endregion

        /// <summary>
        /// Select Browse Task Assessment tab on save of assesment
        /// </summary>
        /// <param name="obj"></param>
        private void SelectRATab(bool obj)
        {
            // Tabs are matched by the exact runtime class name string. A renamed or derived tab
            // class would not match, and nothing would be selected. Only the matching tab is set;
            // other tabs' IsSelected values are left alone.
            if (!obj)
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "OfficeRiskAssessmentTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
            else
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "OfficeSummaryTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Navigates to the selected vessel.
        /// </summary>
        private void NavigateVessel()
        {
            // Does nothing when no vessel is set or its identifier is blank.
            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(SelectedVessel.Identifier);
            }
        }

        #region Data Fetching Methods

        /// <summary>
        /// Get Vessel Position Details to form VesselPosition View Model
        /// </summary>
        /// <param name="cancelToken">The cancellation token.</param>
        /// <returns></returns>
        private async Task GetVesselPosition(CancellationToken cancelToken)
        {
            // Stays null when no vessel identifier exists, when no position comes back, or when
            // the request is cancelled. Each of these leads to the fallback view model built
            // below.
            VesselPosition nextPosition = null;
            //Clean Existing VM
            if (VesselNextPosition != null)
            {
                // The previous position view model is cleaned up and cleared before the fetch, so
                // bindings see null while the request is in flight.
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            try
            {
                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                {

                    // Only the selected vessel's identifier is sent. Ascending order on
                    // DateOfArrival with FirstOrDefault takes the earliest arrival, or null when
                    // the result is empty.
                    nextPosition = (await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(
                        new string[] { SelectedVessel.Identifier }, cancelToken))
                        .OrderBy(x => x.DateOfArrival)
                        .FirstOrDefault();
                }
            }
            catch (OperationCanceledException)
            {
            }

            // With no position, the fallback view model is built from the vessel's identifier and
            // display text instead of position data.
            VesselNextPosition = nextPosition != null ?
                new VesselPostionViewModel(nextPosition, NavigationContext) :
                new VesselPostionViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel.DisplayText);
        }

        /// <summary>
        /// Get the vessel details to populate the vessel tab header
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(UserMenuItem SelectedVessel)
        {
            // Both fetches share one token and run concurrently. WhenAll completes when both
            // finish. The position fetch reads the SelectedVessel property, while the detail fetch
            // uses this method's parameter of the same name.
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            await Task.WhenAll(
                GetVesselPosition(cancelToken),
                GetVesselDetail(SelectedVessel, cancelToken)
            );
        }

        /// <summary>
        /// Get vessel details
        /// </summary>
        /// <param name="SelectedVessel"></param>
        /// <param name="cancelToken"></param>
        /// <returns>VesselPreview</returns>
        private async Task GetVesselDetail(UserMenuItem SelectedVessel, CancellationToken cancelToken)
        {
            // Stays null when no vessel is given or the request is cancelled, which leads to the
            // empty header view model below.
            VesselPreview vesselDetail = null;

            if (SelectedVessel != null)
            {
                try
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(SelectedVessel.Identifier, cancelToken);
                }
                catch (OperationCanceledException)
                { }
            }
            // A header view model is always assigned, so bindings get an object even when no data
            // came back.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }
        private async Task GetVesselSentinelValue(string vesselId)
        {
            // The busy indicator is raised here, and the finally block lowers it again whether the
            // call completes or is cancelled.
            this.AddIsBusy();
            // The previously created token is released before a new one is created for this
            // lookup.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            VesselSentinelValue vesselSentinelValue = null;
            try
            {
                // A blank vessel id skips the service call and falls through to the empty view
                // model.
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // A non-null view model is always assigned, either with fetched data or empty after
            // cancellation or a blank id.
            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }
        #endregion

        /// <summary>
        /// Select SelectTaskDetail on save/update
        /// </summary>
        /// <param name="obj"></param>
        private void SelectTaskDetail(bool obj)
        {
            // Mirrors SelectRATab with the opposite sense: true selects the task details tab and
            // false selects the summary tab, both matched by class name.
            if (obj)
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "OfficeTaskDetailsTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
            else
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType().Name == "OfficeSummaryTabViewModel")
                    {
                        item.IsSelected = true;
                    }
                }
            }
        }
        
        private void ReopenCommentDetails()
        {
            // Checks the backing field rather than the property. Nothing opens when no record has
            // been loaded.
            if (_detailParameter != null)
            {
                // Passes the vessel's display text as the office name, or null when no vessel is
                // set, together with the record's reopen comment for the dialog.
                OfficeManagementOfChangeParameter param = new OfficeManagementOfChangeParameter()
                {                    
                    OfficeName = SelectedVessel != null ? SelectedVessel.DisplayText : null,
                    ReopenComment = DetailParameter.ReopenComment,                    
                };
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeMOCReopenDetailsDialogView(NavigationContext, param);
            }
        }
        /// <summary>
        /// Cleanup Task Details Tabs
        /// </summary>
        private void CleanupTaskDetailsTabs()
        {
            if (_taskDetails != null)
            {
                _taskDetails.Cleanup();
            }
        }
        /// <summary>
        /// Perform cleanup during page navigation.
        /// </summary>
        public override void Cleanup()
        {
            // Removes both messenger registrations from the constructor with the same tokens and
            // handlers, so tab-switch messages stop reaching this instance.
            Messenger.Default.Unregister<bool>(this, "RANotAdequate", SelectRATab);
            Messenger.Default.Unregister<bool>(this, "SelectTaskDetailTab", SelectTaskDetail);
            //Cleanup command
            if (_navigateVesselCommand != null)
            {
                // Dropping the command lets a later read of the property create a new one.
                _navigateVesselCommand = null;
            }

            //Cleanup VM
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            //Cleanup VM
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            //Cleanup VM
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            //Cleanup VM
            if (tabCollection != null)
            {
                // The collection is cleaned first, and then each tab field is cleaned up and
                // nulled individually.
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
            if (_vesselSentinelValue != null)
            {
                _vesselSentinelValue.Cleanup();
                _vesselSentinelValue = null;
            }
            _reopenCommentDetailsCommand = null;
            // The base cleanup runs last, after every child view model owned here has been
            // released.
            base.Cleanup();
        }
    }
}
