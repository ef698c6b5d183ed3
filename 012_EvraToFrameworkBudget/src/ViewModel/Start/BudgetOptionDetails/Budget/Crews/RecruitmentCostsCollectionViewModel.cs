/*
 * Keeps the crew recruitment cost grid for one budget option and view. It loads a fixed-invoice
 * cost detail from the accounts service, or from assumption data when copying. It turns that
 * detail's split-up records into generated columns and keeps as rows only the records of the most
 * frequent split-up id, each filled with the costs of its sibling split-ups. Totals and
 * per-account-group footer values are recomputed from those rows and broadcast through the MVVM
 * Light messenger, also whenever a view-scoped NotificationMessage arrives after the initial load.
 * Columns must exist before rows are built and footers are summed, because both read the shared
 * ColumnList.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// Editable collection of crew fixed-invoice split-up rows; a load runs fetch, column
    /// generation, row building, cost spreading, filter lists, then footer and totals.
    /// </summary>
    public class RecruitmentCostsCollectionViewModel : BaseEditableCollection<CrewFixedInvoiceSplitUpWrapperViewModel>
    {
        #region Private Members
        /// <summary>
        /// Callback run after each successful load, both the normal refresh and the assumption
        /// copy; Cleanup sets it to null.
        /// </summary>
        public Action onCompleteRefresh = null;

        /// <summary>
        /// Base title from the constructor; each load sets AccountViewName to this text plus the
        /// row count in brackets.
        /// </summary>
        private string _tempAccountViewName;
        private string _budgetId;
        private string _viewId;
        /// <summary>
        /// When true, only split-ups with IsSplitUpApplicableForCba set to true are used for
        /// columns and rows; the assumption copy sets it and RefreshItems clears it.
        /// </summary>
        private bool _isCopyAssumption = false;
        #endregion

        #region Defaults

        #region RankList
        private SpecialisedObservableCollection<LookupViewModel> _rankList;
        /// <summary>
        /// Gets or sets RankList value
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> RankList
        {
            get
            {
                return _rankList;
            }
            set
            {
                Set(() => RankList, ref _rankList, value);
            }
        }
        #endregion RankList

        #region SelectedRank
        private LookupViewModel _selectedRank;
        /// <summary>
        /// Gets or sets SelectedRank value
        /// </summary>
        public LookupViewModel SelectedRank
        {
            get
            {
                return _selectedRank;
            }
            set
            {
                Set(() => SelectedRank, ref _selectedRank, value);
            }
        }
        #endregion SelectedRank

        #region NationalityList
        private SpecialisedObservableCollection<LookupViewModel> _nationalityList;
        /// <summary>
        /// Gets or sets NationalityList value
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }
        #endregion NationalityList

        #region SelectedNationality
        private LookupViewModel _selectedNationality;
        /// <summary>
        /// Gets or sets SelectedNationality value
        /// </summary>
        public LookupViewModel SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                Set(() => SelectedNationality, ref _selectedNationality, value);
            }
        }
        #endregion SelectedNationality

        #region CostElementList
        private SpecialisedObservableCollection<LookupViewModel> _costElementList;
        /// <summary>
        /// Gets or sets CostElementList value
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> CostElementList
        {
            get
            {
                return _costElementList;
            }
            set
            {
                Set(() => CostElementList, ref _costElementList, value);
            }
        }
        #endregion CostElementList

        #region SelectedCostElement
        private LookupViewModel _selectedCostElement;
        /// <summary>
        /// Gets or sets SelectedCostElement value
        /// </summary>
        public LookupViewModel SelectedCostElement
        {
            get
            {
                return _selectedCostElement;
            }
            set
            {
                Set(() => SelectedCostElement, ref _selectedCostElement, value);
            }
        }
        #endregion SelectedCostElement

        #region ActionList
        /// <summary>
        /// Plain list, not observable; ResetFilters fills it with Add and Less only when it is
        /// still null.
        /// </summary>
        private List<AddLessCostAction> _actionLookup;
        /// <summary>
        /// Gets or sets ActionLookup value
        /// </summary>
        public List<AddLessCostAction> ActionLookup
        {
            get
            {
                return _actionLookup;
            }
            set
            {
                Set(() => ActionLookup, ref _actionLookup, value);
            }
        }
        #endregion ActionList

        #region SelectedAction
        private AddLessCostAction _selectedAction;
        /// <summary>
        /// Gets or sets SelectedAction value
        /// </summary>
        public AddLessCostAction SelectedAction
        {
            get
            {
                return _selectedAction;
            }
            set
            {
                Set(() => SelectedAction, ref _selectedAction, value);
            }
        }
        #endregion SelectedAction

        #region AccountViewName
        private string _accountViewName;
        /// <summary>
        /// Gets or sets AccountViewName value
        /// </summary>
        public string AccountViewName
        {
            get
            {
                return _accountViewName;
            }
            set
            {
                Set(() => AccountViewName, ref _accountViewName, value);
            }
        }
        #endregion AccountViewName

        #region TotalFooterList
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        /// <summary>
        /// Gets or sets TotalFooterList value
        /// </summary>
        public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
        {
            get
            {
                return _totalFooterList;
            }
            set
            {
                Set(() => TotalFooterList, ref _totalFooterList, value);
            }
        }
        #endregion TotalFooterList

        #region ShowFooter
        /// <summary>
        /// Set inside SetRecruitmentDetails to whether the loaded split-up list has any entries.
        /// </summary>
        private bool _showFooter;
        /// <summary>
        /// Gets or sets ShowFooter value
        /// </summary>
        public bool ShowFooter
        {
            get
            {
                return _showFooter;
            }
            set
            {
                Set(() => ShowFooter, ref _showFooter, value);
            }
        }
        #endregion ShowFooter

        #region IsColumnLoaded
        /// <summary>
        /// Held false while ColumnList is rebuilt and set back to true once the new columns exist.
        /// </summary>
        private bool _isColumnLoaded;
        /// <summary>
        /// Gets or sets IsColumnLoaded value
        /// </summary>
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }
        #endregion IsColumnLoaded
        #region LabelTotalCost
        private string _labelTotalCost;
        /// <summary>
        /// Gets or sets LabelTotalCost value
        /// </summary>
        public string LabelTotalCost
        {
            get
            {
                return _labelTotalCost;
            }
            set
            {
                Set(() => LabelTotalCost, ref _labelTotalCost, value);
            }
        }
        #endregion LabelTotalCost

        #region CrewTravelFixedInvoiceCost
        /// <summary>
        /// Read-only outside the class; every load replaces it, and SetFooterData reads its
        /// BidBudgetMonth as a multiplier.
        /// </summary>
        private EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostDetail _crewTravelFixedInvoiceCost;

        public EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostDetail CrewTravelFixedInvoiceCost
        {
            get { return _crewTravelFixedInvoiceCost; }
        }
        #endregion
        #region TotalMonthlyRecruitmentCost
        /// <summary>
        /// The three cost totals are only written by UpdateTotalCost, as sums over the current
        /// rows.
        /// </summary>
        private decimal _totalMonthlyRecruitmentCost = decimal.Zero;

        public decimal TotalMonthlyRecruitmentCost
        {
            get
            {
                return _totalMonthlyRecruitmentCost;
            }
            set
            {
                Set(() => TotalMonthlyRecruitmentCost, ref _totalMonthlyRecruitmentCost, value);
            }
        }
        #endregion
        #region TotalAnnualRecruitmentCost
        private decimal _totalAnnualRecruitmentCost = decimal.Zero;

        public decimal TotalAnnualRecruitmentCost
        {
            get
            {
                return _totalAnnualRecruitmentCost;
            }
            set
            {
                Set(() => TotalAnnualRecruitmentCost, ref _totalAnnualRecruitmentCost, value);
            }
        }
        #endregion
        #region TotalMonthlyRecruitmentCostPerManPerMonth
        private decimal _totalMonthlyRecruitmentCostPerManPerMonth = decimal.Zero;

        public decimal TotalMonthlyRecruitmentCostPerManPerMonth
        {
            get
            {
                return _totalMonthlyRecruitmentCostPerManPerMonth;
            }
            set
            {
                Set(() => TotalMonthlyRecruitmentCostPerManPerMonth, ref _totalMonthlyRecruitmentCostPerManPerMonth, value);
            }
        }
        #endregion

        #region TotalNumberOfCrew
        /// <summary>
        /// Sum of CrewComplement over the current rows, recomputed after each load.
        /// </summary>
        private int _totalNumberOfCrew = 0;

        public int TotalNumberOfCrew
        {
            get
            {
                return _totalNumberOfCrew;
            }
            set
            {
                Set(() => TotalNumberOfCrew, ref _totalNumberOfCrew, value);
            }
        }
        #endregion


        #region ColumnList
        /// <summary>
        /// Shared column definitions; each row wrapper receives this same list when created.
        /// GenerateColumns only builds it while it is null, so a reload must null it first.
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        /// <summary>
        /// Gets or sets ColumnList value
        /// </summary>
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get
            {
                return _columnList;
            }
            set
            {
                Set(() => ColumnList, ref _columnList, value);
            }
        }
        #endregion ColumnList
        #region HasRights
        /// <summary>
        /// Decides which cell templates GenerateColumns assigns, so it has to be set before a load
        /// for the edit templates to appear.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Gets or sets HasRights value
        /// </summary>
        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }
        #endregion HasRights
        #endregion

        #region Constructor
        /// <summary>
        /// Design-time constructor for the designer; only in design mode it fills sample columns
        /// and rows and sums their crew complement.
        /// </summary>
        public RecruitmentCostsCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.GetDesignTimeData();
                TotalNumberOfCrew = Items.Select(x => x.CrewComplement).Sum();
            }
        }

        /// <summary>
        /// Runtime constructor: stores the view title, budget option id and view id that every
        /// service request and the notification tag depend on.
        /// </summary>
        public RecruitmentCostsCollectionViewModel(INavigationContext context, string accountViewName, string budgetId , string viewId)
            : base(context)
        {
            _tempAccountViewName = accountViewName;
            _budgetId = budgetId;
            _viewId = viewId;
            IsColumnLoaded = false;
            IsInitialLoad = true;
            // Filter lists are still null here, so only the action defaults are filled and the
            // other selections become null.
            this.ResetFilters();

            // Listens for cost-change notifications; Cleanup removes this registration.
            Messenger.Default.Register<NotificationMessage>(this, this.NotifyCostChange);
        }

        /// <summary>
        /// Restores default filter selections: the first action (Add) and the first entry of each
        /// lookup list, which GetFilteringDataLists makes the "All" entry.
        /// </summary>
        public void ResetFilters()
        {
            if (this.ActionLookup == null)
            {
                this.ActionLookup = new List<AddLessCostAction>() { AddLessCostAction.Add, AddLessCostAction.Less };
            }

            // With ActionLookup holding Add and Less, FirstOrDefault selects Add.
            this.SelectedAction = this.ActionLookup.FirstOrDefault();
            this.SelectedRank = this.RankList != null ? this.RankList.FirstOrDefault() : null;
            this.SelectedNationality = this.NationalityList != null ? this.NationalityList.FirstOrDefault() : null;
            this.SelectedCostElement = this.CostElementList != null ? this.CostElementList.FirstOrDefault() : null;
        }

        /// <summary>
        /// Rebuilds the footer totals per account group from the rows and visible columns, flags
        /// which values changed, and broadcasts them. The flag forces every footer to count as
        /// changed and marks the message as an inclusion/exclusion refresh.
        /// </summary>
        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
            // Snapshot of the previous footers, used below to tell which values changed.
            List<FooterDataTemplate> oldFooterList = new List<FooterDataTemplate>();
            if (this.TotalFooterList == null)
            {
                this.TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                oldFooterList.AddRange(this.TotalFooterList.ToList());
                this.TotalFooterList.Clear();
            }

            // With no rows the footer stays empty, and the message below is still sent because an
            // empty list sets the inclusion/exclusion flag.
            if (this.Items != null && this.Items.Any())
            {
                // Columns are walked grouped by account code (HeaderGroupName); all columns in one
                // group produce the same value.
                foreach (var grouped_Items in this.ColumnList.GroupBy(x => x.HeaderGroupName))
                {
                    if (grouped_Items != null)
                    {
                        foreach (var crewTravelDetailsItem in grouped_Items)
                        {
                            if (crewTravelDetailsItem != null && this._crewTravelFixedInvoiceCost != null)
                            {
                                var footerValue = 0m;
                                // Only visible columns count; any IsColumnVisible value other than
                                // false is treated as visible. Group names are compared
                                // upper-cased.
                                if (this.Items.Any(x => x.Columns.Any(y => y.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper()) && y.IsColumnVisible != false)))
                                {
                                    // Sum over rows of (visible costs in this group × crew
                                    // complement × BidBudgetMonth). Example: one row with 100 and
                                    // 50 in the group, crew 2, BidBudgetMonth 12, gives 150 × 2 ×
                                    // 12 = 3600.
                                    footerValue = this.Items.Sum(x => x.Columns.Where(z => z.IsColumnVisible != false && z.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper())).Select(y => y.CostValue).Sum() * x.CrewComplement * this._crewTravelFixedInvoiceCost.BidBudgetMonth);
                                }
                                else
                                {
                                    footerValue = 0;
                                }

                                // A footer entry is only produced for a visible column whose group
                                // text is not blank.
                                if (!string.IsNullOrWhiteSpace(crewTravelDetailsItem.HeaderGroupText) && crewTravelDetailsItem.IsColumnVisible != false)
                                {
                                    // Entries are matched by label, ignoring case, so columns
                                    // sharing a group text reuse one entry; when it matches again,
                                    // the later column overwrites its value and account code.
                                    var footerData = this.TotalFooterList.FirstOrDefault(x => x.LabelValue.ToLower().Equals(crewTravelDetailsItem.HeaderGroupText.ToLower()));
                                    if (footerData == null)
                                    {
                                        footerData = new FooterDataTemplate();
                                    }

                                    footerData.LabelValue = crewTravelDetailsItem.HeaderGroupText;
                                    CultureInfo cultureInfo = new CultureInfo("en-US");
                                    // Fixed en-US formatting, so 3600 becomes "3,600.00" whatever
                                    // the user's culture; the change check below compares these
                                    // strings.
                                    footerData.FooterValue = footerValue.ToString("N2", cultureInfo);
                                    footerData.AccountCode = crewTravelDetailsItem.HeaderGroupName;
                                    // Changed when no old footer has the same account code and
                                    // formatted value, or when the caller forces a refresh.
                                    // Example: old "3,600.00" and new "3,600.00" for the same code
                                    // gives false without the flag.
                                    footerData.IsUpdated = !oldFooterList.Any(x => x.AccountCode == footerData.AccountCode && x.FooterValue == footerData.FooterValue) || refreshAfterInclusionExclusion;

                                    if (!this.TotalFooterList.Where(x => x.LabelValue.ToLower().Equals(footerData.LabelValue.ToLower())).Any())
                                    {
                                        this.TotalFooterList.Add(footerData);
                                    }
                                }
                            }
                        }
                    }
                }

                this.RaisePropertyChanged(() => TotalFooterList);

                if (TotalFooterList != null && TotalFooterList.Any())
                {
                    // The last footer entry hides its separator so the footer row does not end
                    // with one.
                    var lastItem = this.TotalFooterList.LastOrDefault();
                    if (lastItem != null)
                    {
                        this.TotalFooterList.LastOrDefault().IsSeperatorVisible = false;
                    }
                }
            }

            // Message payload: the footer list and whether this is an inclusion/exclusion style
            // refresh.
            UpdateFrontLineDetails updateFrontLineDetails = new UpdateFrontLineDetails();
            updateFrontLineDetails.FooterList = TotalFooterList;
            // An empty footer list also counts as an inclusion/exclusion refresh, so clearing the
            // footer is still broadcast.
            updateFrontLineDetails.IsInlcusionExclusion = refreshAfterInclusionExclusion || this.TotalFooterList.Count == 0;

            // Nothing is sent when every value is unchanged and no refresh was forced, which
            // avoids redundant front-line updates.
            if (updateFrontLineDetails.FooterList.Any(x => x.IsUpdated) || updateFrontLineDetails.IsInlcusionExclusion)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                    new EntityChangedMessage<UpdateFrontLineDetails>(
                        updateFrontLineDetails,
                        ChangeTypes.PropertyChanged, this.ID));
            }
        }

        #endregion

        #region Service Calling Methods
        /// <summary>
        /// Get Crew recruitment cost details.
        /// </summary>
        private async Task GetCrewRecruitmentDetails(CancellationToken token)
        {
            // Only cancellation is caught; when the request is cancelled, neither the row rebuild
            // nor the callback runs.
            try
            {
                // Fetches the fixed-invoice cost detail for this budget option and view; the
                // result replaces the stored detail that every later step reads.
                this._crewTravelFixedInvoiceCost = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelFixedInvoiceCost(new GetCrewTravelFixedInvoiceCostRequest() { BudgetOptionId = this._budgetId, ViewId = _viewId }, token);

                // Rows and columns are rebuilt only after the await, so they always reflect the
                // detail just fetched.
                this.SetRecruitmentDetails();

                if (onCompleteRefresh != null)
                {
                    onCompleteRefresh.Invoke();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Sets the crew recruitment details.
        /// </summary>
        private void SetRecruitmentDetails()
        {
            // Stays null when the detail has no split-up list, which skips the row replacement
            // below.
            List<CrewFixedInvoiceSplitUpWrapperViewModel> tempCrewCostItemsFixedInvoiceSpitUp = null;

            if (this._crewTravelFixedInvoiceCost != null && this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
            {
                // The trailing space in this label text is part of the value shown.
                this.LabelTotalCost = "Total Cost ";

                if (this._crewTravelFixedInvoiceCost != null && this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
                {
                    // Assignment inside the condition: ShowFooter becomes whether any split-ups
                    // exist, and columns are regenerated only in that case.
                    if (this.ShowFooter = this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                    {
                        // Columns come from the first split-up's rank and nationality only, so
                        // that group's split-ups define the column set for every row.
                        var rankDescription = _crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().RankDescription;
                        var nationality = _crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().Nationality;

                        this.IsColumnLoaded = false;
                        this.ColumnList = null;
                        // In assumption-copy mode only CBA-applicable split-ups of that group
                        // define columns, matching the row filter below.
                        this.GenerateColumns(this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.RankDescription == rankDescription && x.Nationality == nationality && (!this._isCopyAssumption || (this._isCopyAssumption && x.IsSplitUpApplicableForCba == true))).ToList());
                        this.IsColumnLoaded = true;
                    }

                    int count = 0;
                    tempCrewCostItemsFixedInvoiceSpitUp = new List<CrewFixedInvoiceSplitUpWrapperViewModel>();
                    var tempCrewCostItems = new List<EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostSplitUp>();
                    // Rows are built in RankSortOrder; because OrderBy keeps ties in input order,
                    // equal sort orders keep the service's order.
                    tempCrewCostItems.AddRange(this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.OrderBy(x => x.RankSortOrder).ToList());

                    // Applies the same CBA filter as the columns when copying from assumptions.
                    foreach (var tempCrewCostItem in tempCrewCostItems.Where(x => !this._isCopyAssumption || (this._isCopyAssumption && x.IsSplitUpApplicableForCba == true)).ToList())
                    {
                        // Each wrapper gets the shared ColumnList, its running index as text (0,
                        // 1, 2, ...), and the budget month and year from the detail.
                        CrewFixedInvoiceSplitUpWrapperViewModel dataCrewCostItem = new CrewFixedInvoiceSplitUpWrapperViewModel(
                                                                                                                                tempCrewCostItem,
                                                                                                                                this.NavigationContext,
                                                                                                                                this.ColumnList,
                                                                                                                                count.ToString(),
                                                                                                                                _crewTravelFixedInvoiceCost.BidBudgetMonth,
                                                                                                                                _crewTravelFixedInvoiceCost.BidBudgetYear,
                                                                                                                                this._viewId);
                        // Row edits call back into SetChagedStatus so the collection can be marked
                        // dirty.
                        dataCrewCostItem.ActionMethod = SetChagedStatus;
                        tempCrewCostItemsFixedInvoiceSpitUp.Add(dataCrewCostItem);
                        count = count + 1;
                    }
                }

                // Even an empty split-up list reaches here and replaces the rows; the previous
                // columns are kept, and the title becomes the base title with "(0)".
                if (tempCrewCostItemsFixedInvoiceSpitUp != null)
                {
                    if (this.Items != null && this.Items.Any())
                    {
                        // Old rows are removed before the new ones are added, so a reload never
                        // appends to stale data.
                        this.Clear();
                    }

                    this.SetItemsCostValue(tempCrewCostItemsFixedInvoiceSpitUp);

                    // Example: a base title of "Recruitment" with 3 rows gives "Recruitment (3)".
                    this.AccountViewName = this._tempAccountViewName + " (" + this.Count().ToString() + ")";
                    this.SetFooterData(false);
                }

                // Recounted from the rows now in the collection, not from all split-ups.
                this.TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);
            }
            else
            {
                // With no detail or no split-up list the rows are left untouched, and the footer
                // is rebuilt with the forced-refresh flag.
                this.SetFooterData(true);
            }
        }
        #region Grouping & Filters Methods
        /// <summary>
        /// Called by row edits, the assumption copy and Refresh; dirty state is only added once the
        /// initial load flag is cleared.
        /// </summary>
        public void SetChagedStatus()
        {
            if (!this.IsInitialLoad)
            {
                this.AddIsDirty();
            }
        }

        /// <summary>
        /// Sets the items cost value.
        /// </summary>
        /// <param name="tempFixedInvoiceSplitup">The temporary fixed invoice splitup.</param>

        private void SetItemsCostValue(List<CrewFixedInvoiceSplitUpWrapperViewModel> tempFixedInvoiceSplitup)
        {
            // Spreads split-up costs across rows: numbers matching split-ups, copies each cost
            // into its sibling rows' column, and keeps one split-up id's records as the rows.
            if (tempFixedInvoiceSplitup != null && tempFixedInvoiceSplitup.Any())
            {
                // Distinct (split-up id, nationality id, rank type) combinations, each numbered
                // separately below.
                var grouped_Records = tempFixedInvoiceSplitup.Select(x => new { Rank = x.CostSplitupId, Nationality = x.NationalityId, Type = x.RankType }).Distinct().ToList();
                // Counts records per split-up id, highest first; the stable descending sort keeps
                // first-seen order among equal counts.
                var temp = tempFixedInvoiceSplitup.GroupBy(item => item.CostSplitupId)
                       .Select(item_g => new { CostSplitupId = item_g.Key, c = item_g.Count() })
                        .OrderByDescending(b => b.c)
                                     .Select(b => new { CostSplitupId = b.CostSplitupId, Count = b.c });

                // The most frequent split-up id picks which records become rows. Example: counts
                // A=3, B=3, C=1 give A if A appeared before B in the input.
                string RankSplitupId = temp.Where(x => x.Count == temp.Max(y => y.Count)).FirstOrDefault().CostSplitupId;

                // Within each combination, records are numbered 1..n by ascending Cost, so the
                // k-th cheapest of each split-up ends up on the same row.
                grouped_Records.ForEach(x =>
                {
                    int counter = 0;
                    tempFixedInvoiceSplitup.Where(y => y.CostSplitupId == x.Rank && y.NationalityId == x.Nationality && y.RankType == x.Type).OrderBy(y => y.Cost).ToList().ForEach(z => z.RowNumber = ++counter);
                });
                List<CrewFixedInvoiceSplitUpWrapperViewModel> tempFIS = new List<CrewFixedInvoiceSplitUpWrapperViewModel>();
                foreach (var tempCrewCostItem in tempFixedInvoiceSplitup)
                {
                    // For every record, all records with the same rank description, nationality
                    // and row number get this record's cost, remarks and original cost in the
                    // column whose header equals its upper-cased split-up description. Example:
                    // Travel 100 and Agency 40 for one rank put 100 in TRAVEL and 40 in AGENCY on
                    // both.
                    tempFixedInvoiceSplitup.Where(x => x.RankDescription == tempCrewCostItem.RankDescription && x.Nationality == tempCrewCostItem.Nationality && x.RowNumber == tempCrewCostItem.RowNumber).ToList().ForEach(x => x.Columns.Where(z => z.Header == (tempCrewCostItem.SplitUpDescription != null ? tempCrewCostItem.SplitUpDescription.ToUpper() : "")).ToList().ForEach(y =>
                    {
                        y.CostValue = tempCrewCostItem.Cost;
                        y.Remarks = tempCrewCostItem.Remarks;
                        y.OriginalCostsValue = tempCrewCostItem.OriginalCost;
                    }));
                    // Only records of the chosen split-up id are added as rows; the others only
                    // supplied their values through the columns above.
                    if (tempCrewCostItem.CostSplitupId == RankSplitupId)
                    {
                        tempFIS.Add(tempCrewCostItem);
                        this.Add(tempCrewCostItem);
                    }
                }

                // Filter lists are built only from the rows that were actually added.
                if (tempFIS != null && tempFIS.Any())
                {
                    this.GetFilteringDataLists(tempFIS);
                }
            }
        }

        /// <summary>
        /// Gets the selectable filtering data lists.
        /// Sets the selectable data list for Rank, Nationality, Cost Element.
        /// </summary>
        /// <param name="tempFixedInvoiceSplitup">The temporary fixed invoice splitup.</param>
        public void GetFilteringDataLists(List<CrewFixedInvoiceSplitUpWrapperViewModel> tempFixedInvoiceSplitup)
        {
            // Rebuilds rank, nationality and cost-element lookups from the rows, each starting
            // with an "All" entry that is then selected.
            if (tempFixedInvoiceSplitup != null && tempFixedInvoiceSplitup.Any())
            {
                this.RankList = new SpecialisedObservableCollection<LookupViewModel>();
                // Ranks are deduplicated on the pair of rank type and description; nationalities
                // below on the pair of id and name.
                this.RankList.Add(new LookupViewModel(this.NavigationContext) { Identifier = "All", Description = "All" });
                this.RankList.AddRange(tempFixedInvoiceSplitup.GroupBy(x => new { RankId = x.RankType, RankDescription = x.RankDescription })
                                                              .Select(y => new LookupViewModel(this.NavigationContext)
                                                              {
                                                                  Identifier = y.Key.RankId,
                                                                  Description = y.Key.RankDescription
                                                              }).ToList());
                this.SelectedRank = this.RankList.FirstOrDefault();

                this.NationalityList = new SpecialisedObservableCollection<LookupViewModel>();
                this.NationalityList.Add(new LookupViewModel(this.NavigationContext) { Identifier = "All", Description = "All" });
                this.NationalityList.AddRange(tempFixedInvoiceSplitup.GroupBy(x => new { NationalityId = x.NationalityId, Nationality = x.Nationality })
                                                              .Select(y => new LookupViewModel(this.NavigationContext)
                                                              {
                                                                  Identifier = y.Key.NationalityId,
                                                                  Description = y.Key.Nationality
                                                              }).ToList());
                this.SelectedNationality = this.NationalityList.FirstOrDefault();

                this.CostElementList = new SpecialisedObservableCollection<LookupViewModel>();
                this.CostElementList.Add(new LookupViewModel(this.NavigationContext) { Identifier = "All", Description = "All" });
                // Cost elements come from the first row's visible columns only, on the assumption
                // that all rows share the same columns.
                this.CostElementList.AddRange(tempFixedInvoiceSplitup[0].Columns.Where(x => x.IsColumnVisible == true)
                                                              .GroupBy(x => new { ID = x.Identifier, Name = x.Header })
                                                              .Select(y => new LookupViewModel(this.NavigationContext)
                                                              {
                                                                  Identifier = y.Key.ID,
                                                                  Description = y.Key.Name
                                                              }).ToList());
                this.SelectedCostElement = this.CostElementList.FirstOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// Generates the columns.
        /// </summary>
        /// <param name="tempCrewCostList">The temporary crew cost list.</param>
        private void GenerateColumns(List<EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostSplitUp> tempCrewCostList)
        {
            // Builds one column per distinct upper-cased split-up description, in CtdSortOrder
            // then CtsSortOrder order.
            List<CostsGenericColumn> tempCostsColumnItems = new List<CostsGenericColumn>();

            // Does nothing when ColumnList already exists, which is why callers null it before
            // regenerating.
            if (tempCrewCostList != null && this.ColumnList == null)
            {
                int counter = 0;

                foreach (var travelViewModelItem in tempCrewCostList.OrderBy(x => x.CtdSortOrder).ThenBy(x => x.CtsSortOrder))
                {
                    // Duplicate check uses upper-case text, so "Travel" and "TRAVEL" give one
                    // column. Example: Travel, travel, Agency gives TRAVEL (0) and AGENCY (1).
                    if (!tempCostsColumnItems.Where(x => x.Header == travelViewModelItem.SplitUpDescription.ToUpper()).Any())
                    {
                        // Identifier is a running index from 0; HeaderGroupName (account code)
                        // groups footer sums and HeaderGroupText (posting description) labels
                        // them. Templates depend on HasRights, and visibility comes from
                        // IsTemplateIncluded.
                        tempCostsColumnItems.Add(new CostsGenericColumn(this.NavigationContext)
                        {
                            Identifier = counter.ToString(),
                            Header = travelViewModelItem.SplitUpDescription.ToUpper(),
                            HeaderGroupName = travelViewModelItem.AccountCodeId.ToUpper(),
                            HeaderGroupText = travelViewModelItem.PostingDescription.ToUpper(),
                            HeaderStyle = "BudgetCrewHeaderTextStyle",
                            ContentTemplate = this.HasRights ? "GenericBudgetCrewCostInvoiceTemplate" : "GenericBudgetCrewCostNonEditableRemarks",
                            ContentEditTemplate = this.HasRights ? "GenericBudgetEditCrewCostTemplate" : null,
                            IsColumnVisible = travelViewModelItem.IsTemplateIncluded,
                            DataMemberBinding = "Columns[{0}].CostValue"
                        });

                        // Advanced only when a column is added, so identifiers stay contiguous.
                        counter++;
                    }
                }

                // The new list is assigned through the property so bound views are notified.
                this.ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>(tempCostsColumnItems);
            }
        }

        /// <summary>
        /// Gets the design time data.
        /// </summary>
        private void GetDesignTimeData()
        {
            // Four sample columns in two header groups for the designer, created only when no
            // columns exist yet.
            if (ColumnList == null)
            {
                this.ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
                this.ColumnList.Add(new CostsGenericColumn(this.NavigationContext)
                {
                    Identifier = "1",
                    Header = "INTERNATIONAL \nTRAVEL",
                    HeaderGroupName = "AIR TRAVEL",
                    HeaderGroupText = "AIR TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                this.ColumnList.Add(new CostsGenericColumn(this.NavigationContext)
                {
                    Identifier = "2",
                    Header = "DOMESTIC \nTRAVEL",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                this.ColumnList.Add(new CostsGenericColumn(this.NavigationContext)
                {
                    Identifier = "3",
                    Header = "PORT/AGENCY \nCOSTS",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                this.ColumnList.Add(new CostsGenericColumn(this.NavigationContext)
                {
                    Identifier = "4",
                    Header = "OTHER \nTRAVEL COST",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
            }

            // Two sample rows sharing the same split-up, nationality and cost, differing only in
            // rank description.
            List<CrewFixedInvoiceSplitUpWrapperViewModel> tempCrewCostItemsFixedInvoiceSpitUp = null;

            try
            {
                tempCrewCostItemsFixedInvoiceSpitUp = new List<CrewFixedInvoiceSplitUpWrapperViewModel>();
                tempCrewCostItemsFixedInvoiceSpitUp.Add(new CrewFixedInvoiceSplitUpWrapperViewModel(new EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostSplitUp()
                {
                    AccountCodeId = "1",
                    ChartTemplateId = "1",
                    ContractLength = 1,
                    Cost = 2000,
                    IsPosting = true,
                    CostSplitupId = "1",
                    CrewComplement = 20,
                    Nationality = "Indian",
                    IsSplitUp = true,
                    NationalityId = "1",
                    PostingDescription = "Air travel",
                    SplitUpDescription = "Travel",
                    RankDescription = "Senior officer"
                }, this.NavigationContext, this.ColumnList, "1", 1, 1.00M, ""));
                tempCrewCostItemsFixedInvoiceSpitUp.Add(new CrewFixedInvoiceSplitUpWrapperViewModel(new EvraTo.Contracts.Custom.Budget.CrewTravelFixedInvoiceCostSplitUp()
                {
                    AccountCodeId = "1",
                    ChartTemplateId = "1",
                    ContractLength = 1,
                    Cost = 2000,
                    IsPosting = true,
                    CostSplitupId = "1",
                    CrewComplement = 20,
                    Nationality = "Indian",
                    IsSplitUp = true,
                    NationalityId = "1",
                    PostingDescription = "Air travel",
                    SplitUpDescription = "Travel",
                    RankDescription = "Junior description"
                }, this.NavigationContext, this.ColumnList, "1", 1, 1.00M, ""));
            }
            catch (OperationCanceledException)
            {
            }

            if (tempCrewCostItemsFixedInvoiceSpitUp != null)
            {
                // Sample rows are added directly, without cost spreading or footer calculation.
                this.AddRange(tempCrewCostItemsFixedInvoiceSpitUp);
            }
        }
        #endregion

        #region Getting Recruitment Cost from budget screen

        /// <summary>
        /// Reacts to the "UpdateFinalRecruitmentTotals" notification plus this view id, so
        /// instances for other views ignore it; during the initial load it is ignored as well.
        /// </summary>
        public void NotifyCostChange(NotificationMessage notificationMessage)
        {
            if (notificationMessage.Notification.Equals("UpdateFinalRecruitmentTotals" + _viewId) && !this.IsInitialLoad)
            {
                this.UpdateTotalCost();
            }
        }

        /// <summary>
        /// Recomputes the three cost totals as sums over the current rows, then refreshes the
        /// footer without forcing a refresh.
        /// </summary>
        private void UpdateTotalCost()
        {
            this.TotalAnnualRecruitmentCost = this.Items.Sum(x => x.TotalAnnual);
            this.TotalMonthlyRecruitmentCost = this.Items.Sum(x => x.Total);
            this.TotalMonthlyRecruitmentCostPerManPerMonth = this.Items.Sum(x => x.MonthlyCostPerManPerMonth);
            this.SetFooterData(false);
        }

        /// <summary>
        /// Gets the recruitment cost from assumption.
        /// </summary>
        public async Task GetRecruitmentCostFromAssumption(BudgetInclusionExclusionViewModel budgetInclusionExclusion, string id)
        {
            // The current cancellation token is released and a new one is created for this
            // request.
            this.ReleaseCurrentCancelationToken();
            try
            {
                // Switches to assumption-copy mode so only CBA-applicable split-ups are used for
                // columns and rows.
                this._isCopyAssumption = true;
                this._crewTravelFixedInvoiceCost = await this.VMService.DataService.AccountsServiceCoreAPI.GetFixedInvoiceAssumptionData(new GetFixedInvoiceAssumptionDataRequest { ViewId = this._viewId, BudgetOptionId = _budgetId }, this.CreateCurrentCancelationToken());

                if (this._crewTravelFixedInvoiceCost != null && this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null && this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                {
                    // CBA-applicable split-ups are marked as included, so their generated columns
                    // are visible.
                    this._crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.IsSplitUpApplicableForCba == true).ToList().ForEach(x => x.IsTemplateIncluded = true);
                }
            }
            catch (OperationCanceledException)
            {
            }
            // Runs even after a cancellation; the stored detail is then the one held before this
            // call.
            this.SetRecruitmentDetails();

            if (onCompleteRefresh != null)
            {
                this.onCompleteRefresh.Invoke();
            }

            // Marks the collection dirty when not in initial load, since copied assumptions are
            // unsaved changes.
            this.SetChagedStatus();
            this.UpdateTotalCost();

            // Tells the inclusion/exclusion view, under the given id, that its save was cancelled.
            if (budgetInclusionExclusion != null)
            {
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                 new EntityChangedMessage<BudgetInclusionExclusionViewModel>(
                     budgetInclusionExclusion,
                     ChangeTypes.SaveCanceled, id));
            }

            // Rows whose monthly total is zero after the copy are taken to have no assumption
            // data.
            if (this.Items != null && this.Items.Any())
            {
                List<NoAssumptionDataFoundDetails> noAssumptionList = new List<NoAssumptionDataFoundDetails>();

                foreach (var item in this.Items)
                {
                    if (item.Total == 0)
                    {
                        noAssumptionList.Add(new NoAssumptionDataFoundDetails() { Rank = item.RankDescription, Nationality = item.Nationality });
                    }
                }

                if (noAssumptionList != null && noAssumptionList.Any())
                {
                    // Shows the no-assumption-data view listing the rank and nationality of each
                    // such row.
                    this.VMService.ModuleNavigationService.Budget.NavigateNoAssumptionDataFound(this.NavigationContext, noAssumptionList, false);
                }
            }
        }
        #endregion
        /// <summary>
        /// Restores default filters and sets the initial load flag before clearing the rows, so the
        /// clearing does not mark the collection dirty.
        /// </summary>
        public override void Refresh()
        {
            this.ResetFilters();
            IsInitialLoad = true;
            this.SetChagedStatus();
            if (Items != null && Items.Any())
            {
                // Rows are cleared before the base refresh runs.
                Items.Clear();
            }

            base.Refresh();
        }

        /// <summary>
        /// Full reload: marks busy, leaves assumption-copy mode, and keeps the initial load flag
        /// set until totals are computed.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            this.AddIsBusy();
            this._isCopyAssumption = false;
            // While this flag is set, row edits and cost notifications raised during loading
            // neither mark the collection dirty nor recompute totals.
            IsInitialLoad = true;

            await this.GetCrewRecruitmentDetails(token);
            this.TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);
            // Computes the totals once here, because NotifyCostChange ignores notifications during
            // the load.
            this.UpdateTotalCost();

            // From here on, edits mark the collection dirty and notifications update the totals.
            this.IsInitialLoad = false;
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Clears dirty state, releases lookup, column and footer lists, drops the callback and the
        /// messenger registration before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Dirty state is cleared on the navigation context as well as on this collection.
            this.ClearIsDirty();

            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            // Most lists are released through their backing fields, so no change notification is
            // raised; the cost-element list goes through its property.
            if (this._rankList != null)
            {
                this._rankList.Cleanup();
                this._rankList = null;
            }

            if (this._selectedRank != null)
            {
                this._selectedRank = null;
            }

            if (this._nationalityList != null)
            {
                this._nationalityList.Cleanup();
                this._nationalityList = null;
            }

            if (this._selectedNationality != null)
            {
                this._selectedNationality = null;
            }

            if (this.CostElementList != null)
            {
                this.CostElementList.Cleanup();
                this.CostElementList = null;
            }

            if (this._selectedCostElement != null)
            {
                this._selectedCostElement = null;
            }

            if (this._columnList != null)
            {
                this._columnList.Cleanup();
                this._columnList = null;
            }

            if (this._totalFooterList != null)
            {
                this._totalFooterList.Cleanup();
                this._totalFooterList = null;
            }

            if (onCompleteRefresh != null)
            {
                this.onCompleteRefresh = null;
            }

            // Matches the registration in the runtime constructor, so the messenger stops
            // delivering notifications to this instance.
            Messenger.Default.Unregister<NotificationMessage>(this, this.NotifyCostChange);

            base.Cleanup();
        }
    }
}
