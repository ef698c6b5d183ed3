/*
 * Drives a screen that lists crew appraisals either awaiting review or already reviewed, filtered
 * by a planning cell, a CMP cell, rank categories, appraisal types and, for a TPA user, a single
 * office. RefreshAsync first loads the current user to set the TPA flag. It then loads the cell
 * lists, rank categories and appraisal types in parallel, picks starting cells from navigation
 * parameters or default flags, and runs a search. SearchAppraisal turns the current filter state
 * into a request through GetAppraisalRequest and hands it to AppraisalReviewCollectionViewModel,
 * which is created on the first search and reset on later ones. Handlers registered in the
 * constructor re-select a saved appraisal or reload the list, and Cleanup unregisters them and
 * releases the held lists.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AppraisalReviewViewModel : BaseNavigationViewModel
    {
        #region Private variables

        /// <summary>
        /// Planning cell id read from the navigation parameters in RefreshAsync; it is only used to
        /// pick SelectedPlanningCell once CrewPoolList has loaded.
        /// </summary>
        private string _cplId;
        /// <summary>
        /// CMP cell id from the same parameters, matched against CMPCellsList after loading.
        /// </summary>
        private string _cmpCellId;
        private bool _skipSelectionChange = false;
        /// <summary>
        /// Re-entrancy guard for OnRankCategorySelectionChanged. While that handler sets IsSelected
        /// on other items in bulk, their callbacks return at once, so toggling 'All' does not
        /// cascade back into itself.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// Stays false until UpdateIsUserTPA runs after the current user has loaded.
        /// </summary>
        private bool _isUserTPA;
        /// <summary>
        /// Starts true, so the first search asks for appraisals submitted for review; flipping it
        /// swaps both status filters built in GetAppraisalRequest.
        /// </summary>
        private bool _isReviewPending = true;
        /// <summary>
        /// Stays null until the first SearchAppraisal call, which is why every handler null-checks
        /// it before use.
        /// </summary>
        private AppraisalReviewCollectionViewModel _appraisalReviewCollection;
        /// <summary>
        /// Holds pools of the Training, Planning and CMP types together; RefreshAsync searches it
        /// for the default planning cell.
        /// </summary>
        private List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> _crewPoolList;
        private List<CompanySearchResponse> _offices;
        private CompanySearchResponse _selectedOffice;
        private List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> _cmpCellsList;
        private SpecialisedObservableCollection<LookupViewModel> _rankCategoryList;
        private List<LookupViewModel> _appraisalTypeList;
        private int _selectedAppraisalTypeCount;
        /// <summary>
        /// Current session user; SiteType decides the TPA flag, and SiteId and UserCompany build
        /// the single TPA office entry.
        /// </summary>
        private User _user;
        private EvraTo.Contracts.Custom.Crew.CrewPoolDetails _selectedCMPCell;
        private EvraTo.Contracts.Custom.Crew.CrewPoolDetails _selectedPlanningCell;
        private RelayCommand _clearCommand;
        private RelayCommand _searchCommand;

        #endregion

        #region Public properties

        public bool IsUserTPA { get { return _isUserTPA; } }

        public bool IsReviewPending
        {
            get { return _isReviewPending; }
            // Set returns true only when the value actually changes, so assigning the same value
            // again does not reload the list.
            set { if (Set(() => IsReviewPending, ref _isReviewPending, value)) { OnIsReviewPendingChanged(); } }
        }

        /// <summary>
        /// Appraisal review collection.
        /// </summary>
        public AppraisalReviewCollectionViewModel AppraisalReviewCollection
        {
            get { return _appraisalReviewCollection; }
            set { Set(() => AppraisalReviewCollection, ref _appraisalReviewCollection, value); }
        }

        /// <summary>
        /// Gets or sets crew pool list.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> CrewPoolList
        {
            get { return _crewPoolList; }
            set { Set(() => CrewPoolList, ref _crewPoolList, value); }
        }

        /// <summary>
        /// Gets or sets all offices of TPA.
        /// </summary>
        public List<CompanySearchResponse> Offices
        {
            get { return _offices; }
            set { Set(() => Offices, ref _offices, value); }
        }

        /// <summary>
        /// Gets or sets selected office of TPA.
        /// </summary>
        public CompanySearchResponse SelectedOffice
        {
            get { return _selectedOffice; }
            set { Set(() => SelectedOffice, ref _selectedOffice, value); }
        }

        /// <summary>
        /// Gets or sets cmp cell list.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails> CMPCellsList
        {
            get { return _cmpCellsList; }
            set { Set(() => CMPCellsList, ref _cmpCellsList, value); }
        }

        /// <summary>
        /// Gets or sets rank category list.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get { return _rankCategoryList; }
            set { Set(() => RankCategoryList, ref _rankCategoryList, value); }
        }

        /// <summary>
        /// Gets or sets appraisal type list.
        /// </summary>
        public List<LookupViewModel> AppraisalTypeList
        {
            get { return _appraisalTypeList; }
            set { Set(() => AppraisalTypeList, ref _appraisalTypeList, value); }
        }

        /// <summary>
        /// Gets or sets count of selected appraisal types.
        /// </summary>
        public int SelectedAppraisalTypeCount
        {
            get { return _selectedAppraisalTypeCount; }
            set { Set(() => SelectedAppraisalTypeCount, ref _selectedAppraisalTypeCount, value); }
        }

        /// <summary>
        /// Gets formatted text of selected appraisal type.
        /// </summary>
        public string SelectedAppraisalTypesFormatted
        {
            get
            {
                // Returns null rather than an empty string when nothing is selected. For example,
                // selected descriptions "Annual" and "Probation" give "Annual, Probation".
                return AppraisalTypeList == null || !AppraisalTypeList.Any(x => x.IsSelected) ? null : string.Join(", ", AppraisalTypeList.Where(x => x.IsSelected).Select(x => x.Description).ToList());
            }
        }

        /// <summary>
        /// Gets or sets selected cmp cell.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.CrewPoolDetails SelectedCMPCell
        {
            get
            {
                return _selectedCMPCell;
            }
            set
            {
                // Whether search is allowed depends on the cell selection, so it is re-evaluated
                // on every real change.
                if (Set(() => SelectedCMPCell, ref _selectedCMPCell, value)) { RaiseCommandChanges(); }
            }
        }

        /// <summary>
        /// Gets or sets selected planning cell.
        /// </summary>
        public EvraTo.Contracts.Custom.Crew.CrewPoolDetails SelectedPlanningCell
        {
            get
            {
                return _selectedPlanningCell;
            }
            set
            {
                if (Set(() => SelectedPlanningCell, ref _selectedPlanningCell, value)) { RaiseCommandChanges(); }
            }
        }

        /// <summary>
        /// Commands to clear filter.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        /// <summary>
        /// Commands to search appraisals.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch is evaluated by the command; RaiseCommandChanges only notifies once
                // this lazily created instance exists.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchAppraisal, CanSearch));
            }
        }

        #endregion

        #region Navigation methods

        public AppraisalReviewViewModel() : base("Appraisal Review", "Appraisal Review", new ResourceIcon("AllPendingReviewsGeometry"))
        {
            // Both registrations use this instance as recipient; Cleanup unregisters them with the
            // same message types and token.
            Messenger.Default.Register<EntityChangedMessage<CrewAppraisalPreview>>(this, RefreshDetails);
            // Token-based registration: only string messages sent with this exact token reach the
            // handler.
            Messenger.Default.Register<string>(this, "AppraisalApprovedOrDisputedSuccessfully", OnAppraisalApprovedOrDisputedSuccessfully);
            if (IsInDesignMode) { HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()); }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Clear filter.
        /// </summary>
        private void Clear()
        {
            // Deselects every item, including the 'All' entry in RankCategoryList.
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                //Reset.
                foreach (var category in RankCategoryList)
                {
                    category.IsSelected = false;
                }
            }
            if (AppraisalTypeList != null && AppraisalTypeList.Any())
            {
                //Reset.
                foreach (var type in AppraisalTypeList)
                {
                    type.IsSelected = false;
                }
            }
            // Clearing both cells through the properties raises RaiseCommandChanges, so for a
            // non-TPA user search is disabled until a cell is chosen again.
            if (SelectedPlanningCell != null) { SelectedPlanningCell = null; }
            if (SelectedCMPCell != null) { SelectedCMPCell = null; }
            // Only the loaded rows are emptied; the collection and its request object are kept,
            // and the next search pushes a new request into it.
            if (AppraisalReviewCollection != null && AppraisalReviewCollection.Any()) { AppraisalReviewCollection.Clear(); }
        }

        /// <summary>
        /// Refresh details due to record save.
        /// </summary>
        /// <param name="objParameter">Appraisal Entity Changed</param>
        private void RefreshDetails(EntityChangedMessage<CrewAppraisalPreview> objParameter)
        {
            // Acts only when the changed appraisal is in the current list. Setting SelectedItem to
            // null first makes the later assignment a real change even when that row was already
            // selected.
            if (objParameter != null && AppraisalReviewCollection != null && AppraisalReviewCollection.Any(appdet => object.Equals(appdet.AppraisalId, objParameter.Entity.AppraisalId)))
            {
                //Deselect if selected.
                AppraisalReviewCollection.SelectedItem = null;
                //Select newly saved appraisal.
                AppraisalReviewCollection.SelectedItem = AppraisalReviewCollection.FirstOrDefault(appdet => object.Equals(appdet.AppraisalId, objParameter.Entity.AppraisalId));
            }
        }

        /// <summary>
        /// Check whether planning cell or cmp cell is selected.
        /// </summary>
        /// <returns>True if planning cell(if TPA it is not relevant) or cmp cell is selected.</returns>
        private bool CanSearch()
        {
            // For a TPA user this is always true; otherwise either cell is enough. Example: a
            // non-TPA user with only a CMP cell selected can search.
            return ((this._isUserTPA) || (!this._isUserTPA && SelectedPlanningCell != null)) || SelectedCMPCell != null;
        }

        /// <summary>
        /// Populate all request parameters for appraisal grid.
        /// </summary>
        /// <returns>Request</returns>
        private CrewAppraisalPreviewRequest GetAppraisalRequest()
        {
            // Each filter is null when nothing is selected, not an empty list. The 'All' entry has
            // no Identifier, so the whitespace check drops it. Example: 'All' plus two categories
            // selected gives just those two ids.
            List<string> rankIds = RankCategoryList == null || !RankCategoryList.Any(x => x.IsSelected) ? null : RankCategoryList.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Identifier)).Select(x => x.Identifier).ToList();
            List<string> selectedAppraisalTypeIds = AppraisalTypeList == null || !AppraisalTypeList.Any(x => x.IsSelected) ? null : AppraisalTypeList.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Identifier)).Select(x => x.Identifier).ToList();
            // Each cell filter is a one-item list or null. While review is pending, the request
            // asks for SubmittedForReview with PendingManagerReview; otherwise it asks for
            // ReviewCompleted with Completed. TPAUserSiteId is only filled for TPA users, because
            // SelectedOffice is only assigned in that branch of RefreshAsync.
            return new CrewAppraisalPreviewRequest
            {
                CrewPoolId = SelectedPlanningCell == null ? null : new List<string>() { SelectedPlanningCell.CrewPoolId },
                CmpCellIds = SelectedCMPCell == null ? null : new List<string>() { SelectedCMPCell.CrewPoolId },
                RankIds = rankIds,
                AppraisalStatusIds = new List<string> { IsReviewPending ? CrewAppraisalStatus.SubmittedForReview.GetKeyValue() : CrewAppraisalStatus.ReviewCompleted.GetKeyValue() },
                OnboardAppraisalStatusIds = new List<string>() { IsReviewPending ? CrewAppraisalFormStatus.PendingManagerReview.GetKeyValue() : CrewAppraisalFormStatus.Completed.GetKeyValue() },
                TPAUserSiteId = SelectedOffice != null ? SelectedOffice.CompanyId : null,
                AppraisalTypeIds = selectedAppraisalTypeIds
            };
        }

        /// <summary>
        /// Search appraisal.
        /// </summary>
        private void SearchAppraisal()
        {
            //Initialize or update data source and request.
            if (AppraisalReviewCollection == null) { AppraisalReviewCollection = new AppraisalReviewCollectionViewModel(NavigationContext, GetAppraisalRequest()); }
            else
            {
                // The new filters go in before Reset, so the collection starts over with the
                // current request.
                AppraisalReviewCollection.UpdateRequestParameter(GetAppraisalRequest());
                AppraisalReviewCollection.Reset();
            }
            // CanSearch always allows TPA users, so this check is their guard. Without a planning
            // cell the request has no CrewPoolId, so an info alert is shown and the list, already
            // reset, is left empty instead of loading.
            if (_isUserTPA && AppraisalReviewCollection.RequestParameter != null && (AppraisalReviewCollection.RequestParameter.CrewPoolId == null || !AppraisalReviewCollection.RequestParameter.CrewPoolId.Any()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "There is no planning cell associated with your profile. No appraisal records will be available.");
            }
            else
            { AppraisalReviewCollection.Refresh(); }
        }

        /// <summary>
        /// Sets all the planning cells
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Async task</returns>
        private async Task SetCrewPoolListAsync(CancellationToken token)
        {
            // Each loader pairs AddIsBusy with RemoveIsBusy in finally, so the busy state is
            // released even when the call throws. Cancellation is swallowed and leaves the
            // previous list in place.
            AddIsBusy();
            List<CrewPoolType> poolTypeList = new List<CrewPoolType>();
            poolTypeList.Add(CrewPoolType.Training);
            poolTypeList.Add(CrewPoolType.Planning);
            poolTypeList.Add(CrewPoolType.CMP);
            try
            {
                // Asks for all three pool types in one call.
                CrewPoolList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(poolTypeList, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the cmp cells.
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Async task</returns>
        public async Task GetCMPCellsList(CancellationToken token)
        {
            // Only CMP pools; this list is kept apart from CrewPoolList even though that list also
            // holds CMP pools.
            List<CrewPoolType> poolTypeList = new List<CrewPoolType>() { CrewPoolType.CMP };
            AddIsBusy();
            try
            {
                CMPCellsList = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(poolTypeList, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets all rank categories.
        /// </summary>
        private async Task GetAllRankCategoryListAsync(CancellationToken token)
        {
            List<Lookup> categoryListTemp = new List<Lookup>();
            AddIsBusy();
            try
            {
                // If the call is cancelled, categoryListTemp stays an empty list and nothing is
                // added below.
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            //Avoid duplication of rank category list on refresh.
            if (RankCategoryList != null && RankCategoryList.Any()) { RankCategoryList.Reset(); }

            // Adds items only when RankCategoryList already exists (Initialise creates it) and at
            // least one fetched category has both an Identifier and a Description.
            if (RankCategoryList != null && categoryListTemp != null && categoryListTemp.Any(x => x.Identifier != null && x.Description != null))
            {
                //Add 'All' option.
                categoryListTemp.Insert(0, new Lookup { Description = "All Rank Categories" });

                // Each item is wrapped with the selection callback. The inserted 'All' entry has
                // no Identifier, which is how OnRankCategorySelectionChanged tells it apart.
                RankCategoryList.AddRange(categoryListTemp.Select(x => new LookupViewModel(x, NavigationContext, OnRankCategorySelectionChanged)).ToList());
                RankCategoryList.ToList().ForEach(x =>
                {
                    //Select all by default.                    
                    x.IsSelected = true;
                });
            }
            // Called without an item, so neither branch runs and only SelectedItemCount is
            // recalculated. Example: 'All' plus five categories, all selected, gives 5.
            OnRankCategorySelectionChanged();
        }

        /// <summary>
        /// On rank category selection changed.
        /// </summary>
        /// <param name="selectedItem">Rank category selected</param>
        private void OnRankCategorySelectionChanged(LookupViewModel selectedItem = null)
        {
            if (!_skipOnSelectedChanged)
            {
                // An item without an Identifier is the 'All' entry; its new state is copied to
                // every other entry while the guard is set.
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier) && RankCategoryList != null && RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    //'All' option toggled, apply to each rank category.
                    _skipOnSelectedChanged = true;
                    RankCategoryList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipOnSelectedChanged = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier) && RankCategoryList != null && RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    //Select all if each rank category is selected.
                    _skipOnSelectedChanged = true;
                    // A real category was toggled, so 'All' is selected only when every real
                    // category is. Example: with four categories and three selected, 'All' is off;
                    // selecting the fourth turns it on.
                    RankCategoryList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipOnSelectedChanged = false;
                }
                // The count leaves out the 'All' entry.
                if (RankCategoryList != null) { RankCategoryList.SelectedItemCount = RankCategoryList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected); }
            }
        }

        /// <summary>
        /// Gets all types to filter out.
        /// </summary>
        private async Task GetAppraisalTypesFilterAsync(CancellationToken token)
        {
            List<TableAttribute> result = null;
            AddIsBusy();
            try
            {
                // The options come from table attributes under a fixed name.
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("AppraisalReviewTypeFilter", token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // AttributeName serves as both Description and Identifier, so the request sends
                // the names themselves. The list is replaced only when the result has items, and
                // an earlier list is kept otherwise.
                AppraisalTypeList = result.Select(x => new LookupViewModel(new EvraTo.DataServices.Shared.Contracts.Common.Lookup { Description = x.AttributeName, Identifier = x.AttributeName }, NavigationContext, OnAppraisalTypeSelectionChanged)).ToList();
            }
            // Selects every type by default, then clears the dirty flag so this default selection
            // is not left marked as a change.
            if (AppraisalTypeList != null && AppraisalTypeList.Any()) { AppraisalTypeList.ForEach(type => { type.IsSelected = true; type.ClearIsDirty(); }); }
        }

        /// <summary>
        /// On appraisal type selection changed.
        /// </summary>
        /// <param name="appraisalType">Appraisal Type</param>
        private void OnAppraisalTypeSelectionChanged(LookupViewModel appraisalType)
        {
            // SelectedAppraisalTypesFormatted has no backing field, so its change must be raised
            // here along with the recount.
            SelectedAppraisalTypeCount = AppraisalTypeList != null && AppraisalTypeList.Any() ? AppraisalTypeList.Count(type => type.IsSelected) : 0;
            RaisePropertyChanged(() => SelectedAppraisalTypesFormatted);
        }

        /// <summary>
        /// Add training need.
        /// </summary>
        private void AddTrainingNeed()
        {
            // Needs a selected row with a CrewId. It opens the crew summary on the training needs
            // sub-tab and carries the appraisal ids across.
            if (AppraisalReviewCollection != null && AppraisalReviewCollection.SelectedItem != null && !string.IsNullOrWhiteSpace(AppraisalReviewCollection.SelectedItem.CrewId))
            {
                CrewWorkingListViewModel crewWorkingListViewModel = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = AppraisalReviewCollection.SelectedItem.CrewId,
                    CrewForeName = AppraisalReviewCollection.SelectedItem.MasterForename,
                    CrewSurName = AppraisalReviewCollection.SelectedItem.MasterSurname,
                    AppraisalId = AppraisalReviewCollection.SelectedItem.AppraisalId,
                    OnBoardAppraisalId = AppraisalReviewCollection.SelectedItem.OnboardAppraisalId,
                    TabToBeSelected = CrewBioDataTab.TrainingHistory,
                    SubTabToBeSelected = CrewBioDataSubTab.TrainingNeeds,
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewWorkingListViewModel, crewWorkingListViewModel.CrewId, null, false);
            }
        }

        /// <summary>
        /// On showing for review pending or review completed.
        /// </summary>
        private void OnIsReviewPendingChanged()
        {
            //Update commands.
            RaiseCommandChanges();

            //Reset in case of already initiated.
            if (AppraisalReviewCollection != null)
            {
                // Does nothing before the first search. Like SearchAppraisal, it skips loading for
                // a TPA user without a planning cell, but it shows no alert and leaves the list
                // reset.
                AppraisalReviewCollection.Reset();
                AppraisalReviewCollection.UpdateRequestParameter(GetAppraisalRequest());
                if (_isUserTPA && AppraisalReviewCollection.RequestParameter != null && (AppraisalReviewCollection.RequestParameter.CrewPoolId == null || !AppraisalReviewCollection.RequestParameter.CrewPoolId.Any())) { return; }
                AppraisalReviewCollection.Refresh();
            }
        }

        /// <summary>
        /// Refreshes appraisals after an appraisal is approved or disputed.
        /// </summary>
        /// <param name="message">Message</param>
        private void OnAppraisalApprovedOrDisputedSuccessfully(string message)
        {
            //Refresh in case of already initiated.
            if (AppraisalReviewCollection != null) { AppraisalReviewCollection.Refresh(); }
        }

        /// <summary>
        /// Sets current user details.
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Async task</returns>
        private async Task SetCurrentUserDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation _user keeps its earlier value, and UpdateIsUserTPA still runs
                // after the finally block.
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            UpdateIsUserTPA();
        }

        /// <summary>
        /// Set whether user is TPA.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            // A null user or a blank SiteType gives false; otherwise it compares with the TPA key
            // value.
            _isUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == SiteInfoTypes.TPA.GetKeyValue();
            RaisePropertyChanged(() => IsUserTPA);
        }

        /// <summary>
        /// Raise command changes on selection change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checks the field rather than the property so the command is not created just to send
            // a notification.
            if (_searchCommand != null) { SearchCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Initialise items before calls to refresh.
        /// </summary>
        protected override void Initialise()
        {
            // Creates empty containers before RefreshAsync fills them; GetAllRankCategoryListAsync
            // adds items only when RankCategoryList is not null.
            RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>();
            CrewPoolList = new List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails>();
            CMPCellsList = new List<EvraTo.Contracts.Custom.Crew.CrewPoolDetails>();
        }

        /// <summary>
        /// Refresh async.
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <returns>Async task</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // When a dictionary is passed, the indexer needs both keys to be present.
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                _cplId = parameters["PlanningCellId"] as string;
                _cmpCellId = parameters["CmpCellId"] as string;
            }
            // The previous token is released, and one new token is shared by every load in this
            // refresh.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Awaited on its own first, because the TPA flag decides whether an office is built
            // below and how SearchAppraisal behaves.
            await SetCurrentUserDetailsAsync(token);
            if (_isUserTPA)
            {
                // A TPA user gets exactly one office, built from their own site; SelectedOffice
                // then supplies TPAUserSiteId.
                Offices = new List<CompanySearchResponse> { new CompanySearchResponse { CompanyId = _user.SiteId, CompanyName = _user.UserCompany } };
                SelectedOffice = Offices.FirstOrDefault();
            }
            var tasks = new[]
            {
                SetCrewPoolListAsync(token),
                GetCMPCellsList(token),
                GetAllRankCategoryListAsync(token),
                GetAppraisalTypesFilterAsync(token)
            };
            // The four loads run at once; each handles its own busy state and swallows
            // cancellation.
            await Task.WhenAll(tasks);
            // Tests the raw parameter, so any non-null value takes this branch; if it is not a
            // dictionary, ids kept from an earlier refresh are used.
            if (parameter != null)
            {
                // An id that is blank or not found gives null.
                SelectedPlanningCell = !string.IsNullOrWhiteSpace(_cplId) ? CrewPoolList.FirstOrDefault(x => x.CrewPoolId == _cplId) : null;
                SelectedCMPCell = !string.IsNullOrWhiteSpace(_cmpCellId) ? CMPCellsList.FirstOrDefault(x => x.CrewPoolId == _cmpCellId) : null;
            }
            else
            {
                if (CMPCellsList != null && CMPCellsList.Any())
                {
                    // The default CMP cell is the first CMP-typed entry with the default flag; it
                    // is then looked up again by id in the same list.
                    var defaultPool = CMPCellsList.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue() && x.IsDefaultCell);
                    //Select default CMP cell based on default indicator
                    if (defaultPool != null)
                    {
                        SelectedCMPCell = CMPCellsList.FirstOrDefault(x => x.CrewPoolId == defaultPool.CrewPoolId);
                    }
                }
                if (CrewPoolList != null && CrewPoolList.Any())
                {
                    // Prefers a default planning pool and falls back to a default training pool.
                    // Example: with no default planning pool but a default training pool, that
                    // training pool becomes the planning cell.
                    var defaultPlanningCell = CrewPoolList.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.Planning.GetKeyValue() && x.IsDefaultCell);
                    if (defaultPlanningCell == null) { defaultPlanningCell = CrewPoolList.FirstOrDefault(x => x.CrewPoolType.ToString() == CrewPoolType.Training.GetKeyValue() && x.IsDefaultCell); }
                    if (defaultPlanningCell != null)
                    {
                        //Select default planning cell based on default indicator
                        SelectedPlanningCell = CrewPoolList.FirstOrDefault(x => x.CrewPoolId == defaultPlanningCell.CrewPoolId);
                    }
                }
            }
            // Runs at the end of every refresh without checking CanSearch, even if no cell was
            // chosen.
            SearchAppraisal();
        }

        /// <summary>
        /// Clean up method.
        /// </summary>
        public override void Cleanup()
        {
            // Matches the registrations made in the constructor.
            Messenger.Default.Unregister<string>(this, "AppraisalApprovedOrDisputedSuccessfully", OnAppraisalApprovedOrDisputedSuccessfully);
            Messenger.Default.Unregister<EntityChangedMessage<CrewAppraisalPreview>>(this, RefreshDetails);

            _clearCommand = null;
            _searchCommand = null;

            _cplId = null;

            // The collection runs its own cleanup before its rows are cleared and the reference is
            // dropped.
            if (_appraisalReviewCollection != null)
            {
                _appraisalReviewCollection.Cleanup();
                _appraisalReviewCollection.Clear();
                _appraisalReviewCollection = null;
            }

            if (_crewPoolList != null)
            {
                _crewPoolList.Clear();
                _crewPoolList = null;
            }
            // The property setters raise RaiseCommandChanges, but _searchCommand is already null
            // by now, so no command is notified.
            if (SelectedPlanningCell != null) { SelectedPlanningCell = null; }
            if (SelectedCMPCell != null) { SelectedCMPCell = null; }
            if (CMPCellsList != null) { CMPCellsList = null; }
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }
            if (AppraisalTypeList != null)
            {
                AppraisalTypeList.Clear();
                AppraisalTypeList = null;
            }
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion
    }
}
