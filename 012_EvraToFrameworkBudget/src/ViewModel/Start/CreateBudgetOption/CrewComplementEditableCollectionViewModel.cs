/*
 * Keeps an editable grid of crew complement rows for one budget option and fills it from crew
 * complement assumptions that the accounts service returns for the request in
 * BudgetOptionCrewComplement. RefreshItems fetches, sorts and stamps those assumptions, wraps each
 * in a row view model, and mirrors the rows into BudgetOptionCrewComplementDetails. Create adds
 * blank rows, and ExecuteDelete flags removed saved rows in that list. Each row's RankIdChanged
 * event leads to OnRankIdChanged, which asks the service for contract length, seniority and
 * nationality for that rank and writes them back onto the row. Two crewing lookups are loaded once
 * and then reused for later rank changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption
{
    public class CrewComplementEditableCollectionViewModel : BaseEditableCollection<BudgetOptionCrewComplementViewModel>
    {
        #region Members
        /// <summary>
        /// Called once after a delete that removed at least one row. Only the third constructor
        /// sets it, so with the other constructors nothing is notified.
        /// </summary>
        private Action _changeCrewComplementChangedFlagOnDelete;
        /// <summary>
        /// Passed as ValidateCrewComplement to each row built by RefreshItems. Only the second
        /// constructor sets it, and Create does not pass it to new rows.
        /// </summary>
        private Action _validateCrewComplement;
        /// <summary>
        /// Called at the end of RefreshItems, but only when the service returned at least one
        /// assumption row.
        /// </summary>
        public Action OnRefreshComplete;
        private List<BudgetOptionCrewComplementViewModel> _budgetOptionCrewComplementDetails;
        /// <summary>
        /// Holds every row view model built by RefreshItems or Create. Rows removed by
        /// ExecuteDelete stay in this list. Saved rows are kept with IsDeleted set, and new rows
        /// are kept unchanged.
        /// </summary>
        public List<BudgetOptionCrewComplementViewModel> BudgetOptionCrewComplementDetails
        {
            get { return _budgetOptionCrewComplementDetails; }
            set { Set(() => this.BudgetOptionCrewComplementDetails, ref _budgetOptionCrewComplementDetails, value); }
        }

        private BudgetOptionCrewComplementRequest _budgetOptionCrewComplement;
        /// <summary>
        /// Request whose bid id, budget year, option number, vessel subtype and nationality ids
        /// drive the assumption fetch, the stamping of rows and the field values of new rows.
        /// </summary>
        public BudgetOptionCrewComplementRequest BudgetOptionCrewComplement
        {
            get { return _budgetOptionCrewComplement; }
            set { Set(() => this.BudgetOptionCrewComplement, ref _budgetOptionCrewComplement, value); }
        }

        /// <summary>
        /// Passed to each row view model built by RefreshItems. It is false unless the third
        /// constructor sets it, and that constructor defaults it to true.
        /// </summary>
        bool isStartMarkingDirty;


        /// <summary>
        /// Loaded on the first rank change that passes the skip check, then reused for every later
        /// row. Cleanup does not reset it.
        /// </summary>
        private List<Lookup> _nationalityLookup { get; set; }

        /// <summary>
        /// Loaded lazily like the nationality lookup. It supplies SelectedRankItem when a row has
        /// none yet.
        /// </summary>
        private List<Lookup> _crewRankList { get; set; }

        /// <summary>
        /// Set by the caller. Budget and FinalBudget select the path that uses the request's own
        /// nationality ids. Any other value, or null, uses fixed nationality literals when a row
        /// has no bid id.
        /// </summary>
        public BudgetActionType? budgetActionType;
        #endregion

        #region Constructor

        /// <summary>
        /// Starts with an empty request and an empty details list. It sets no callbacks, and
        /// isStartMarkingDirty keeps its default of false.
        /// </summary>
        public CrewComplementEditableCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            BudgetOptionCrewComplement = new BudgetOptionCrewComplementRequest();
            BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();
        }

        public CrewComplementEditableCollectionViewModel(INavigationContext navigationContext, Action validateCrewComplement)
          : base(navigationContext)
        {
            BudgetOptionCrewComplement = new BudgetOptionCrewComplementRequest();
            BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();
            _validateCrewComplement = validateCrewComplement;
        }

        /// <summary>
        /// Uses the caller's request instead of a new one. The ForEach runs over the newly created,
        /// still empty list.
        /// </summary>
        public CrewComplementEditableCollectionViewModel(BudgetOptionCrewComplementRequest budgetOptionCrewComplement, INavigationContext navigationContext, Action changeCrewComplementChangedFlagOnDelete = null, bool isStartMarkingDirty = true)
            : base(navigationContext)
        {
            BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();
            BudgetOptionCrewComplementDetails.ForEach(x => { x.BidId = budgetOptionCrewComplement.BidRequestId; });
            BudgetOptionCrewComplement = budgetOptionCrewComplement;
            _changeCrewComplementChangedFlagOnDelete = changeCrewComplementChangedFlagOnDelete;
            this.isStartMarkingDirty = isStartMarkingDirty;
        }

        /// <summary>
        /// Builds a blank row carrying the request's bid, year, option and subtype. IsNewComplement
        /// is set so that ExecuteDelete later drops the row without flagging any saved entry.
        /// Notifications are suppressed, and the row is subscribed to RankIdChanged before it is
        /// returned.
        /// </summary>
        public override object Create()
        {
            var crewComplement = new BudgetOptionCrewComplement()
            {
                BidId = this.BudgetOptionCrewComplement.BidRequestId,
                BudgetFromYear = this.BudgetOptionCrewComplement.BudgetFromYear,
                OptionNumber = this.BudgetOptionCrewComplement.OptionNumber,
                VesselSubTypeId = this.BudgetOptionCrewComplement.VesselSubTypeId,
            };
            var crewComplementViewModel = new BudgetOptionCrewComplementViewModel(crewComplement, NavigationContext, false);
            crewComplementViewModel.SupressNotification = true;
            crewComplementViewModel.IsNewComplement = true;
            crewComplementViewModel.RankIdChanged += OnRankIdChanged;
            crewComplementViewModel.BudgetFromYear = this.BudgetOptionCrewComplement.BudgetFromYear;
            crewComplementViewModel.VesselSubTypeId = this.BudgetOptionCrewComplement.VesselSubTypeId;
            crewComplementViewModel.SetStartMarkDirty();
            // The row is mirrored into the details list only while that list exists. After Cleanup
            // the list is null and the row is still returned.
            if (BudgetOptionCrewComplementDetails != null)
            {
                BudgetOptionCrewComplementDetails.Add(crewComplementViewModel);
            }
            return crewComplementViewModel;
        }

        #endregion

        #region Service Methods

        /// <summary>
        /// The busy counter is raised before the try block and lowered in finally, so it balances
        /// even when the call is cancelled. Cancellation is swallowed, and any other exception
        /// propagates to the caller.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<BudgetOptionCrewComplement> CrewComplementDetails = null;
            List<BudgetOptionCrewComplement> tempCrewComplementSortedList = new List<BudgetOptionCrewComplement>();

            AddIsBusy();
            try
            {
                // The details list is replaced before the fetch. When no assumptions come back,
                // the list stays empty, while the grid keeps its previous Items because ClearItems
                // runs only inside the non-empty branch.
                BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();

                // Groups as request non-null AND ((either nationality id null AND option number
                // blank) OR source is CrewingType). For example, a request with option "2" and
                // both nationalities set fetches only when its source is CrewingType. Otherwise
                // CrewComplementDetails stays null and nothing changes.
                if (BudgetOptionCrewComplement != null && ((BudgetOptionCrewComplement.RatingNationalityId == null || BudgetOptionCrewComplement.OfficerNationalityId == null) && string.IsNullOrWhiteSpace(BudgetOptionCrewComplement.OptionNumber) || BudgetOptionCrewComplement.CrewComplementSource == CrewComplementSource.CrewingType))
                {
                    CrewComplementDetails = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementAssumptions(BudgetOptionCrewComplement, token);
                }
                if (CrewComplementDetails != null && CrewComplementDetails.Any())
                {
                    // Every fetched row has its CrewComplementId cleared before it is wrapped.
                    CrewComplementDetails.ForEach(x => x.CrewComplementId = null);
                    // Sorts by rank category and then by rank within the category. A row with
                    // category 1 and rank 5 comes before a row with category 2 and rank 1.
                    tempCrewComplementSortedList.AddRange(CrewComplementDetails.OrderBy(x => x.RankCategorySortOrder).ThenBy(x => x.RankSortOrder).ToList());
                    tempCrewComplementSortedList.ForEach(x => x.BidId = BudgetOptionCrewComplement.BidRequestId);
                    // Overwrites the bid, year, option and subtype on each row with the request's
                    // values, whatever the service returned.
                    foreach (var budgetOptionCrewItem in tempCrewComplementSortedList)
                    {
                        budgetOptionCrewItem.BidId = BudgetOptionCrewComplement.BidRequestId;
                        budgetOptionCrewItem.BudgetFromYear = BudgetOptionCrewComplement.BudgetFromYear;
                        budgetOptionCrewItem.OptionNumber = BudgetOptionCrewComplement.OptionNumber;
                        budgetOptionCrewItem.VesselSubTypeId = BudgetOptionCrewComplement.VesselSubTypeId;
                    }
                    // Replaces the whole grid, so any rows added earlier through Create are
                    // dropped from Items. The details list was already reset above.
                    this.ClearItems();
                    this.AddRange(tempCrewComplementSortedList.Select(x => new BudgetOptionCrewComplementViewModel(x, NavigationContext, isStartMarkingDirty) { ValidateCrewComplement = _validateCrewComplement }));
                    // Records each row's current id as OldCrewComplementId, which ExecuteDelete
                    // uses to match saved rows in the details list. Notifications are also
                    // suppressed on every row.
                    Items.ToList().ForEach(x => { x.OldCrewComplementId = x.CrewComplementId; x.SupressNotification = true; });
                    this.ToList().ForEach(obj => obj.RankIdChanged += OnRankIdChanged);
                    // Copies the grid rows, already sorted, into the details list so that both
                    // hold the same instances after a refresh.
                    BudgetOptionCrewComplementDetails.AddRange(Items);
                    if (OnRefreshComplete != null)
                    {
                        OnRefreshComplete();
                    }
                }
            }
            catch (OperationCanceledException)
            {
                //silently
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// A null row is invalid. Otherwise the row's own Validate decides, and oldValues is not
        /// consulted.
        /// </summary>
        protected override bool ValidateItem(BudgetOptionCrewComplementViewModel crewComplement, IDictionary<string, object> oldValues)
        {
            return crewComplement != null ? crewComplement.Validate() : false;
        }

        /// <summary>
        /// Does nothing unless the grid and the selection both contain items.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (this != null && this.Any() && SelectedItems != null && SelectedItems.Any())
            {
                // The selection is copied before the loop, which removes items from the collection
                // as it goes.
                List<BudgetOptionCrewComplementViewModel> selectedItemsList = SelectedItems.ToList();
                foreach (BudgetOptionCrewComplementViewModel item in selectedItemsList)
                {
                    if (BudgetOptionCrewComplementDetails != null)
                    {
                        // A saved row is matched by OldCrewComplementId, and only the first
                        // matching entry in the details list gets IsDeleted. Rows with a null
                        // OldCrewComplementId match nothing.
                        if (!item.IsNewComplement)
                        {
                            if (BudgetOptionCrewComplementDetails.Any(x => x.OldCrewComplementId != null && x.OldCrewComplementId.Equals(item.OldCrewComplementId)))
                            {
                                BudgetOptionCrewComplementDetails.Where(x => x.OldCrewComplementId != null && x.OldCrewComplementId.Equals(item.OldCrewComplementId)).FirstOrDefault().IsDeleted = true;
                            }
                        }

                    }
                    this.Remove(item);
                }
                // The delete callback runs once for the whole batch, not once per removed row.
                if (selectedItemsList != null && selectedItemsList.Any())
                {
                    if (_changeCrewComplementChangedFlagOnDelete != null)
                    {
                        _changeCrewComplementChangedFlagOnDelete();
                    }
                }
            }
        }



        /// <summary>
        /// Fire-and-forget wrapper that reloads the assumptions with the current cancellation
        /// token. The caller cannot await completion.
        /// </summary>
        public async void CallForAssumptionAtNewBudgetFromExisting()
        {
            await RefreshItems(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Starts the detail lookup only when the sender is a row view model whose SelectedRank is
        /// set and renders as non-blank text. The task is not awaited, so the handler returns
        /// before the row is updated.
        /// </summary>
        public void OnRankIdChanged(object sender, EventArgs e)
        {
            var budgetOptionCrewComplementViewModel = sender as BudgetOptionCrewComplementViewModel;
            if (budgetOptionCrewComplementViewModel != null && budgetOptionCrewComplementViewModel.SelectedRank != null && !string.IsNullOrWhiteSpace(budgetOptionCrewComplementViewModel.SelectedRank.ToString()))
            {
                var task = GetContractLengthSenorityDataAsync(budgetOptionCrewComplementViewModel);
            }
        }

        /// <summary>
        /// Fills contract length, seniority and, when missing, nationality for one row from the
        /// service's rank detail. It takes one of two paths, depending on whether the row has a bid
        /// id.
        /// </summary>
        private async Task GetContractLengthSenorityDataAsync(BudgetOptionCrewComplementViewModel selectedItem)
        {
            // Skips all work when the action is Budget or FinalBudget, the row has no vessel
            // subtype, and the request has neither a rating nor an officer nationality id. Any
            // other combination proceeds.
            if (budgetActionType != null && selectedItem != null && selectedItem.VesselSubTypeId == null && (budgetActionType.Value.Equals(BudgetActionType.Budget) || budgetActionType.Value.Equals(BudgetActionType.FinalBudget)) &&
                (BudgetOptionCrewComplement != null && string.IsNullOrWhiteSpace(BudgetOptionCrewComplement.RatingNationalityId)) && string.IsNullOrWhiteSpace(BudgetOptionCrewComplement.OfficerNationalityId))
            {
                //Do Nothing
            }
            else
            {
                if (_nationalityLookup == null)
                {
                    _nationalityLookup = await VMService.DataService.CrewingDataserviceAPI.GetNationality(GetCurrentCancellationToken());
                }

                if (_crewRankList == null)
                {
                    _crewRankList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRank(GetCurrentCancellationToken());
                }
                // A row with neither rank nor nationality selected gets no lookup, though the two
                // lookups above may already have been loaded.
                if (selectedItem.SelectedRank != null || selectedItem.SelectedNationality != null)
                {
                    // Rows that belong to a bid send the bid id and option number, and send no
                    // rating or officer nationality ids.
                    if (selectedItem.BidId != null)
                    {
                        AddIsBusy();
                        try
                        {
                            BudgetOptionCrewComplementRequest objDetails = new BudgetOptionCrewComplementRequest();
                            objDetails.BidRequestId = selectedItem.BidId;
                            objDetails.BudgetFromYear = selectedItem.BudgetFromYear;
                            // A missing nationality or rank is sent as an empty string rather than
                            // null.
                            objDetails.NationalityId = selectedItem.SelectedNationality == null ? "" : selectedItem.SelectedNationality.ToString();
                            objDetails.OptionNumber = selectedItem.OptionNumber;
                            objDetails.RankId = selectedItem.SelectedRank == null ? "" : selectedItem.SelectedRank.ToString(); ;
                            objDetails.VesselSubTypeId = selectedItem.VesselSubTypeId;

                            var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementDetailForRank(objDetails, GetCurrentCancellationToken());
                            if (result != null)
                            {
                                // When only the rank is chosen, the service's nationality is
                                // written into the row along with contract length and seniority.
                                // When a nationality is already chosen, only contract length and
                                // seniority are updated. Seniority keeps its current value
                                // whenever the result's PayScaleYearId is null.
                                if (selectedItem.SelectedRank != null && selectedItem.SelectedNationality == null)
                                {
                                    selectedItem.SelectedNationality = result.NationalityId;
                                    if (_nationalityLookup != null)
                                    {
                                        selectedItem.SelectedNationalityItem = _nationalityLookup.FirstOrDefault(x => x.Identifier == result.NationalityId);
                                    }
                                    selectedItem.ContractLength = result.ContractLength;
                                    selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                }
                                else if (selectedItem.SelectedNationality != null)
                                {
                                    selectedItem.ContractLength = result.ContractLength;
                                    selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                }

                                // SelectedRankItem is filled only when it is still empty. It uses
                                // the row's own rank if set, otherwise the rank returned by the
                                // service, so an existing selection is never overwritten.
                                if (_crewRankList != null && selectedItem.SelectedRankItem == null)
                                {
                                    selectedItem.SelectedRankItem = _crewRankList.FirstOrDefault(x => x.Identifier == (selectedItem.SelectedRank == null ? result.RankId : Convert.ToString(selectedItem.SelectedRank)));
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            //silently
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                    else
                    {
                        // Rows without a bid id send no bid or option number, and the nationality
                        // ids sent depend on the action type.
                        AddIsBusy();
                        try
                        {
                            BudgetOptionCrewComplementRequest objDetails = new BudgetOptionCrewComplementRequest();
                            objDetails.BudgetFromYear = selectedItem.BudgetFromYear;
                            objDetails.NationalityId = selectedItem.SelectedNationality == null ? "" : selectedItem.SelectedNationality.ToString();
                            objDetails.RankId = selectedItem.SelectedRank == null ? "" : selectedItem.SelectedRank.ToString(); ;
                            objDetails.VesselSubTypeId = selectedItem.VesselSubTypeId;

                            // For Budget and FinalBudget, the lookup runs only when both request
                            // nationality ids are non-empty. If either is empty, the row is left
                            // unchanged apart from being marked modified below.
                            if (budgetActionType != null && (budgetActionType.Value.Equals(BudgetActionType.Budget) || budgetActionType.Value.Equals(BudgetActionType.FinalBudget)))
                            {
                                if (!string.IsNullOrEmpty(BudgetOptionCrewComplement.RatingNationalityId) &&
                                !string.IsNullOrEmpty(BudgetOptionCrewComplement.OfficerNationalityId))
                                {
                                    objDetails.RatingNationalityId = BudgetOptionCrewComplement.RatingNationalityId;
                                    objDetails.OfficerNationalityId = BudgetOptionCrewComplement.OfficerNationalityId;

                                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementDetailForRank(objDetails, GetCurrentCancellationToken());
                                    if (result != null)
                                    {
                                        if (selectedItem.SelectedRank != null && selectedItem.SelectedNationality == null)
                                        {
                                            selectedItem.SelectedNationality = result.NationalityId;
                                            selectedItem.ContractLength = result.ContractLength;
                                            selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                            if (_nationalityLookup != null)
                                            {
                                                selectedItem.SelectedNationalityItem = _nationalityLookup.FirstOrDefault(x => x.Identifier == result.NationalityId);
                                            }
                                        }
                                        else if (selectedItem.SelectedNationality != null)
                                        {
                                            selectedItem.ContractLength = result.ContractLength;
                                            selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                        }

                                        if (_crewRankList != null && selectedItem.SelectedRankItem == null)
                                        {
                                            selectedItem.SelectedRankItem = _crewRankList.FirstOrDefault(x => x.Identifier == (selectedItem.SelectedRank == null ? result.RankId : Convert.ToString(selectedItem.SelectedRank)));
                                        }
                                    }
                                }
                                else
                                {
                                }
                            }
                            else
                            {
                                // Any other action type, including a null one, sends fixed rating
                                // and officer nationality literals instead of the request's
                                // values.
                                objDetails.RatingNationalityId = "PHL";
                                objDetails.OfficerNationalityId = "IND";
                                var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementDetailForRank(objDetails, GetCurrentCancellationToken());
                                if (result != null)
                                {
                                    if (selectedItem.SelectedRank != null && selectedItem.SelectedNationality == null)
                                    {
                                        selectedItem.SelectedNationality = result.NationalityId;
                                        selectedItem.ContractLength = result.ContractLength;
                                        selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                        if (_nationalityLookup != null)
                                        {
                                            selectedItem.SelectedNationalityItem = _nationalityLookup.FirstOrDefault(x => x.Identifier == result.NationalityId);
                                        }
                                    }
                                    else if (selectedItem.SelectedNationality != null)
                                    {
                                        selectedItem.ContractLength = result.ContractLength;
                                        selectedItem.SelectedSenority = result.PayScaleYearId == null ? selectedItem.SelectedSenority : result.PayScaleYearId;
                                    }

                                    if (_crewRankList != null && selectedItem.SelectedRankItem == null)
                                    {
                                        selectedItem.SelectedRankItem = _crewRankList.FirstOrDefault(x => x.Identifier == (selectedItem.SelectedRank == null ? result.RankId : Convert.ToString(selectedItem.SelectedRank)));
                                    }
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            //silently
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        // Runs after the finally block, so a row without a bid id is marked
                        // modified even when the lookup was skipped, returned null or was
                        // cancelled. Rows with a bid id are not marked here.
                        selectedItem.IsModified = true;
                        if (BudgetOptionCrewComplementDetails != null)
                        {
                            if (BudgetOptionCrewComplementDetails.Any(x => x.Equals(selectedItem)))
                            {
                                BudgetOptionCrewComplementDetails.Where(x => x.Equals(selectedItem)).ToList().ForEach(x =>
                                {
                                    x = selectedItem;
                                });
                            }
                        }
                      
                    
                    }
                }
            }
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Cleans up and releases every row in the details list, then drops the request, the
        /// callbacks and the rank lookup before the base cleanup. After this call, Create no longer
        /// adds rows to the details list, and RefreshItems skips the fetch because the request is
        /// null.
        /// </summary>
        public override void Cleanup()
        {
            if (_budgetOptionCrewComplementDetails != null)
            {
                _budgetOptionCrewComplementDetails.ForEach(x => x.Cleanup());
                _budgetOptionCrewComplementDetails.Clear();
                _budgetOptionCrewComplementDetails = null;
            }
            _budgetOptionCrewComplement = null;
            _changeCrewComplementChangedFlagOnDelete = null;
            if (_crewRankList != null)
            {
                _crewRankList.Clear();
                _crewRankList = null;
            }
            _validateCrewComplement = null;
            OnRefreshComplete = null;
            base.Cleanup();
        }

        #endregion
    }
}
