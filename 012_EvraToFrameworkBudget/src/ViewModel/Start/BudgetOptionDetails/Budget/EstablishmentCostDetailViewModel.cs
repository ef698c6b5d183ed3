/*
 * Drives an editable establishment-cost grid for one budget option. It loads crew fixed-invoice
 * cost data and splits it into three grouped collections, and lets the user apply a percentage
 * change filtered by rank, nationality and cost element. It also toggles columns through an
 * inclusion/exclusion screen, copies assumption data and saves everything back. Refresh starts
 * three loads in parallel, and the groups report back through callbacks; once every group has
 * finished, the row count and the additional budget detail with its footer totals are built.
 * Command availability depends on flags filled by the header and completion-status loads, and
 * every change to those flags goes through RaiseCommandChanges.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Tab view model whose grid state is rebuilt by Refresh. The constructor registers messenger
    /// handlers, and Cleanup unregisters them when the tab is discarded.
    /// </summary>
    public class EstablishmentCostDetailViewModel : TabItemViewModel
    {
        #region private Members

        /// <summary>
        /// Snapshot of the merged footer list taken right after assumption data is copied. Save
        /// writes each entry's value into the AssumptionCost of the matching account. Refresh and
        /// Cancel clear it, so it only holds data between a copy and the next reload.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList = new List<FooterDataTemplate>();
        /// <summary>
        /// Owner callback that Save runs instead of this tab's own Refresh; when it is null, Save
        /// falls back to Refresh(_budgetOptionId).
        /// </summary>
        private Action _refreshAfterSaveAction;
        /// <summary>
        /// Owner callback invoked with this instance at the end of every RaiseCommandChanges, so
        /// the owner can re-query its own commands.
        /// </summary>
        private Action<EstablishmentCostDetailViewModel> _raiseCommandChangesAction;
        /// <summary>
        /// Group that last asked to add a comment, set through SetCanAddComments; AddRemarksCommand
        /// forwards to that group's command.
        /// </summary>
        private EstablishmentCostsCollectionViewModel _selectedRecruitmentObject;
        /// <summary>
        /// Bid request status read once in the constructor; CanSave requires it to have a value
        /// other than Submitted.
        /// </summary>
        private BidRequestStatus? _bidStatus;
        /// <summary>
        /// True when the completion-status load found any of the marked-completed states; it blocks
        /// both saving and inclusion/exclusion.
        /// </summary>
        private bool _isMarkedAsCompleted;
        /// <summary>
        /// Set by Save and Cancel so that the next GetBudgetAdditionalDetails call rebuilds the
        /// footer once and then clears it.
        /// </summary>
        private bool _isSaveOrCancelClicked;
        /// <summary>
        /// Filled by SetBudgetHeaderDetailsAsync; true only when the header's bid status is
        /// Submitted, and it disables inclusion/exclusion.
        /// </summary>
        private bool _isBidRequestSubmitted;
        private string _viewName;
        private string _viewId;
        private string _parentViewId;
        private string _budgetOptionId;
        /// <summary>
        /// Becomes true after the user confirms a copy from assumptions and stays true until Cancel
        /// resets it. It is sent with the save request and to the inclusion/exclusion screen, and
        /// it makes GetBudgetAdditionalDetails rebuild footers on every call.
        /// </summary>
        private bool _isCopyFromAssumption;
        /// <summary>
        /// Total number of rows across all groups, recomputed after loads, after a copy and after
        /// inclusion/exclusion changes.
        /// </summary>
        private int _collectionCount;
        private bool _hasRights;
        /// <summary>
        /// Footer totals merged across groups by account code. SetFooterData refills this list in
        /// place, and it is handed to the additional budget detail when that detail is created.
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        private bool _isSeparatorVisible = false;
        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;
        private decimal _discountPercentage;

        #endregion

        #region public Methods

        /// <summary>
        /// False only for the instance created with index 0, so the first tab shows no separator.
        /// </summary>
        public bool IsSeparatorVisible
        {
            get
            {
                return _isSeparatorVisible;
            }
            set
            {
                Set<bool>(() => IsSeparatorVisible, ref _isSeparatorVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the collection count.
        /// </summary>
        /// <value>The collection count.</value>
        public int CollectionCount
        {
            get
            {
                return _collectionCount;
            }

            set
            {
                Set<int>(() => CollectionCount, ref _collectionCount, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user has rights.
        /// </summary>
        /// <value><c>true</c> if the user has rights; otherwise, <c>false</c>.</value>
        public bool HasRights
        {
            get
            {
                return _hasRights;
            }

            set
            {
                Set<bool>(() => HasRights, ref _hasRights, value);
            }
        }

        /// <summary>
        /// Bound merged footer list; after an assumption copy its entries are also copied into the
        /// snapshot that Save reads.
        /// </summary>
        public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
        {
            get
            {
                return _totalFooterList;
            }

            set
            {
                Set<SpecialisedObservableCollection<FooterDataTemplate>>(() => TotalFooterList, ref _totalFooterList, value);
            }
        }

        /// <summary>
        /// Chart detail view model created by GetBudgetAdditionalDetails. Its rows supply
        /// operational and assumption costs to Save, and the Difference of its collection decides
        /// HasCostDifference.
        /// </summary>
        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }

            set
            {
                Set<BudgetOptionsDetailsViewModel>(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }

        /// <summary>
        /// Percentage typed for Apply, positive for an increase. Apply flips its sign for Less
        /// while it works and sets it back to zero on success.
        /// </summary>
        public decimal DiscountPercentage
        {
            get
            {
                return _discountPercentage;
            }

            set
            {
                // Set returns true only when the value actually changed, so the command states are
                // re-queried only then; this includes Apply, which is disabled at zero.
                if (Set<decimal>(() => DiscountPercentage, ref _discountPercentage, value))
                {
                    RaiseCommandChanges();
                }
            }
        }


        /// <summary>
        /// Public backing field of SelectedCrewItem; Cleanup cleans up the item it holds.
        /// </summary>
        public CrewFixedInvoiceSplitUpWrapperViewModel _selectedCrewItem;

        public CrewFixedInvoiceSplitUpWrapperViewModel SelectedCrewItem
        {
            get
            {
                return _selectedCrewItem;
            }
            set
            {
                Set<CrewFixedInvoiceSplitUpWrapperViewModel>(() => SelectedCrewItem, ref _selectedCrewItem, value);
            }
        }

        /// <summary>
        /// Holds the three cost groups (recruitment, operational, social and union) built by
        /// SetEstablishmentDataAsync or GetCopyFromAssumption. Each group is itself a collection of
        /// rows keyed by rank type and nationality id.
        /// </summary>
        private SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel> _recruitementCostViewModelList;

        public SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel> RecruitementCostViewModelList
        {
            get
            {
                return _recruitementCostViewModelList;
            }
            set
            {
                Set<SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel>>(() => RecruitementCostViewModelList, ref _recruitementCostViewModelList, value);
            }
        }

        /// <summary>
        /// Parent start view. It supplies the bid status, bid request type, budget status and chart
        /// header description, and it reloads its header after a save.
        /// </summary>
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;

        /// <summary>
        /// Gets or sets the budget option start view instance.
        /// </summary>
        /// <value>The budget option start view instance.</value>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {

                return _budgetOptionStartViewInstance;
            }
            set
            {
                Set<BudgetOptionStartViewModel>(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        /// <summary>
        /// Rank filter choices, rebuilt by SetFilteringDataLists with an "All" entry first; Apply
        /// treats "All" as no filter on rank.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _rankList;

        public SpecialisedObservableCollection<LookupViewModel> RankList
        {
            get
            {
                return _rankList;
            }
            set
            {
                Set<SpecialisedObservableCollection<LookupViewModel>>(() => RankList, ref _rankList, value);
            }
        }

        private LookupViewModel _selectedRank;

        public LookupViewModel SelectedRank
        {
            get
            {
                return _selectedRank;
            }
            set
            {
                Set<LookupViewModel>(() => SelectedRank, ref _selectedRank, value);
            }
        }

        /// <summary>
        /// Nationality filter choices, led by "All"; each other entry's Identifier is compared with
        /// a row's NationalityId.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _nationalityList;

        public SpecialisedObservableCollection<LookupViewModel> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set<SpecialisedObservableCollection<LookupViewModel>>(() => NationalityList, ref _nationalityList, value);
            }
        }

        private LookupViewModel _selectedNationality;

        public LookupViewModel SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set<LookupViewModel>(() => SelectedNationality, ref _selectedNationality, value);
            }
        }

        /// <summary>
        /// Cost element filter choices, led by "All"; each other entry's Identifier is a
        /// CostSplitupId, which Apply compares with column identifiers.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _costElementList;

        public SpecialisedObservableCollection<LookupViewModel> CostElementList
        {
            get
            {
                return _costElementList;
            }
            set
            {
                Set<SpecialisedObservableCollection<LookupViewModel>>(() => CostElementList, ref _costElementList, value);
            }
        }

        private LookupViewModel _selectedCostElement;

        public LookupViewModel SelectedCostElement
        {
            get
            {
                return _selectedCostElement;
            }
            set
            {
                Set<LookupViewModel>(() => SelectedCostElement, ref _selectedCostElement, value);
            }
        }

        /// <summary>
        /// Add or Less. ResetFilters fills the list with those two values and selects Add.
        /// </summary>
        private List<AddLessCostAction> _actionLookup;
        private AddLessCostAction _selectedAction;

        /// <summary>
        /// Gets or sets the action lookup.
        /// </summary>
        /// <value>The action lookup.</value>
        public List<AddLessCostAction> ActionLookup
        {
            get
            {
                return _actionLookup;
            }

            set
            {
                Set<List<AddLessCostAction>>(() => ActionLookup, ref _actionLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets the account actions.
        /// </summary>
        /// <value>The account actions.</value>
        public AddLessCostAction SelectedAction
        {
            get
            {
                return _selectedAction;
            }
            set
            {
                Set<AddLessCostAction>(() => SelectedAction, ref _selectedAction, value);
            }
        }

        /// <summary>
        /// Commands are created on first access. RaiseCommandChanges notifies save, cancel, apply
        /// and remarks only when they already exist.
        /// </summary>
        private RelayCommand _saveCommand;
        /// <summary>
        ///Save the crew data in database
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the Cancel command.
        /// </summary>
        /// <value>The Cancel command.</value>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        private RelayCommand _applyCommand;

        /// <summary>
        /// Apply the filters to the details collection.
        /// </summary>
        public RelayCommand ApplyCommand
        {
            get
            {
                return _applyCommand ?? (_applyCommand = new RelayCommand(Apply, CanApply));
            }
        }


        private RelayCommand _copyDataFromAssumptionCommand;
        /// <summary>
        /// Gets the Copy Data From Assumption command.
        /// </summary>
        /// <value>The Copy Data From Assumption command.</value>
        public RelayCommand CopyDataFromAssumptionCommand
        {
            get
            {
                return _copyDataFromAssumptionCommand ?? (_copyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption));
            }
        }
        private RelayCommand _inclusionExclusionCommand;

        /// <summary>
        /// Gets the Inclusion Exclusion command.
        /// </summary>
        /// <value>The Inclusion Exclusion command.</value>
        public RelayCommand InclusionExclusionCommand
        {
            get
            {
                return _inclusionExclusionCommand ?? (_inclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion));
            }
        }

        private RelayCommand _addRemarksCommand;

        /// <summary>
        /// Gets the Add Remarks command.
        /// </summary>
        /// <value>The Add Remarks command.</value>
        public RelayCommand AddRemarksCommand
        {
            get
            {
                return _addRemarksCommand ?? (_addRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks));
            }
        }
        // Is called from view when commentbox button is clicked
        private bool CanAddRemarks()
        {
            return _selectedRecruitmentObject != null
                && _selectedRecruitmentObject.AddRemarksCommand != null
                && _selectedRecruitmentObject.AddRemarksCommand.CanExecute(null);
        }

        // Is called from view when commentbox button is clicked
        private void AddRemarks()
        {
            if (_selectedRecruitmentObject != null && _selectedRecruitmentObject.AddRemarksCommand != null)
            {
                _selectedRecruitmentObject.AddRemarksCommand.Execute(null);
            }
        }


        /// <summary>
        /// Applies DiscountPercentage to the base cost of every grid cell that matches the rank,
        /// nationality and cost element filters, one group at a time. A filter set to "All" matches
        /// everything, and each of the eight combinations of filtered and unfiltered has its own
        /// branch. A group counts as a miss when none of its rows match. The change is rolled back
        /// with an error only when every group misses.
        /// </summary>
        private void Apply()
        {

            // A zero percentage stops here with a warning, before any sign change.
            if (Validation())
            {
                // check for negative or positive action
                DiscountPercentage = SelectedAction == AddLessCostAction.Add ? DiscountPercentage : (-DiscountPercentage);
                // For Less the sign was just flipped, so entering 10 leaves -10 here and
                // CalculateCost then reduces costs. If any filter has no selection, nothing is
                // applied.
                if (SelectedRank != null && SelectedNationality != null && SelectedCostElement != null)
                {
                    // Collects one false for each group that matched nothing; the count is
                    // compared with the number of groups below.
                    List<bool> valueEncountered = new List<bool>();
                    foreach (var i in RecruitementCostViewModelList)
                    {
                        // Rank and cost element unfiltered: every cell of the rows whose
                        // NationalityId equals the selected identifier. The Any check sends a
                        // group without such a row to the else branch.
                        if (SelectedRank.Identifier == "All" && SelectedNationality.Identifier != "All" && SelectedCostElement.Identifier == "All" && i.Any(x => x.NationalityId.Equals(SelectedNationality.Identifier)))
                        {
                            i.Where(x => x.NationalityId.Equals(SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                            {
                                // The new cost is always derived from OriginalCostsValue, not the
                                // current CostValue, so applying 10 twice to a base of 1000 gives
                                // 1100 each time rather than 1210. The base is read first and
                                // written back after CostValue and ProjectedPercentage are set, so
                                // it keeps its old value whatever those setters do. A null base
                                // counts as 0.
                                var tempAccessMinus = y.OriginalCostsValue ?? 0;
                                y.CostValue = CalculateCost(y.OriginalCostsValue ?? 0);
                                y.ProjectedPercentage = DiscountPercentage;
                                y.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier != "All" && SelectedNationality.Identifier == "All" && SelectedCostElement.Identifier == "All" && i.Any(x => x.RankType.Equals(SelectedRank.Identifier)))
                        {
                            i.Where(x => x.RankType.Equals(SelectedRank.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                            {
                                var tempAccessMinus = y.OriginalCostsValue ?? 0;
                                y.CostValue = CalculateCost(y.OriginalCostsValue ?? 0);
                                y.ProjectedPercentage = DiscountPercentage;
                                y.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier == "All" && SelectedNationality.Identifier == "All" && SelectedCostElement.Identifier != "All" && i.Any(x => x.Columns.Any(y => y.Identifier.Equals(SelectedCostElement.Identifier))))
                        {
                            i.ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(SelectedCostElement.Identifier)).ToList().ForEach(z =>
                            {
                                var tempAccessMinus = z.OriginalCostsValue ?? 0;
                                z.CostValue = CalculateCost(z.OriginalCostsValue ?? 0);
                                z.ProjectedPercentage = DiscountPercentage;
                                z.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier != "All" && SelectedNationality.Identifier != "All" && SelectedCostElement.Identifier != "All" && i.Any(x => x.RankType.Equals(SelectedRank.Identifier) && x.NationalityId.Equals(SelectedNationality.Identifier)))
                        {
                            i.Where(x => x.RankType.Equals(SelectedRank.Identifier) && x.NationalityId.Equals(SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(SelectedCostElement.Identifier)).ToList().ForEach(z =>
                            {
                                var tempAccessMinus = z.OriginalCostsValue ?? 0;
                                z.CostValue = CalculateCost(z.OriginalCostsValue ?? 0);
                                z.ProjectedPercentage = DiscountPercentage;
                                z.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier == "All" && SelectedNationality.Identifier == "All" && SelectedCostElement.Identifier == "All")
                        {
                            i.ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                            {
                                var tempAccessMinus = y.OriginalCostsValue ?? 0;
                                y.CostValue = CalculateCost(y.OriginalCostsValue ?? 0);
                                y.ProjectedPercentage = DiscountPercentage;
                                y.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier != "All" && SelectedNationality.Identifier != "All" && SelectedCostElement.Identifier == "All" && i.Any(x => x.RankType.Equals(SelectedRank.Identifier) && x.NationalityId.Equals(SelectedNationality.Identifier)))
                        {
                            i.Where(x => x.RankType.Equals(SelectedRank.Identifier) && x.NationalityId.Equals(SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                            {
                                var tempAccessMinus = y.OriginalCostsValue ?? 0;
                                y.CostValue = CalculateCost(y.OriginalCostsValue ?? 0);
                                y.ProjectedPercentage = DiscountPercentage;
                                y.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else if (SelectedRank.Identifier != "All" && SelectedNationality.Identifier == "All" && SelectedCostElement.Identifier != "All" && i.Any(x => x.RankType.Equals(SelectedRank.Identifier)))
                        {
                            i.Where(x => x.RankType.Equals(SelectedRank.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(SelectedCostElement.Identifier)).ToList().ForEach(z =>
                            {
                                var tempAccessMinus = z.OriginalCostsValue ?? 0;
                                z.CostValue = CalculateCost(z.OriginalCostsValue ?? 0);
                                z.ProjectedPercentage = DiscountPercentage;
                                z.OriginalCostsValue = tempAccessMinus;
                            }));
                        }

                        else if (SelectedRank.Identifier == "All" && SelectedNationality.Identifier != "All" && SelectedCostElement.Identifier != "All" && i.Any(x => x.NationalityId.Equals(SelectedNationality.Identifier)))
                        {
                            i.Where(x => x.NationalityId.Equals(SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(SelectedCostElement.Identifier)).ToList().ForEach(z =>
                            {
                                var tempAccessMinus = z.OriginalCostsValue ?? 0;
                                z.CostValue = CalculateCost(z.OriginalCostsValue ?? 0);
                                z.ProjectedPercentage = DiscountPercentage;
                                z.OriginalCostsValue = tempAccessMinus;
                            }));
                        }
                        else
                        {
                            valueEncountered.Add(false);
                        }
                    }

                    // Shows the error only when every group missed. With three groups that means
                    // three false entries; if one group matched, two falses do not equal three and
                    // the change stands. The sign flip is then undone, so the field shows the
                    // value the user typed again.
                    if (valueEncountered.Count(x => !x).Equals(RecruitementCostViewModelList.Count))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The selected combination does not exists.");
                        DiscountPercentage = SelectedAction == AddLessCostAction.Add ? DiscountPercentage : (-DiscountPercentage);
                        return;
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Percentage applied successfully.");

                    // On success the filters go back to their first entries and the percentage to
                    // 0, which disables Apply again through CanApply.
                    ResetFilters();

                    DiscountPercentage = 0.00M;
                }
            }
        }

        /// <summary>
        /// A zero percentage would multiply every cost by 1, so Apply stays disabled until a
        /// non-zero value is entered.
        /// </summary>
        private bool CanApply()
        {
            if (DiscountPercentage == 0.00M)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && RecruitementCostViewModelList != null && RecruitementCostViewModelList.Any() && !_isMarkedAsCompleted
                && _bidStatus.HasValue && !_bidStatus.Value.Equals(BidRequestStatus.Submitted) && BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance._budgetStatus != null
                && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Won.GetDescription())
                && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Rejected.GetDescription())
                && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.ContinueWithInhouse.GetDescription());
        }

        /// <summary>
        /// Save the crew data to database
        /// </summary>
        private async void Save()
        {
            // Set even when the list is empty and nothing is saved; the next
            // GetBudgetAdditionalDetails call consumes it.
            _isSaveOrCancelClicked = true;
            if (RecruitementCostViewModelList != null && RecruitementCostViewModelList.Any())
            {
                AddIsBusy();
                long masterChartCost = Convert.ToInt64(RecruitementCostViewModelList.Sum(x => x.TotalAnnualEstablishmentCost));
                long operationalChartCost = BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null ? Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Sum(x => x.OperationalCost).Value) : 0;

                try
                {
                    // GetRecruitmentCostDetails updates the groups' split-up items in place and
                    // returns them inside a new request object.
                    var establishmentDetails = GetRecruitmentCostDetails();
                    establishmentDetails.OperationalCost = new List<AccountCodeMappingResponse>();

                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any())
                    {
                        // Copies each snapshot value into the AssumptionCost of the first detail
                        // row with the same account code; a footer value that does not parse gives
                        // 0. The snapshot is empty unless assumptions were copied since the last
                        // reload.
                        this._assumptionFooterDataList.ForEach(x =>
                        {
                            if (BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any(y => y.BudgetAccountId == x.AccountCode))
                            {
                                decimal converted;
                                decimal.TryParse(x.FooterValue, out converted);
                                BudgetAdditionalDetail.BudgetOptionsDetailsCollection.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = converted;
                            }
                        });

                        // Every detail row is sent as an operational cost mapping, including the
                        // AssumptionCost just filled.
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                        {
                            establishmentDetails.OperationalCost.Add(new Contracts.Custom.Budget.AccountCodeMappingResponse()
                            {
                                BudgetAccountId = x.BudgetAccountId,
                                OperationalCost = x.OperationalCost,
                                ChartHeaderId = x.ChartHeaderId,
                                BudgetChartHeaderId = x.BudgetChartHeaderId,
                                BudgetOptionId = x.BudgetOptionId,
                                InvoiceType = x.InvoiceType,
                                MappingAccountId = x.MappingAccountId,
                                OperationalAccountId = x.OperationalAccountId,
                                BudgetAccountDescription = x.BudgetAccountDescription,
                                OperationalAccountDescription = x.OperationalAccountDescription,
                                AssumptionCost = x.AssumptionCost,
                            });
                        });

                    }

                    // HasCostDifference is true when the difference rounds to a non-zero whole
                    // number: 0.4 gives false and 2.3 gives true.
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference.HasValue)
                    {
                        if (establishmentDetails != null)
                        {
                            establishmentDetails.HasCostDifference = Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference) != 0;
                        }
                    }

                    // The request and the follow-up loads use the current cancellation token. A
                    // cancellation skips the outcome alerts and lands in the empty catch.
                    var isSuccessful = await this.VMService.DataService.AccountsServiceCoreAPI.SaveCrewTravelFixedInvoiceCost(establishmentDetails, GetCurrentCancellationToken());

                    if (BudgetOptionStartViewInstance != null)
                    {
                        // The parent header and the budget option status reload concurrently; the
                        // status load is skipped when the parent has no budget detail.
                        await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(GetCurrentCancellationToken()), BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetOptionId, GetCurrentCancellationToken()) : Task.CompletedTask);
                    }


                    if (isSuccessful)
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Changes saved successfully.");
                    else
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "There is some problem saving your changes. Please try again later.");
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                _isSaveOrCancelClicked = true;

                // When the owner supplied a callback, it replaces the local reload, so the owner
                // decides how the tabs refresh.
                if (_refreshAfterSaveAction != null)
                {
                    _refreshAfterSaveAction();
                }
                else
                {
                    Refresh(_budgetOptionId);
                }

                // Notifies other listeners that budget data changed, after the reload has been
                // started.
                Messenger.Default.Send(RefreshSource.Budget);
            }
        }

        /// <summary>
        /// Copy from assumptions is offered only in the view whose id equals the CLS key value.
        /// </summary>
        private bool CanCopyFromAssumption()
        {
            return _viewId != null && _viewId.Equals(BudgetMenuItemType.CLS.GetKeyValue());
        }

        /// <summary>
        /// Asks for confirmation; on yes it discards the current groups, starts
        /// GetCopyFromAssumption, sets the copy flag and marks the view dirty.
        /// GetCopyFromAssumption is not awaited, so the lines after it run as soon as that method
        /// reaches its first await. The list it rebuilds may not exist yet when the count check
        /// below runs; the count is filled in later, once all groups report that they finished
        /// refreshing.
        /// </summary>
        private void CopyFromAssumption()
        {
            VMService.DialogService.Confirm("Do you want to copy assumption data?", (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    base.AddIsBusy();

                    if (RecruitementCostViewModelList != null)
                    {
                        // The old groups are cleaned up and emptied before the reference is
                        // dropped.
                        RecruitementCostViewModelList.Cleanup();
                        RecruitementCostViewModelList.Clear();
                        RecruitementCostViewModelList = null;
                    }

                    GetCopyFromAssumption();

                    _isCopyFromAssumption = true;

                    if (RecruitementCostViewModelList != null)
                    {
                        CollectionCount = RecruitementCostViewModelList.Sum(x => x.Count);
                    }

                    // Marking the view dirty makes Save available for the copied data.
                    AddIsDirty();

                    RemoveIsBusy();
                }
            });
        }
        /// <summary>
        /// Loads assumption data for this view, marks each split-up that is applicable for Cba as
        /// included, and rebuilds the three groups in copy mode. It then shows the rank and
        /// nationality rows whose Total is zero in a dialog and snapshots the footer list for Save.
        /// On cancellation the data is null and the group list is left empty.
        /// </summary>
        private async void GetCopyFromAssumption()
        {
            AddIsBusy();

            CrewTravelFixedInvoiceCostDetail _crewTravelFixedInvoiceCost = null;

            try
            {
                // Get the fixed invoice assumption data
                _crewTravelFixedInvoiceCost = await this.VMService.DataService.AccountsServiceCoreAPI.GetFixedInvoiceAssumptionData(new Common.Model.Finance.GetFixedInvoiceAssumptionDataRequest() { ViewId = _viewId, BudgetOptionId = _budgetOptionId }, CreateCurrentCancelationToken());
                // set the check flag for the newly retrieved items
                if (_crewTravelFixedInvoiceCost != null && _crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null && _crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                {
                    // Only items applicable for Cba are switched to included; others keep their
                    // flag. SetFilteringDataLists later offers only included items as cost
                    // elements.
                    _crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.IsSplitUpApplicableForCba).ToList().ForEach(x => x.IsTemplateIncluded = true);
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (RecruitementCostViewModelList == null)
            {
                RecruitementCostViewModelList = new SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel>();
            }
            else
            {
                RecruitementCostViewModelList.Cleanup();
                RecruitementCostViewModelList.CleanupItems();
                RecruitementCostViewModelList.Clear();
            }

            // Groups are built only for the CLS view and only when data arrived. Each group gets
            // the same fetched detail, its own menu key, grouping code A, B or C and index 0, 1 or
            // 2, plus the callbacks for footer totals, refresh completion and expansion.
            if (this._viewId == BudgetMenuItemType.CLS.GetKeyValue() && _crewTravelFixedInvoiceCost != null)
            {
                int index = 0;

                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Recruitment Costs", _budgetOptionId, BudgetMenuItemType.FRR.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.A, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded });
                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Operational Costs", _budgetOptionId, BudgetMenuItemType.FRO.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.B, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded });
                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Social And Union Costs", _budgetOptionId, BudgetMenuItemType.FRS.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.C, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded });

                // IsCopyAssumption is set before Refresh so that each group loads in copy mode.
                RecruitementCostViewModelList.ToList().ForEach(x =>
                {
                    x.IsCopyAssumption = true;
                    x.Refresh();
                });
            }

            // This reset picks from the old lists; SetFilteringDataLists below replaces the lists
            // and selects their "All" entries.
            this.ResetFilters();

            if (_crewTravelFixedInvoiceCost != null)
            {
                this.SetFilteringDataLists(_crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp);
            }

            List<NoAssumptionDataFoundDetails> noAssumptionList = new List<NoAssumptionDataFoundDetails>();

            //To display the popup with the no. of Rank and Nationality Combination data not found.
            foreach (var Items in RecruitementCostViewModelList)
            {
                if (Items != null && Items.Any())
                {
                    foreach (var item in Items)
                    {
                        // A row with a Total of exactly zero is listed by its rank description and
                        // nationality.
                        if (item.Total == 0)
                        {
                            noAssumptionList.Add(new NoAssumptionDataFoundDetails() { Rank = item.RankDescription, Nationality = item.Nationality });
                        }
                    }
                }
            }

            if (noAssumptionList != null && noAssumptionList.Any())
            {
                this.VMService.ModuleNavigationService.Budget.NavigateNoAssumptionDataFound(this.NavigationContext, noAssumptionList, false);
            }


            // The snapshot holds the footer objects present at this point; Save later reads their
            // FooterValue by account code.
            if (this._assumptionFooterDataList == null)
            {
                this._assumptionFooterDataList = new List<FooterDataTemplate>();
            }

            this._assumptionFooterDataList.Clear();
            if (this.TotalFooterList != null)
            {
                this._assumptionFooterDataList.AddRange(this.TotalFooterList);
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Inclusion/exclusion is blocked once the budget is marked completed or the bid request is
        /// submitted.
        /// </summary>
        private bool CanExecuteInclusionExclusion()
        {
            return !_isMarkedAsCompleted && !_isBidRequestSubmitted;
        }

        /// <summary>
        /// Opens the inclusion/exclusion side screen with this budget, the view id and one template
        /// entry per column with a non-blank header across all groups. An entry is flagged included
        /// when its column is visible; a null visibility counts as excluded. A header that occurs
        /// in several groups yields one entry per group.
        /// </summary>
        private void InclusionExclusion()
        {
            Dictionary<string, object> budgetSideMenuParameter = new Dictionary<string, object>();
            budgetSideMenuParameter.Add("BudgetId", _budgetOptionId);
            budgetSideMenuParameter.Add("SelectedBudgetMenuItemType", _viewId);

            List<BudgetTemplateHierarchy> entityList = new List<BudgetTemplateHierarchy>();

            foreach (var RecruitmentCosts in RecruitementCostViewModelList)
            {
                if (RecruitmentCosts != null && RecruitmentCosts.ColumnList != null && RecruitmentCosts.ColumnList.Any())
                {
                    entityList.AddRange(RecruitmentCosts.ColumnList.Where(y => !string.IsNullOrWhiteSpace(y.Header)).ToList().Select(x => new BudgetTemplateHierarchy()
                    {
                        TemplateId = x.Identifier,
                        TemplateDescription = x.Header,
                        IsTemplateIncluded = x.IsColumnVisible.GetValueOrDefault()
                    }));
                }
            }

            budgetSideMenuParameter.Add("BudgetTemplateHierarchyInclusionExclusion", entityList);
            budgetSideMenuParameter.Add("BudgetIsCopyFromAssumptions", _isCopyFromAssumption);
            // IsBudget8 is true only when the parent exists and its bid request type is
            // ContractCosting.
            budgetSideMenuParameter.Add("IsBudget8", BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.ContractCosting);
            this.VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(this.NavigationContext, budgetSideMenuParameter);
        }

        /// <summary>
        /// Refresh the establishment cost items from the database
        /// </summary>
        private void Cancel()
        {
            _isSaveOrCancelClicked = true;
            _isCopyFromAssumption = false;
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }

            Refresh(_budgetOptionId);
        }
        #endregion

        #region constructors
        /// <summary>
        /// Parameterless constructor for the designer; outside design mode it leaves every field at
        /// its default.
        /// </summary>
        public EstablishmentCostDetailViewModel()
        {
            if (IsInDesignMode)
            {
                Title = _viewName = "Establishment (0)";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EstablishmentCostDetailViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="viewName">Name of the view.</param>
        /// <param name="viewId">The view identifier.</param>
        /// <param name="parentViewid">The parentviewid.</param>
        /// <param name="budgetOptionId">The budget option identifier</param>
        public EstablishmentCostDetailViewModel(INavigationContext context, string viewName, string viewId, string parentViewid, string budgetOptionId, BudgetOptionStartViewModel budgetOptionStartViewInstance, Action refreshTabsAction, Action<EstablishmentCostDetailViewModel> raiseCommandChangesAction, int index)
            : base(context, "DETAILS", false, false)
        {
            _viewName = viewName;
            _viewId = viewId;
            _parentViewId = parentViewid;
            _budgetOptionId = budgetOptionId;
            this.BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            this._refreshAfterSaveAction = refreshTabsAction;
            this._raiseCommandChangesAction = raiseCommandChangesAction;
            // Index 0 hides the separator; any other index shows it.
            this.IsSeparatorVisible = index != 0;

            if (NavigationContext != null)
            {
                // RaiseCanExecute updates when the Navigation Context IsDirty property changes.
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;

                if (budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
                {
                    // The bid status is read only when a navigation context exists; otherwise it
                    // stays null and CanSave stays false.
                    _bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
                }
            }

            // The Permission result becomes HasRights, which is passed on to each group and to the
            // additional detail.
            HasRights = this.VMService.ModuleService.GetSecurityKey("Budget", budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.ContractCosting ? "A6507C04-E2DC-439B-9F97-2C588AC158E8" : "2B335AC9-3ADD-4EA5-B735-66B507CDEB40").Permission;

            Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshTravelInclusionExclusion);

            if (NavigationContext != null)
            {
                // The message token includes the navigation context ID, so only side-item
                // refreshes for this context reach this tab; Cleanup unregisters with the same
                // token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }
        }

        #endregion

        /// <summary>
        /// Reloads the completed mark and the bid status under a new token without reloading the
        /// grid; the two loads run concurrently and are not awaited.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            var task = Task.WhenAll(
                SetBudgetCompletionStatusAsync(token),
                SetBudgetHeaderDetailsAsync(token));
        }
        /// <summary>
        /// Clears dirty flags from the bottom up: each group, the group list, the additional detail
        /// and this view, then the navigation context if it is still dirty.
        /// </summary>
        private void ClearDirtyMark()
        {

            if (RecruitementCostViewModelList != null)
            {
                RecruitementCostViewModelList.ToList().ForEach(x => x.ClearIsDirty());
                RecruitementCostViewModelList.ClearIsDirty();
            }

            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.ClearIsDirty();
            }

            base.ClearIsDirty();

            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Builds the save request from each group's source split-up items. Each item is matched to
        /// a grid row by rank type and nationality id, then to a column by account code and
        /// description. Its cost, remarks, inclusion, original cost and percentage are taken from
        /// that column. Items without a matching row are left out. Items without a matching column
        /// are also left out, unless assumptions were copied and the item is applicable for Cba.
        /// </summary>
        private CrewTravelFixedInvoiceCostDetail GetRecruitmentCostDetails()
        {
            var crewTravelFixedInvoiceCost = new CrewTravelFixedInvoiceCostDetail();
            crewTravelFixedInvoiceCost.BudgetOptionId = _budgetOptionId;
            crewTravelFixedInvoiceCost.IsCopyFromAssumption = this._isCopyFromAssumption;
            crewTravelFixedInvoiceCost.IsFixedOrNonFixedInvoice = true;
            crewTravelFixedInvoiceCost.ViewId = _viewId;
            crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();

            foreach (var establishmentCost in RecruitementCostViewModelList)
            {
                if (establishmentCost != null && establishmentCost.CrewTravelFixedInvoiceCost != null && establishmentCost.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
                {
                    foreach (var crewTravelItem in establishmentCost.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp)
                    {
                        if (crewTravelItem != null)
                        {
                            CrewFixedInvoiceSplitUpWrapperViewModel fixedInvoicewrapitem = establishmentCost.FirstOrDefault(x => x.RankType == crewTravelItem.RankType && x.NationalityId == crewTravelItem.NationalityId);

                            if (fixedInvoicewrapitem != null)
                            {
                                // HeaderGroupName and Header are compared with ordinal equality
                                // against the upper-cased account code and description, so a
                                // column must already hold upper-case values. For example, a
                                // header "TRAVEL" matches the description "Travel", but a header
                                // "Travel" does not.
                                var gridColumnCheck = fixedInvoicewrapitem.Columns.FirstOrDefault(x => x.HeaderGroupName != null && x.Header != null && crewTravelItem.AccountCodeId != null && crewTravelItem.SplitUpDescription != null && x.HeaderGroupName.Equals(crewTravelItem.AccountCodeId.ToUpper()) && x.Header.Equals(crewTravelItem.SplitUpDescription.ToUpper()));

                                if (gridColumnCheck != null)
                                {
                                    // A hidden or unset column saves a cost of 0 and empty remarks
                                    // and keeps the item's previous OriginalCost. A visible column
                                    // supplies the grid cost, remarks and base cost.
                                    // PercentageChange is copied in both cases.
                                    crewTravelItem.Cost = !gridColumnCheck.IsColumnVisible.HasValue || !gridColumnCheck.IsColumnVisible.Value ? 0.00M : gridColumnCheck.CostValue;
                                    crewTravelItem.Remarks = !gridColumnCheck.IsColumnVisible.HasValue || !gridColumnCheck.IsColumnVisible.Value ? string.Empty : gridColumnCheck.Remarks;
                                    crewTravelItem.IsTemplateIncluded = gridColumnCheck.IsColumnVisible.HasValue && gridColumnCheck.IsColumnVisible.Value;
                                    crewTravelItem.OriginalCost = !gridColumnCheck.IsColumnVisible.HasValue || !gridColumnCheck.IsColumnVisible.Value ? crewTravelItem.OriginalCost : gridColumnCheck.OriginalCostsValue.GetValueOrDefault();
                                    crewTravelItem.PercentageChange = gridColumnCheck.ProjectedPercentage;
                                    crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Add(crewTravelItem);
                                }
                                else if (gridColumnCheck == null && _isCopyFromAssumption && crewTravelItem.IsSplitUpApplicableForCba)
                                {
                                    crewTravelItem.Cost = 0.00M;
                                    crewTravelItem.Remarks = string.Empty;
                                    crewTravelItem.IsTemplateIncluded = false;
                                    crewTravelItem.PercentageChange = null;
                                    //----------------------To save the copy from assumptions data ------------
                                    crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Add(crewTravelItem);
                                }
                            }
                        }
                    }
                }
            }

            return crewTravelFixedInvoiceCost;
        }
        /// <summary>
        /// Reloads the budget header to update the submitted flag. A cancelled or null result
        /// leaves the flag unchanged, and the commands are re-queried either way.
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            BudgetHeaderDetail tempBudgetHeaderDetail = null;

            AddIsBusy();

            try
            {
                tempBudgetHeaderDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (tempBudgetHeaderDetail != null)
            {
                this._isBidRequestSubmitted = tempBudgetHeaderDetail.BidRequestStatus != null && tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.Submitted;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Requests completion status by account code and by cost element for this view. Any
        /// marked-completed state among the results sets the flag; a null result, including one
        /// from a cancelled call, clears it.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            BudgetCompletionStatusResquest resquest = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = this._viewId,
                NodeType = BudgetNodeType.AccountCode,
                MenuItemType = BudgetMenuItemType.CLS,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;

            AddIsBusy();
            try
            {
                response = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            this._isMarkedAsCompleted = response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.MarkedCompleted || status.BdgCompletionStatus == BudgetCompletionStatus.MarkedCompletedDirty || status.BdgCompletionStatus == BudgetCompletionStatus.MarkedCompletedAll);

            RaiseCommandChanges();
        }

        #region private Methods
        /// <summary>
        /// Handles the IsDirtyChanged event of the navigation context.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            // Keeps Save and the other commands in step with the context's dirty state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Used to refresh the side menu items after save
        /// </summary>
        /// <param name="refreshAfterInclusionExclusion">Whether the refresh follows an inclusion/exclusion change.</param>
        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
            // The list object handed to the additional detail at creation is refilled rather than
            // replaced.
            if (TotalFooterList == null)
            {
                TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                TotalFooterList.Cleanup();
                TotalFooterList.CleanupItems();
                TotalFooterList.Clear();
            }

            if (RecruitementCostViewModelList != null)
            {
                foreach (var RecruitmentCosts in RecruitementCostViewModelList)
                {
                    if (RecruitmentCosts != null && RecruitmentCosts.TotalFooterList != null)
                    {
                        foreach (var footer in RecruitmentCosts.TotalFooterList)
                        {
                            // Values are parsed and reformatted with the current culture. In a
                            // culture that uses a comma group separator, "1,200.00" from one group
                            // plus "300.00" from another gives "1,500.00". The first group to
                            // supply an account code also supplies its label, visibility and
                            // update flags.
                            if (TotalFooterList.Any(x => x.AccountCode == footer.AccountCode))
                            {
                                FooterDataTemplate foot = TotalFooterList.FirstOrDefault(x => x.AccountCode == footer.AccountCode);

                                if (foot != null)
                                    foot.FooterValue = (Convert.ToDecimal(foot.FooterValue) + Convert.ToDecimal(footer.FooterValue)).ToString("N2");
                            }
                            else
                            {
                                // A new template is created instead of reusing the group's footer,
                                // so the summing above never alters the group's own values.
                                FooterDataTemplate newfooter = new FooterDataTemplate()
                                {
                                    AccountCode = footer.AccountCode,
                                    FooterValue = footer.FooterValue,
                                    IsFooterHidden = footer.IsFooterHidden,
                                    IsSeperatorVisible = footer.IsSeperatorVisible,
                                    IsUpdated = footer.IsUpdated,
                                    LabelValue = footer.LabelValue,
                                };

                                this.TotalFooterList.Add(newfooter);
                            }
                        }

                        // Raised after each group, so bound views see the totals as they grow.
                        this.RaisePropertyChanged(() => this.TotalFooterList);
                    }
                }

                if (TotalFooterList != null && TotalFooterList.Any())
                {
                    // Only the last footer has its separator hidden, which leaves separators
                    // between entries only.
                    var footerDataTemplate = TotalFooterList.LastOrDefault();

                    if (footerDataTemplate != null)
                    {
                        footerDataTemplate.IsSeperatorVisible = false;
                    }
                }
            }

            // Sent even when there are no groups, in which case the list is empty; the
            // inclusion/exclusion flag comes from the caller.
            UpdateFrontLineDetails details = new UpdateFrontLineDetails();
            details.FooterList = this.TotalFooterList;
            details.IsInlcusionExclusion = refreshAfterInclusionExclusion;
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(details, ChangeTypes.Updated, ID));
        }

        /// <summary>
        /// Scales a base cost by the signed percentage. 1000 with 10 gives 1000 × 1.10 = 1100; 1000
        /// with -10 (Less) gives 900; a percentage of -100 gives 0.
        /// </summary>
        private decimal CalculateCost(decimal costValue)
        {
            return costValue * (1.00M + (this.DiscountPercentage / 100.00M));
        }

        /// <summary>
        /// Make filter validation on Apply Click
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
            if (DiscountPercentage == 0.00M)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Discount Value cannot be zero.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs when all groups have finished refreshing and, once the detail exists, whenever its
        /// collection raises RefreshCompleted. The detail is created only while it is null, which
        /// Refresh and Cancel arrange. Footer totals are rebuilt when the detail is created, and
        /// again on any call while a copy from assumptions is active or just after a save or
        /// cancel.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            if (BudgetAdditionalDetail == null)
            {
                BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext, BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, this._budgetOptionId, this.TotalFooterList, null, null);
                BudgetAdditionalDetail.ViewName = BudgetMenuItemType.CLS.GetDescription();

                if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                {
                    BudgetAdditionalDetail.HasRights = HasRights;
                    // Unsubscribing first keeps a single subscription if this block runs again for
                    // the same collection.
                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetails;
                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                }

                SetFooterData(true);
            }

            if (_isCopyFromAssumption || _isSaveOrCancelClicked)
            {
                // The save/cancel flag is consumed here, so only the first call after a save or
                // cancel rebuilds footers. The copy flag is not consumed, so after a copy every
                // call rebuilds them.
                _isSaveOrCancelClicked = false;

                SetFooterData(true);
            }
        }

        /// <summary>
        /// Given to each loaded group as AddCommentRelayCommand; it remembers the group and
        /// re-queries AddRemarksCommand.
        /// </summary>
        private void SetCanAddComments(EstablishmentCostsCollectionViewModel establishmentCostViewModel)
        {
            _selectedRecruitmentObject = establishmentCostViewModel;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Selects the first entry of each filter list, which is "All" once SetFilteringDataLists
        /// has built the lists, and Add as the action. A list that is still null leaves its
        /// selection null, and Apply then changes nothing.
        /// </summary>
        public void ResetFilters()
        {
            if (ActionLookup == null)
            {
                ActionLookup = new List<AddLessCostAction> { AddLessCostAction.Add, AddLessCostAction.Less };
            }

            SelectedAction = ActionLookup.FirstOrDefault();
            SelectedRank = RankList != null ? RankList.FirstOrDefault() : null;
            SelectedNationality = NationalityList != null ? NationalityList.FirstOrDefault() : null;
            SelectedCostElement = CostElementList != null ? CostElementList.FirstOrDefault() : null;
        }


        /// <summary>
        /// Loads the saved split-up data for this view and rebuilds the three groups from it, each
        /// with the remarks callback. It then refreshes the groups and rebuilds the filter lists. A
        /// cancelled load leaves an empty group list.
        /// </summary>
        private async Task SetEstablishmentDataAsync(CancellationToken token)
        {
            AddIsBusy();

            CrewTravelFixedInvoiceCostDetail _crewTravelFixedInvoiceCost = null;

            try
            {
                _crewTravelFixedInvoiceCost = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelFixedInvoiceCost(new Common.Model.Finance.GetCrewTravelFixedInvoiceCostRequest() { BudgetOptionId = _budgetOptionId, ViewId = _viewId }, token);
            }

            catch (OperationCanceledException)
            {
            }

            if (RecruitementCostViewModelList == null)
            {
                RecruitementCostViewModelList = new SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel>();
            }
            else
            {
                RecruitementCostViewModelList.Cleanup();
                RecruitementCostViewModelList.Clear();
            }

            if (this._viewId == BudgetMenuItemType.CLS.GetKeyValue() && _crewTravelFixedInvoiceCost != null)
            {
                int index = 0;

                // All three groups share the fetched detail and differ only by menu key, grouping
                // code A, B or C and index 0 to 2. The callbacks tie footers, completion tracking,
                // expansion and remarks back to this view.
                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Recruitment Costs", _budgetOptionId, BudgetMenuItemType.FRR.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.A, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded, AddCommentRelayCommand = SetCanAddComments });
                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Operational Costs", _budgetOptionId, BudgetMenuItemType.FRO.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.B, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded, AddCommentRelayCommand = SetCanAddComments });
                RecruitementCostViewModelList.Add(new EstablishmentCostsCollectionViewModel(NavigationContext, "Social And Union Costs", _budgetOptionId, BudgetMenuItemType.FRS.GetKeyValue(), _crewTravelFixedInvoiceCost, CtsGroupingShortCode.C, SetFooterData, RecruitmentCollectionCompleteRefresh, index++, HasRights) { IsExpanderClicked = SubEstablishmentExpanded, AddCommentRelayCommand = SetCanAddComments });

                RecruitementCostViewModelList.ToList().ForEach(x => x.Refresh());

                // Counted right after the groups' Refresh calls are made;
                // RecruitmentCollectionCompleteRefresh counts again once every group has finished.
                CollectionCount = RecruitementCostViewModelList.Sum(x => x.Count);
            }

            this.ResetFilters();

            if (_crewTravelFixedInvoiceCost != null)
            {
                this.SetFilteringDataLists(_crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp);
            }

            RemoveIsBusy();
        }
        /// <summary>
        /// Rebuilds the rank, nationality and cost element lists from split-up items, each led by
        /// an "All" entry that is then selected. A null or empty input leaves the current lists and
        /// selections as they are.
        /// </summary>
        public void SetFilteringDataLists(List<CrewTravelFixedInvoiceCostSplitUp> tempFixedInvoiceSplitup)
        {
            if (tempFixedInvoiceSplitup != null && tempFixedInvoiceSplitup.Any())
            {
                if (RankList != null)
                {
                    RankList.Clear();
                    RankList = null;
                }

                RankList = new SpecialisedObservableCollection<LookupViewModel>();
                RankList.Add(new LookupViewModel(NavigationContext) { Identifier = "All", Description = "All" });
                // Grouped by both rank type and description, so a rank type that appears with two
                // descriptions produces two entries.
                RankList.AddRange(tempFixedInvoiceSplitup.GroupBy(x => new { x.RankType, x.RankDescription }).Select(y => new LookupViewModel(NavigationContext) { Identifier = y.Key.RankType, Description = y.Key.RankDescription }).ToList());
                SelectedRank = RankList.FirstOrDefault();

                if (NationalityList != null)
                {
                    NationalityList.Clear();
                    NationalityList = null;
                }

                NationalityList = new SpecialisedObservableCollection<LookupViewModel>();
                NationalityList.Add(new LookupViewModel(NavigationContext) { Identifier = "All", Description = "All" });
                NationalityList.AddRange(tempFixedInvoiceSplitup.GroupBy(x => new { x.NationalityId, x.Nationality }).Select(y => new LookupViewModel(NavigationContext) { Identifier = y.Key.NationalityId, Description = y.Key.Nationality }).ToList());
                SelectedNationality = NationalityList.FirstOrDefault();

                if (CostElementList != null)
                {
                    CostElementList.Clear();
                    CostElementList = null;
                }

                CostElementList = new SpecialisedObservableCollection<LookupViewModel>();
                CostElementList.Add(new LookupViewModel(NavigationContext) { Identifier = "All", Description = "All" });
                // Only included items become cost elements, ordered by group code and then by the
                // two sort orders. GroupBy keeps the order of first occurrence, so each element
                // appears where its first item sorts.
                CostElementList.AddRange(tempFixedInvoiceSplitup.Where(x => x.IsTemplateIncluded).OrderBy(x => x.CtsGroupShortCode).ThenBy(x => x.CtdSortOrder).ThenBy(x => x.CtsSortOrder).GroupBy(x => new { x.SplitUpDescription, x.CostSplitupId }).Select((y, i) => new LookupViewModel(NavigationContext) { Identifier = y.Key.CostSplitupId, Description = y.Key.SplitUpDescription }).ToList());
                SelectedCostElement = CostElementList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Keeps at most one group expanded. When a group opens, all others close; when it closes,
        /// every group is set to collapsed. Each group's IsExpanderClicked is cleared before
        /// IsExpanded changes and restored afterwards, so the changes made here are not reported
        /// back into this method through that callback.
        /// </summary>
        private void SubEstablishmentExpanded(EstablishmentCostsCollectionViewModel subEstablishment)
        {
            if (RecruitementCostViewModelList != null && RecruitementCostViewModelList.Any() && subEstablishment != null)
            {
                if (subEstablishment.IsExpanded)
                {
                    RecruitementCostViewModelList.Where(x => x != subEstablishment).ToList().ForEach(x =>
                    {
                        x.IsExpanderClicked = null;
                        x.IsExpanded = false;
                    });
                }
                else
                {
                    RecruitementCostViewModelList.ToList().ForEach(x =>
                    {
                        x.IsExpanderClicked = null;
                        x.IsExpanded = false;
                    });
                }

                RecruitementCostViewModelList.ToList().ForEach(x =>
                {
                    x.IsExpanderClicked = SubEstablishmentExpanded;
                });
            }
        }

        /// <summary>
        /// Re-queries CanExecute on the commands and then notifies the owner. Save, cancel, apply
        /// and remarks are touched only if they already exist. The copy and inclusion/exclusion
        /// commands are read through their properties, so they are created here if missing.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_applyCommand != null)
            {
                _applyCommand.RaiseCanExecuteChanged();
            }
            if (_addRemarksCommand != null)
            {
                _addRemarksCommand.RaiseCanExecuteChanged();
            }
            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }
            if (InclusionExclusionCommand != null)
            {
                InclusionExclusionCommand.RaiseCanExecuteChanged();
            }

            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction(this);
            }
        }

        /// <summary>
        /// Called by each group when its refresh ends. Only when every group in the list is marked
        /// complete (for example, the third of three) is the row count taken and the additional
        /// detail built; earlier calls only re-query commands.
        /// </summary>
        private void RecruitmentCollectionCompleteRefresh(EstablishmentCostsCollectionViewModel recruitment)
        {
            if (recruitment != null)
            {
                recruitment.IsRefreshComplete = true;
            }

            if (RecruitementCostViewModelList != null && RecruitementCostViewModelList.Any() && RecruitementCostViewModelList.ToList().TrueForAll(x => x.IsRefreshComplete))
            {
                CollectionCount = RecruitementCostViewModelList.Sum(x => x.Count);
                GetBudgetAdditionalDetails();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Applies the inclusion/exclusion screen's result when its header equals the CLS
        /// description. In each non-empty group, every column is first made visible. Each column
        /// then takes the inclusion of the child template whose description equals its header
        /// ignoring case, or is hidden when no template matches; the group's ColumnList and
        /// split-up items follow. Afterwards the view is marked dirty, the count, filter lists and
        /// footers are rebuilt, and the screen is closed.
        /// </summary>
        private void RefreshTravelInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.Header == BudgetMenuItemType.CLS.GetDescription())
            {
                AddIsBusy();
                // The dirty flag is cleared before the changes, and AddIsDirty sets it again after
                // them.
                ClearIsDirty();
                bool isInclusionExclusionApplied = false;

                foreach (var RecruitmentCosts in RecruitementCostViewModelList)
                {
                    if (RecruitmentCosts != null && RecruitmentCosts.Any())
                    {
                        if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy != null)
                        {
                            // Only second-level templates are compared; the top-level entries are
                            // flattened away.
                            var localEntityList = budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy.SelectMany(x => x.ChildBudgetTemplateHierarchy).ToList();
                            RecruitmentCosts.ToList().SelectMany(x => x.Columns).ToList().ForEach(y => y.IsColumnVisible = true);

                            foreach (var internalCollection in RecruitmentCosts)
                            {
                                foreach (CostsGenericColumn column in internalCollection.Columns)
                                {
                                    BudgetTemplateHierarchyViewModel budgetTemplateHierarchyViewModel = localEntityList.FirstOrDefault(x => x.TemplateDescription != null && column.Header != null && x.TemplateDescription.ToLower() == column.Header.ToLower());

                                    if (budgetTemplateHierarchyViewModel != null)
                                    {
                                        column.IsColumnVisible = budgetTemplateHierarchyViewModel.IsTemplateIncluded;
                                        // This flag is set for every column in turn, so a row's
                                        // IsTemplateIncluded ends up as the value of its last
                                        // column.
                                        internalCollection.IsTemplateIncluded = budgetTemplateHierarchyViewModel.IsTemplateIncluded;

                                        RecruitmentCosts.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = budgetTemplateHierarchyViewModel.IsTemplateIncluded);
                                    }
                                    else
                                    {
                                        column.IsColumnVisible = false;
                                        internalCollection.IsTemplateIncluded = false;

                                        RecruitmentCosts.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                    }

                                    RaiseCommandChanges();
                                }
                            }

                            if (RecruitmentCosts.CrewTravelFixedInvoiceCost != null && RecruitmentCosts.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null && RecruitmentCosts.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                            {
                                // Split-up items follow the visibility of the ColumnList entry
                                // with the same identifier, with null counting as excluded. Items
                                // without such an entry keep their flag, which
                                // SetFilteringDataLists reads below.
                                RecruitmentCosts.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.ForEach(x => x.IsTemplateIncluded = RecruitmentCosts.ColumnList.Any(y => y.Identifier == x.CostSplitupId) ? RecruitmentCosts.ColumnList.FirstOrDefault(y => y.Identifier == x.CostSplitupId).IsColumnVisible.GetValueOrDefault() : x.IsTemplateIncluded);
                            }

                            this.RaisePropertyChanged(() => RecruitmentCosts.ColumnList);

                            isInclusionExclusionApplied = true;
                        }
                    }
                }

                AddIsDirty();

                // When no group had rows, nothing is rebuilt and the screen stays open.
                if (isInclusionExclusionApplied)
                {
                    CollectionCount = RecruitementCostViewModelList.Sum(x => x.Count);
                    // The filter lists are rebuilt from all groups' split-ups, so the cost
                    // elements reflect the new inclusion flags.
                    SetFilteringDataLists(RecruitementCostViewModelList.SelectMany(x => x.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp).ToList());
                    budgetInclusionExclusionViewModel.Entity.ClearIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Inclusion/Exclusion updated successfully.");
                    SetFooterData(true);
                    budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
                }

                RemoveIsBusy();
            }
        }

        #endregion

        #region Overrides of MenuTabItemViewModelBase

        /// <summary>
        /// Refresh the establishment cost items from the database
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (RecruitementCostViewModelList != null && RecruitementCostViewModelList.Any())
            {
                RecruitementCostViewModelList.Cleanup();
                RecruitementCostViewModelList.CleanupItems();
                RecruitementCostViewModelList.Clear();

                RecruitementCostViewModelList = null;
            }

            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }

            ClearDirtyMark();

            // The current token is released before the new one is created, and all three loads
            // share the new token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            Task.WhenAll(
                SetBudgetHeaderDetailsAsync(token),
                SetBudgetCompletionStatusAsync(token),
                SetEstablishmentDataAsync(token)
                );

        }
        #endregion

        #region Overrides of MenuTabItemViewModelBase
        /// <summary>
        /// Unregisters both messenger handlers using the same tokens as the constructor, and cleans
        /// up and drops the child collections, lookups and selections. It then nulls the commands,
        /// so any later access creates new ones, and runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            Messenger.Default.Unregister<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, RefreshTravelInclusionExclusion);

            if (TotalFooterList != null)
            {
                TotalFooterList.Cleanup();
                TotalFooterList.Clear();
                TotalFooterList = null;
            }
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }
            if (this.SelectedCrewItem != null)
            {
                this.SelectedCrewItem.Cleanup();
                this.SelectedCrewItem = null;
            }
            if (RecruitementCostViewModelList != null)
            {
                RecruitementCostViewModelList.Cleanup();
                RecruitementCostViewModelList.Clear();
                RecruitementCostViewModelList = null;
            }
            if (RankList != null)
            {
                RankList.Cleanup();
                RankList.Clear();
                RankList = null;
            }
            if (NationalityList != null)
            {
                NationalityList.Cleanup();
                NationalityList.Clear();
                NationalityList = null;
            }
            if (CostElementList != null)
            {
                CostElementList.Cleanup();
                CostElementList.Clear();
                CostElementList = null;
            }
            if (_selectedRank != null)
            {
                _selectedRank = null;
            }
            if (_selectedNationality != null)
            {
                _selectedNationality = null;
            }
            if (_selectedCostElement != null)
            {
                _selectedCostElement = null;
            }
            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
                _assumptionFooterDataList = null;
            }
            if (ActionLookup != null)
            {
                ActionLookup.Clear();
                ActionLookup = null;
            }
            // The group remembered for remarks is cleaned up, emptied and released.
            if (_selectedRecruitmentObject != null)
            {
                _selectedRecruitmentObject.Cleanup();
                _selectedRecruitmentObject.CleanupItems();
                _selectedRecruitmentObject.Clear();
                _selectedRecruitmentObject = null;
            }

            // Nulling the backing fields means RaiseCommandChanges skips these commands until they
            // are created again.
            _saveCommand = null;
            _cancelCommand = null;
            _applyCommand = null;
            _copyDataFromAssumptionCommand = null;
            _inclusionExclusionCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
