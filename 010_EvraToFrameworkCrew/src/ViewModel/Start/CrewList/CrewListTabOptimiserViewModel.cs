/*
 * Backs the optimiser tab of a vessel's crew list. Each Refresh loads the vessel's optimisation
 * detail, the relief-rule and combined-experience templates, the experience matrix sources and the
 * budgeted berth rows, and exposes them as bindable properties. The detail is loaded first because
 * both template fetches read the current template ids from it; the three lookups then load
 * together, and the berth collection is built last. Setters copy dropdown selections into
 * VesselOptimisationDetails or apply "to all" choices to every berth row. Save validates the
 * default-stop rows, sends the detail with its berth and stop lists to the crewing service,
 * broadcasts "UpdateBudgetedCrewList" on success and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// It holds the tab view model object for Optimiser
    /// </summary>
    public class CrewListTabOptimiserViewModel:TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Variables
        /// <summary>
        /// Vessel identifier taken from the Refresh parameter. Refresh resets it to null at its
        /// start, and a blank value means no detail is fetched and no berth list is built.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Entity returned by the crewing service, or a new one for a vessel with no stored detail.
        /// VesselOptimisationDetails wraps it, and the template and source loaders read their
        /// current ids from it.
        /// </summary>
        private VesselOptimisationDetail _vesselOptimisationDetail;
        /// <summary>
        /// Hierarchy item from the latest Refresh. SetViewModel stamps it with this tab's type
        /// name.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;
        /// <summary>
        /// used to get fetch only active (is_active)rules
        /// </summary>
        private bool fetchOnlyActive = true;
        #endregion
        #region Constructor
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the optimiser tab view model.
        /// </summary>
        /// <param name="navigationContext"></param>
        public CrewListTabOptimiserViewModel(INavigationContext navigationContext) : base(navigationContext,"OPTIMISER", false)
        {

        }
        #endregion
        #endregion
        #region public Properties
        /// <summary>
        /// Default-stop rows. The collection is created only in Initialise and set to null in
        /// Cleanup, so GetOptimisationDetail fills it only while it exists.
        /// </summary>
        private CrewListOptimiserLocationDetailsCollectionViewModel _locationDetails;
        /// <summary>
        /// Gets or sets the location details collection.
        /// </summary>
        /// <value>
        /// The location details.
        /// </value>
        public CrewListOptimiserLocationDetailsCollectionViewModel LocationDetails
        {
            get { return _locationDetails; }
            set { Set(() => LocationDetails, ref _locationDetails, value); }
        }

        private bool _optimisationState;
        /// <summary>
        /// Gets or sets a value indicating whether [optimisation state].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [optimisation state]; otherwise, <c>false</c>.
        /// </value>
        public bool OptimisationState
        {
            get { return _optimisationState; }
            set 
            {
                // The entity's flag is updated only when Set reports a change and a loaded entity
                // exists. Setting true twice writes once.
                if (Set(() => OptimisationState, ref _optimisationState, value))
                {
                    if (_vesselOptimisationDetail != null)
                    {
                        // Writes through the wrapping view model rather than the entity field, so
                        // the change reaches whatever tracking that view model performs.
                        VesselOptimisationDetails.IsOptimsationEnabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Berth rows for the vessel. GetBudgetedCrewList replaces the whole collection on each
        /// Refresh, and the "apply to all" setters loop over it.
        /// </summary>
        private CrewListOptimiserDetailsCollectionViewModel _budgetedCrewListDetails;
        /// <summary>
        /// Gets or sets the budgeted crew list details.
        /// </summary>
        public CrewListOptimiserDetailsCollectionViewModel BudgetedCrewListDetails
        {
            get { return _budgetedCrewListDetails; }
            set { Set(() => BudgetedCrewListDetails, ref _budgetedCrewListDetails, value); }
        }

        /// <summary>
        /// Relief-rule templates fetched with fetchOnlyActive. A load that returns nothing, or is
        /// cancelled, leaves the previous list in place.
        /// </summary>
        private List<CrewMaintainerTemplateResponseViewModel> _reliefRuleTemplateDetailsList;
        /// <summary>
        /// Gets or sets the relief Rule template details. only Active
        /// </summary>
        /// <value>
        /// The relief rule template details.
        /// </value>
        public List<CrewMaintainerTemplateResponseViewModel> ReliefRuleTemplateDetailsList
        {
            get { return _reliefRuleTemplateDetailsList; }
            set { Set(() => ReliefRuleTemplateDetailsList, ref _reliefRuleTemplateDetailsList, value); }
        }

        private CrewMaintainerTemplateResponseViewModel _selectedReliefRuleTemplateDetails;
        /// <summary>
        /// Gets or sets the selected relief rule template details.
        /// </summary>
        /// <value>
        /// The selected relief rule template details.
        /// </value>
        public CrewMaintainerTemplateResponseViewModel SelectedReliefRuleTemplateDetails
        {
            get { return _selectedReliefRuleTemplateDetails; }
            set { Set(() => SelectedReliefRuleTemplateDetails, ref _selectedReliefRuleTemplateDetails, value);
                // Unlike OptimisationState, this copy runs on every assignment, changed or not. A
                // null selection leaves the detail's ReliefRuleTemplateId as it was.
                if (VesselOptimisationDetails != null && SelectedReliefRuleTemplateDetails!=null)
                {
                    this.VesselOptimisationDetails.ReliefRuleTemplateId = SelectedReliefRuleTemplateDetails.TemplateId;
                } }
        }

        /// <summary>
        /// It holds the combined experience template details.
        /// </summary>
        private List<CrewMaintainerTemplateResponseViewModel> _combinedExperienceTemplateDetailsList;
        /// <summary>
        /// Gets or sets the combined experience template details. only Active
        /// </summary>
        /// <value>
        /// The combined experience template details.
        /// </value>
        public List<CrewMaintainerTemplateResponseViewModel> CombinedExperienceTemplateDetailsList
        {
            get { return _combinedExperienceTemplateDetailsList; }
            set { Set(() => CombinedExperienceTemplateDetailsList, ref _combinedExperienceTemplateDetailsList, value); }
        }

        private CrewMaintainerTemplateResponseViewModel _selectedCombinedExperienceTemplateDetails;
        /// <summary>
        /// Gets or sets the selected combined experience template details.
        /// </summary>
        /// <value>
        /// The selected combined experience template details.
        /// </value>
        public CrewMaintainerTemplateResponseViewModel SelectedCombinedExperienceTemplateDetails
        {
            get { return _selectedCombinedExperienceTemplateDetails; }
            set { Set(() => SelectedCombinedExperienceTemplateDetails, ref _selectedCombinedExperienceTemplateDetails, value);
                // Copies the chosen TemplateId into the detail's CombinedExperienceTemplateId on
                // every non-null assignment. A null selection, or no detail yet, writes nothing.
                if (VesselOptimisationDetails!=null && SelectedCombinedExperienceTemplateDetails!=null)
                {
                    this.VesselOptimisationDetails.CombinedExperienceTemplateId = SelectedCombinedExperienceTemplateDetails.TemplateId;
                } }
        }

        /// <summary>
        /// View model over _vesselOptimisationDetail. Its PropertyChanged is subscribed in
        /// GetOptimisationDetail and unsubscribed there and in Cleanup before it is replaced or
        /// dropped.
        /// </summary>
        private VesselOptimisationDetailViewModel _vesselOptimisationDetails;
        /// <summary>
        /// Gets or sets the vessel optimisation details.
        /// </summary>
        /// <value>
        /// The vessel optimisation details.
        /// </value>
        public VesselOptimisationDetailViewModel VesselOptimisationDetails
        {
            get { return _vesselOptimisationDetails; }
            set { Set(() => VesselOptimisationDetails, ref _vesselOptimisationDetails, value); }
        }

        /// <summary>
        /// Holds the two approval modes built by GetOptimiserApprovalModeListDetails. It stays null
        /// until a Refresh with a valid vessel.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _approvalTypeList;
        /// <summary>
        /// Gets or sets the Optimiser approval type list.
        /// </summary>
        /// <value>
        /// The ApprovalType list.
        /// </value>
        public SpecialisedObservableCollection<Lookup> ApprovalTypeList
        {
            get { return _approvalTypeList; }
            set { Set(() => ApprovalTypeList, ref _approvalTypeList, value); }
        }

        private Lookup _selectedApprovalType;
        /// <summary>
        /// Gets or sets the type of the selected approval.
        /// </summary>
        /// <value>
        /// The type of the selected approval.
        /// </value>
        public Lookup SelectedApprovalType
        {
            get { return _selectedApprovalType; }
            set 
            {
                // Berth rows are rewritten only when Set reports a change. Re-selecting the
                // current mode does not overwrite per-row edits, and ClearSelectedApproval
                // bypasses this setter.
                if (Set(() => SelectedApprovalType, ref _selectedApprovalType, value))
                {
                    OnSelectedApprovalTypeChanged();
                }
            
            }
        }
        public List<Lookup> _combinedExperienceSourceDetails;
        /// <summary>
        /// Gets or sets the combined experience source details.
        /// </summary>
        public List<Lookup> CombinedExperienceSourceDetails
        {
            get { return _combinedExperienceSourceDetails; }
            set { Set(() => CombinedExperienceSourceDetails, ref _combinedExperienceSourceDetails, value); }
        }
        /// <summary>
        /// Experience matrix source. Its Identifier is saved as the detail's
        /// ExperienceMatrixTypeId.
        /// </summary>
        private Lookup _selectedCombinedExperienceSource;
        /// <summary>
        /// Gets or sets the selected combined experience source.
        /// </summary>
        /// <value>
        /// The selected combined experience source.
        /// </value>
        public Lookup SelectedCombinedExperienceSource
        {
            get { return _selectedCombinedExperienceSource; }
            set { Set(() => SelectedCombinedExperienceSource, ref _selectedCombinedExperienceSource,value);
                // Writes the source's Identifier into ExperienceMatrixTypeId on every non-null
                // assignment. The loader sets the backing field directly instead, so loading does
                // not run this write.
                if (VesselOptimisationDetails != null && SelectedCombinedExperienceSource != null)
                {
                    this.VesselOptimisationDetails.ExperienceMatrixTypeId = SelectedCombinedExperienceSource.Identifier;
                } }
        }

        private List<Lookup> _optimisationStateList;
        /// <summary>
        /// Gets or sets the optimisation state list.
        /// </summary>
        public List<Lookup> OptimisationStateList
        {
            get { return _optimisationStateList; }
            set { Set(() => OptimisationStateList, ref _optimisationStateList, value); }
        }
        /// <summary>
        /// Header "apply to all" choice for optimisation. It changes berth rows but is not saved as
        /// its own value.
        /// </summary>
        private Lookup _selectedOptimisationState;
        /// <summary>
        /// Gets the selected optimisation State.
        /// </summary>
        public Lookup SelectedOptimisationState
        {
            get { return _selectedOptimisationState; }
            set { Set(() => SelectedOptimisationState, ref _selectedOptimisationState, value);
                 // Applied on every assignment, changed or not, and only when berth rows exist.
                 // For example, selecting Enabled sets IsOptimisationEnabled true on all rows.
                 // Null, or any other identifier, sets it false on all rows.
                 if (BudgetedCrewListDetails != null && BudgetedCrewListDetails.Any())
                {
                    if (value != null && value.Identifier == EnumsHelper.GetKeyValue(CrewListOptimiserOptimisationState.Enabled))
                    {
                        BudgetedCrewListDetails.ToList().ForEach(x => x.IsOptimisationEnabled = true);
                    }
                    else
                    {
                        BudgetedCrewListDetails.ToList().ForEach(x => x.IsOptimisationEnabled = false);
                    }
                } }
        }
        /// <summary>
        /// Built from every value of CrewListRecruitmentState on each Refresh.
        /// </summary>
        private List<Lookup> _recruitmentStateList;
        /// <summary>
        /// Gets or sets the recruitment state list.
        /// </summary>
        public List<Lookup> RecruitmentStateList
        {
            get { return _recruitmentStateList; }
            set { Set(() => RecruitmentStateList, ref _recruitmentStateList, value); }
        }
        private Lookup _selectedRecruitmentState;
        /// <summary>
        /// Gets the selected recruitment state.
        /// </summary>
        public Lookup SelectedRecruitmentState
        {
            get { return _selectedRecruitmentState; }
            set
            {
                Set(() => SelectedRecruitmentState, ref _selectedRecruitmentState, value);
                // Every row's RecruitmentRequired becomes the Yes key only when the Yes entry is
                // chosen. Null or any other entry writes the No key to all rows, overwriting
                // per-row choices.
                if (BudgetedCrewListDetails != null && BudgetedCrewListDetails.Any())
                {
                    if (value != null && value.Identifier == EnumsHelper.GetKeyValue(CrewListRecruitmentState.Yes))
                    {
                        BudgetedCrewListDetails.ToList().ForEach(x => x.RecruitmentRequired = EnumsHelper.GetKeyValue(CrewListRecruitmentState.Yes));
                    }
                    else
                    {
                        BudgetedCrewListDetails.ToList().ForEach(x => x.RecruitmentRequired = EnumsHelper.GetKeyValue(CrewListRecruitmentState.No));
                    }
                }
            }
        }
        /// <summary>
        /// Copied from the loaded entity in GetOptimisationDetail. OptimisationDetails does not
        /// write it back, so it only reflects stored state.
        /// </summary>
        private bool _forwardPlanningEnabled;
        public bool ForwardPlanningEnabled {
            get { return _forwardPlanningEnabled; }
            set { Set(() => ForwardPlanningEnabled, ref _forwardPlanningEnabled, value); }
        }
        #endregion
        #region Commands
        #region Save
        private RelayCommand _saveCommand;
        /// <summary>
        /// It holds save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read. CanSave gates it, and RaiseCommandChanges asks the
                // view to re-query it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        #region Cancel
        private RelayCommand _cancelCommand;
        /// <summary>
        /// It holds back command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Cancel discards unsaved edits by reloading everything from the service rather
                // than reverting in memory.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        #endregion
        #region refresh
        private RelayCommand _refreshCommand;
        /// <summary>
        /// Gets the refresh on page command.
        /// </summary>
        /// <value>
        /// The refresh command.
        /// </value>
        public RelayCommand RefreshCommand
        {
            get
            {
                // Performs the same reload as Cancel.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage));
            }
        }
        #endregion
        #endregion
        #region Private methods

        /// <summary>
        /// Called when [selected approval type changed].
        /// </summary>
        private void OnSelectedApprovalTypeChanged()
        {
            // Every berth row gets the selected mode's Identifier converted to an int, or 0 when
            // the selection is null. With no rows this does nothing.
            if (BudgetedCrewListDetails != null && BudgetedCrewListDetails.Any())
            {
                BudgetedCrewListDetails.ToList().ForEach(x => x.ApprovalModeOptimiser = SelectedApprovalType != null ? Convert.ToInt32(SelectedApprovalType.Identifier) : 0);
            }
        }
      
        /// <summary>
        /// Gets the combined experience source details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        async Task GetCombinedExperienceSourceDetails(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled call leaves it empty. The Any check then
            // keeps the previous CombinedExperienceSourceDetails.
            List<Lookup> tempCombinedExperienceSource=new List<Lookup>();
           
            AddIsBusy();
            try
            {
                // OperationCanceledException is swallowed, but any other exception leaves this
                // method after finally has released the busy marker.
                tempCombinedExperienceSource = await VMService.DataService.CrewingDataserviceAPI.GetCrewExpMatrixTypeLookups(token);
            }
                
            catch (OperationCanceledException opCancel) { }
            finally
            {
                // Each AddIsBusy is paired with a RemoveIsBusy; finally keeps that pairing when
                // the call is cancelled.
                RemoveIsBusy();
            }

            if (tempCombinedExperienceSource != null && tempCombinedExperienceSource.Any())
            {
                CombinedExperienceSourceDetails = tempCombinedExperienceSource;
                if (_vesselOptimisationDetail != null)
                {
                    // Sets the backing field, so the setter's write into VesselOptimisationDetails
                    // is skipped. If no source matches the stored ExperienceMatrixTypeId, the
                    // selection becomes null.
                    _selectedCombinedExperienceSource = CombinedExperienceSourceDetails.Where(x => x.Identifier == _vesselOptimisationDetail.ExperienceMatrixTypeId).FirstOrDefault();

                    // Raised by hand because the backing field was assigned directly, so bound
                    // controls still show the restored selection.
                    RaisePropertyChanged(() => SelectedCombinedExperienceSource);
                }
            }
        }

        /// <summary>
        /// Gets the relief rule template details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        async Task GetReliefRuleTemplateDetails(CancellationToken token)
        {

            // The id is read before the call and also passed to the service along with
            // fetchOnlyActive. The same id selects the matching entry from the result.
            string currentTemplateId = null;
            if (_vesselOptimisationDetail != null)
            {
                currentTemplateId = _vesselOptimisationDetail.ReliefRuleTemplateId;
            }
            // Starts empty, so a cancelled fetch fails the Any check and leaves the previous list
            // and selection as they were.
            List<CrewMaintainerTemplateResponse> reliefRuleTemplateDetailsListTemp = new List<CrewMaintainerTemplateResponse>();
            AddIsBusy();
            try
            {
                reliefRuleTemplateDetailsListTemp = await VMService.DataService.CrewingDataserviceAPI.GetCrwReliefRulesHdrTemplates(fetchOnlyActive, currentTemplateId, token);
            }
                
            catch (OperationCanceledException opCancel) { }
            // Called after the try/catch rather than in finally. It runs on success or
            // cancellation.
            RemoveIsBusy();

            if (reliefRuleTemplateDetailsListTemp != null && reliefRuleTemplateDetailsListTemp.Any())
            {
                // Every response is wrapped in its own view model, and the list replaces the
                // previous one through the property setter.
                ReliefRuleTemplateDetailsList = reliefRuleTemplateDetailsListTemp.Select(x => new CrewMaintainerTemplateResponseViewModel(x, NavigationContext, false)).ToList();
                // Sets the field directly so the setter's write-back is skipped. For example, with
                // a stored id whose template is absent from the result, the selection becomes null
                // and the detail keeps its id.
                _selectedReliefRuleTemplateDetails = ReliefRuleTemplateDetailsList.Where(x => x.TemplateId == currentTemplateId).FirstOrDefault();

                RaisePropertyChanged(() => SelectedReliefRuleTemplateDetails);
            }

        }
        /// <summary>
        /// Gets the combined experience template details.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        async Task GetCombinedExperienceTemplateDetails(CancellationToken token)
        {

            // Same flow as GetReliefRuleTemplateDetails, using the detail's
            // CombinedExperienceTemplateId and the combined-experience template endpoint.
            string currentTemplateId = null;
            if (_vesselOptimisationDetail != null)
            {
                currentTemplateId = _vesselOptimisationDetail.CombinedExperienceTemplateId;
            }
            // Left empty on cancellation, so the Any check below keeps the earlier list.
            List<CrewMaintainerTemplateResponse> combinedExperienceTemplateListTemp = new List<CrewMaintainerTemplateResponse>();
            AddIsBusy();
            try
            {
                combinedExperienceTemplateListTemp = await VMService.DataService.CrewingDataserviceAPI.GetCrwCombinedExpTemplates(fetchOnlyActive, currentTemplateId, token);
            }
            catch (OperationCanceledException opCancel) { }
            RemoveIsBusy();

            if (combinedExperienceTemplateListTemp != null && combinedExperienceTemplateListTemp.Any())
            {
                CombinedExperienceTemplateDetailsList = combinedExperienceTemplateListTemp.Select(x => new CrewMaintainerTemplateResponseViewModel(x, NavigationContext, false)).ToList();
                // Restores the stored template as the selection without running the setter. No
                // match gives null.
                _selectedCombinedExperienceTemplateDetails = CombinedExperienceTemplateDetailsList.Where(x => x.TemplateId == currentTemplateId).FirstOrDefault();

                RaisePropertyChanged(() => SelectedCombinedExperienceTemplateDetails);
            }

        }

        /// <summary>
        /// Gets the optimiser approval mode list details.
        /// </summary>
        private void GetOptimiserApprovalModeListDetails()
        {
            // An existing list that has items is reused after Cleanup. Otherwise a new collection
            // is made, so bindings to a populated list keep the same instance.
            if (ApprovalTypeList != null && ApprovalTypeList.Any())
            {
                ApprovalTypeList.Cleanup();
            }
            else
            {
                ApprovalTypeList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
            if (ApprovalTypeList != null)
            {
                // Two entries follow, manual then automatic. Each has its enum key as Identifier,
                // its enum description as Description, and the description plus " Approve All" as
                // LongDescription.
                ApprovalTypeList.Add(new Lookup {
                    Identifier = EnumsHelper.GetKeyValue(OptimiserApprovalMode._Manually),
                    Description = EnumsHelper.GetDescription(OptimiserApprovalMode._Manually), LongDescription=EnumsHelper.GetDescription(OptimiserApprovalMode._Manually)+ " Approve All"
                });
                ApprovalTypeList.Add(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(OptimiserApprovalMode._Automatically),
                    Description = EnumsHelper.GetDescription(OptimiserApprovalMode._Automatically), LongDescription = EnumsHelper.GetDescription(OptimiserApprovalMode._Automatically) + " Approve All"
                });
            }
        }

        /// <summary>
        /// Clears the selected approval.
        /// </summary>
        private void ClearSelectedApproval()
        {
            // Assigns the field and raises the notification by hand, so
            // OnSelectedApprovalTypeChanged does not run and berth rows keep their current
            // approval modes.
            if (SelectedApprovalType != null)
            {
                _selectedApprovalType = null;
                RaisePropertyChanged(() => SelectedApprovalType);
            }
        }
        #region Save
        /// <summary>
        /// It holds save operation
        /// </summary>
        private void Save()
        {
            // The non-short-circuit & runs Validate on every row. For rows valid, invalid, valid:
            // true&true gives true, then &false gives false, then &true stays false, and all three
            // Validate calls still run.
            bool isDestinationListValid = true;
            foreach (var item in LocationDetails)
            {
                var isValid = item.Validate();
                isDestinationListValid = isDestinationListValid & isValid;
            }
            if (isDestinationListValid)
            {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                // Not awaited, so Save returns before the service call finishes. Busy state and
                // the result alerts are handled inside OptimisationDetails.
                OptimisationDetails();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            }
        }

        /// <summary>
        /// Optimisations the details.
        /// </summary>
        /// <returns></returns>
        private async Task OptimisationDetails()
        {
            // Replaced by the service result on success. On cancellation this instance stays, and
            // its OperationSuccess decides which alert is shown.
            UpdateResponse<VesselOptimisationDetail> updateResponse= new UpdateResponse<VesselOptimisationDetail>();
            // Stamps the current vessel onto the detail before the child lists are rebuilt.
            VesselOptimisationDetails.VesselId = _vesselId;
            if (BudgetedCrewListDetails != null && BudgetedCrewListDetails.Any())
            {
                // Each berth row becomes one BerthOptimisationDetail, with SvlId as BerthId and
                // the row's optimisation, approval and recruitment values. With no rows, the
                // entity keeps whatever berth list it already had.
                VesselOptimisationDetails.Entity.BerthOptimisationDetails = BudgetedCrewListDetails.Select(x => new BerthOptimisationDetail { BerthId = x.SvlId, IsOptimisationEnabled = x.IsOptimisationEnabled, ApprovalModeOptimiser=x.ApprovalModeOptimiser, 
                RecruitmentRequired=x.RecruitmentRequired }).ToList();
            }
           

            if (LocationDetails != null && LocationDetails.Any())
            {
                // Each location row maps to a default stop carrying its penalty, duration,
                // frequency, port and vessel. An empty collection leaves the entity's existing
                // stops.
                VesselOptimisationDetails.Entity.DeaultStops = LocationDetails.Select(x => new VesselDefaultStopDetail { CrewPenalty = x.CrewPenalty, DurationInDays = x.DurationInDays, FrequencyInDays = x.FrequencyInDays, PortId = x.PortId, VesselId = x.VesselId }).ToList();
            }
            AddIsBusy();
            try
            {
                // The entity itself is sent, not the view model, using the cancellation token
                // current for this tab.
                updateResponse = await VMService.DataService.CrewingDataserviceAPI.SaveVesselOptimisationDetail(VesselOptimisationDetails.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException opCancel) { }
            finally
            {
                RemoveIsBusy();
            }
            if (updateResponse.OperationSuccess)
            {
                // Alert, then broadcast, then reload. The message goes out with the saved entity
                // before Cancel starts reloading this tab.
                VMService.DialogService.AlertOnUI(MessageType.Message, "Success! Optimisation details saved successfully.");
                // Send Message to CrewListViewModel to Refresh on Save
                Messenger.Default.Send<EntityChangedMessage<VesselOptimisationDetail>>(new EntityChangedMessage<VesselOptimisationDetail>(entity: updateResponse.Result, changeType: ChangeTypes.Update, contextId: NavigationContext?.ID), "UpdateBudgetedCrewList");
                // Reloads through Refresh, so the tab reflects what the service stored.
                Cancel();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Sorry! Optimisation details could not be saved.");
            }
        }
        /// <summary>
        /// It holds Can save operation
        /// <returns><c>true</c> if can save, otherwise <c>false</c></returns>
        /// </summary>
        private bool CanSave()
        {
            // Save is enabled only while the shared navigation context reports unsaved changes.
            // RaiseCommandChanges makes the view re-evaluate this.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion
        #region Get Optimisation Detail
        /// <summary>
        /// Gets the optimisation detail.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        async Task GetOptimisationDetail(CancellationToken token)
        {
            // The old view model is unsubscribed before Cleanup, so it raises nothing into
            // RaiseCommandChanges while it is dropped.
            if (VesselOptimisationDetails != null)
            {
                VesselOptimisationDetails.PropertyChanged -= VesselOptimisationDetails_PropertyChanged;
                VesselOptimisationDetails.Cleanup();
                VesselOptimisationDetails = null;
            }


            try
            {
                // With a blank id no call is made, and _vesselOptimisationDetail keeps its
                // previous value. A cancelled call also keeps the previous value.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _vesselOptimisationDetail = await VMService.DataService.CrewingDataserviceAPI.GetOptimisationDetailByVesId(_vesselId, token);
                }
            }
            catch (OperationCanceledException opCancel) { }

            // A null here means the service returned no stored detail for this vessel, so the else
            // branch creates a new one.
            if (_vesselOptimisationDetail != null)
            {
                VesselOptimisationDetails = new VesselOptimisationDetailViewModel(_vesselOptimisationDetail, NavigationContext, false);
                // Assigned after VesselOptimisationDetails exists, so the setter writes the loaded
                // flag back into the view model it just wrapped.
                OptimisationState = _vesselOptimisationDetail.IsOptimsationEnabled;
                ForwardPlanningEnabled = _vesselOptimisationDetail.IsForwardPlanningEnabled;
                // A vessel with no stored stops gets one blank stop carrying its VesselId, so the
                // location list always shows at least one row.
                if (_vesselOptimisationDetail.DeaultStops==null || !_vesselOptimisationDetail.DeaultStops.Any())
                {
                    _vesselOptimisationDetail.DeaultStops = new List<VesselDefaultStopDetail> { new VesselDefaultStopDetail { VesselId =_vesselOptimisationDetail.VesselId} };
                }
                if (LocationDetails != null)
                {
                    LocationDetails.Cleanup();
                    LocationDetails.AddRange(_vesselOptimisationDetail.DeaultStops.Select(x => new VesselDefaultStopDetailViewModel(x, NavigationContext, false)));
                    // Each row's dirty state is reset before X_PropertyChanged is attached.
                    // Changes raised while building the rows therefore never reach
                    // RaiseCommandChanges, but later edits do.
                    LocationDetails.ToList().ForEach(x => { x.ClearIsDirty(); x.SetStartMarkDirty(); x.PropertyChanged += X_PropertyChanged; });
                }
                if (BudgetedCrewListDetails != null)
                {
                    // Resets dirty state on the berth collection held at this moment.
                    BudgetedCrewListDetails.ToList().ForEach(x => x.ClearIsDirty());
                }
            }
            else
            {
                // New entity for a vessel with no stored detail. Saving it sends this vessel's id
                // with the values chosen on the tab.
                _vesselOptimisationDetail = new VesselOptimisationDetail();
                _vesselOptimisationDetail.VesselId = _vesselId;
                VesselOptimisationDetails = new VesselOptimisationDetailViewModel(_vesselOptimisationDetail, NavigationContext, false);
                // Adds the same single blank default stop as the loaded branch when the entity has
                // none.
                if (_vesselOptimisationDetail.DeaultStops == null || !_vesselOptimisationDetail.DeaultStops.Any())
                {
                    _vesselOptimisationDetail.DeaultStops = new List<VesselDefaultStopDetail> { new VesselDefaultStopDetail { VesselId = _vesselOptimisationDetail.VesselId } };
                }
                if (LocationDetails != null)
                {
                    LocationDetails.Cleanup();
                    LocationDetails.AddRange(_vesselOptimisationDetail.DeaultStops.Select(x => new VesselDefaultStopDetailViewModel(x, NavigationContext, false)));
                    LocationDetails.ToList().ForEach(x => { x.ClearIsDirty(); x.SetStartMarkDirty(); x.PropertyChanged += X_PropertyChanged; });
                }
            }

            if (VesselOptimisationDetails != null)
            {
                // Subscribed once per load, after the old instance was unsubscribed at the top.
                // Detail edits then re-query the commands.
                VesselOptimisationDetails.PropertyChanged += VesselOptimisationDetails_PropertyChanged;
                VesselOptimisationDetails.SetStartMarkDirty();
            }
        }
        #endregion
        #region Cancel
        /// <summary>
        /// It holds Cancel operation
        /// </summary>
        private void Cancel()
        {
            // Uses the last navigation parameter, so the same vessel is reloaded and unsaved edits
            // are dropped.
            Refresh(Parameter);
        }
        #endregion  
        
  
        /// <summary>
        /// It holds Raise Command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Reading the command properties creates the commands if needed, so the CanExecute
            // requery is always raised.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Event handler called when [x property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void X_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Fired by each location row once its dirty baseline is set in GetOptimisationDetail.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Event handler called when [vessel optimisation details property changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void VesselOptimisationDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Fires for every property change on the detail view model, including those caused by
            // the selection setters.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the budgeted crew list.
        /// </summary>
        private void GetBudgetedCrewList()
        {
            // The previous berth collection is cleaned up before being replaced, and the new one
            // is scoped to _vesselId.
            if (BudgetedCrewListDetails != null)
            {
                BudgetedCrewListDetails.Cleanup();
            }
            BudgetedCrewListDetails = new CrewListOptimiserDetailsCollectionViewModel(NavigationContext, _vesselId);
            // Berth row edits then call back into RaiseCommandChanges, the same way location and
            // detail changes do.
            BudgetedCrewListDetails.OnBudgatedCrewListPropertyChange = RaiseCommandChanges;
            // The collection loads its own rows. This method returns without waiting for them.
            BudgetedCrewListDetails.Refresh();
        }

        /// <summary>
        /// Refreshes the page.
        /// </summary>
        private void RefreshPage()
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// It holds optimisation State calculation.
        /// </summary>
        private void GetOptimisationStateListDetails()
        {
            // One Lookup per CrewListOptimiserOptimisationState value, in the order Enum.GetValues
            // returns them. Each LongDescription is its description plus " All".
            List<Lookup> optimisationStateList = new List<Lookup>();
            foreach (CrewListOptimiserOptimisationState item in Enum.GetValues(typeof(CrewListOptimiserOptimisationState)))
            {
                Lookup lookup = new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(item),
                    Description = EnumsHelper.GetDescription(item),
                    LongDescription=EnumsHelper.GetDescription(item) + " All"
                };
                optimisationStateList.Add(lookup);
            }
            if (optimisationStateList != null && optimisationStateList.Any())
            {
                // The list is rebuilt and reassigned on every Refresh. SelectedOptimisationState
                // is left unchanged here.
                OptimisationStateList = optimisationStateList;
            }
        }
        /// <summary>
        /// It holds recruitment State calculation.
        /// </summary>
        private void GetRecruitmentListDetails()
        {
            // One Lookup per CrewListRecruitmentState value. Each LongDescription is its
            // description plus " To All". The Yes and No keys are matched by the
            // SelectedRecruitmentState setter.
            List<Lookup> recruitmentStateList = new List<Lookup>();
            foreach (CrewListRecruitmentState item in Enum.GetValues(typeof(CrewListRecruitmentState)))
            {
                Lookup lookup = new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(item),
                    Description = EnumsHelper.GetDescription(item),
                    LongDescription = EnumsHelper.GetDescription(item) + " To All"
                };
                recruitmentStateList.Add(lookup);
            }
            if (recruitmentStateList != null && recruitmentStateList.Any())
            {
                RecruitmentStateList = recruitmentStateList;
            }
        }
        /// <summary>
        /// It holds the set view model.
        /// </summary>
        private void SetViewModel()
        {
            // Without a hierarchy item this does nothing. Otherwise the item records this class's
            // type name as its selected tab and is handed to VChatNavigationUrlSetter with the
            // context ID.
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }
        #endregion
        #region Public methods     
        /// <summary>
        /// It holds Initialise operation
        /// </summary>
        public override void Initialise()
        {
          

            // Non-null empty placeholders are assigned so bindings start with an object. If
            // VesselOptimisationDetails is still null, these setters write nothing into it.
            SelectedCombinedExperienceTemplateDetails = new CrewMaintainerTemplateResponseViewModel();
            SelectedReliefRuleTemplateDetails = new CrewMaintainerTemplateResponseViewModel();
            SelectedCombinedExperienceSource = new Lookup();
            // The only place the location collection is created. After Cleanup sets it to null, a
            // Refresh leaves no stop rows until Initialise runs again.
            LocationDetails = new CrewListOptimiserLocationDetailsCollectionViewModel(this.NavigationContext);

        }

        /// <summary>
        /// It holds Refresh operation
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override void Refresh(UserVesselHierarchyItem parameter)
        {
            // Runs even without a valid parameter, so a refresh for no vessel shows no approval
            // selection. Berth rows keep their approval modes because the setter is bypassed.
            ClearSelectedApproval();
            _vesselId = null;
            // Both option lists are rebuilt before the vessel check, so the dropdowns have entries
            // even when no vessel is loaded.
            GetOptimisationStateListDetails();
            GetRecruitmentListDetails();
            // If a previous detail is still loaded, this writes false into its view model before
            // it is replaced below.
            OptimisationState = false;
           _vesselHierarchyItem = parameter;
            SetViewModel();
            // Loading happens only for a parameter whose entity has a non-blank identifier.
            // Otherwise only the reset steps above run and the previous detail, lists and rows
            // remain.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier))
            {
                GetOptimiserApprovalModeListDetails();
                _vesselId = parameter.Entity.Identifier;               
                // The previous token is released before a new one is made. This load's four
                // fetches share the new token, and Save later uses it through
                // GetCurrentCancellationToken.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Awaited alone first because the template fetches read ReliefRuleTemplateId and
                // CombinedExperienceTemplateId from _vesselOptimisationDetail.
                await GetOptimisationDetail(token);              
                // The three lookups are independent and run together. Each swallows its own
                // cancellation, so WhenAll completes unless some other exception is thrown.
                await Task.WhenAll(GetReliefRuleTemplateDetails(token), GetCombinedExperienceTemplateDetails(token), GetCombinedExperienceSourceDetails(token));
                // Checked again after the awaits: a Refresh started meanwhile resets _vesselId to
                // null at its top, so this call does not build a berth list in that case.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    GetBudgetedCrewList();
                }
                
            }
         
            // Runs on every path, so SaveCommand reflects the reset or newly loaded state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// It holds OnSelected operation
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            // Stamps the hierarchy item again whenever the tab is reselected, not only on Refresh.
            SetViewModel();           

        }
        /// <summary>
        /// It holds Cleaup operation
        /// </summary>
        public override void Cleanup()
        {
            // Child collections are cleaned up before their references are dropped, so their own
            // release logic runs first.
            if (LocationDetails != null)
            {
                LocationDetails.Cleanup();
                LocationDetails = null;
            }
           
            if (BudgetedCrewListDetails != null)
            {
                BudgetedCrewListDetails.Cleanup();
                BudgetedCrewListDetails = null; 
            }
            if (ReliefRuleTemplateDetailsList != null)
            {
                ReliefRuleTemplateDetailsList.Clear();
                ReliefRuleTemplateDetailsList = null;
            }
            if (CombinedExperienceTemplateDetailsList != null)
            {
                CombinedExperienceTemplateDetailsList.Clear();
                CombinedExperienceTemplateDetailsList = null;
            }
            if (CombinedExperienceSourceDetails != null)
            {
                CombinedExperienceSourceDetails.Clear();
                CombinedExperienceSourceDetails = null;
            }
            // Set to null before the selection properties below, so their setters find no detail
            // and write nothing into it.
            if (VesselOptimisationDetails != null)
            {
                VesselOptimisationDetails.Cleanup();
                VesselOptimisationDetails.PropertyChanged -= VesselOptimisationDetails_PropertyChanged;
                VesselOptimisationDetails = null;
            }
            if (SelectedCombinedExperienceTemplateDetails != null)
            {
                SelectedCombinedExperienceTemplateDetails.Cleanup();
                SelectedCombinedExperienceTemplateDetails = null;
            }
            if (SelectedReliefRuleTemplateDetails != null)
            {
                SelectedReliefRuleTemplateDetails.Cleanup();
                SelectedReliefRuleTemplateDetails = null;
            }
            if (SelectedCombinedExperienceSource != null)
            {
                // Goes through the setter, which skips its write-back because
                // VesselOptimisationDetails is already null.
                SelectedCombinedExperienceSource = null;
            }
            if (ApprovalTypeList != null)
            {
                ApprovalTypeList.Cleanup();
                ApprovalTypeList = null
                    ;
            }
            if (SelectedApprovalType != null)
            {
                // Goes through the setter, but BudgetedCrewListDetails is already null, so
                // OnSelectedApprovalTypeChanged changes no rows.
                SelectedApprovalType = null;
            }
            if (_vesselOptimisationDetail != null)
            {
                _vesselOptimisationDetail = null;
            }
            // Backing fields are used here, so no change notification is raised for these two.
            if (_optimisationStateList != null)
            {
                _optimisationStateList.Clear();
                _optimisationStateList = null;
            }
            if (_selectedOptimisationState != null)
            {
                _selectedOptimisationState = null;
            }
            if (RecruitmentStateList!=null)
            {
                RecruitmentStateList.Clear();
                RecruitmentStateList = null;
            }
            if (_vesselHierarchyItem != null)
            {
                // The hierarchy item passed to Refresh is cleaned up here as well as dropped.
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }
            // Runs after the berth collection is gone, so the setter's loop over rows is skipped.
            SelectedRecruitmentState = null;
            // Commands are dropped so the lazy getters build fresh ones if the properties are read
            // again.
            _saveCommand = null;
            _cancelCommand = null;
            _refreshCommand = null;
          
            // Base cleanup runs last, after this class has released everything it holds.
            base.Cleanup();
        }
        #endregion
    }
}
