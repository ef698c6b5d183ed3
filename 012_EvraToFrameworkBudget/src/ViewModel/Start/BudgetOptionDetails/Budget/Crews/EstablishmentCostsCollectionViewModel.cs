/*
 * Holds one crew establishment cost grid for a single grouping short code, with one row per crew
 * line and one column per cost split-up. The constructor copies the incoming cost detail, keeping
 * only the split-ups for this short code. RefreshItems rebuilds everything through
 * SetEstablishmentDetails: GenerateColumns builds the columns, SetItemsCostValue spreads split-up
 * costs into row cells and picks the rows, and UpdateTotalCost and SetFooterData fill the totals
 * and the per-account footer. Messenger notifications whose text ends with the view id plus short
 * code key trigger a recalculation once the initial load has finished. Cleanup releases the
 * collections, callbacks and the messenger registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// View Model for view of EstablishmentCostsCollectionViewModel 
    /// </summary>
    public class EstablishmentCostsCollectionViewModel : BaseEditableCollection<CrewFixedInvoiceSplitUpWrapperViewModel>
    {

        #region Delegates

        /// <summary>
        /// Gets or sets the action invoked when refresh completes
        /// </summary>
        public Action<EstablishmentCostsCollectionViewModel> OnCompleteRefresh;

        /// <summary>
        /// Raised by the IsExpanded setter, and only when the value actually changes.
        /// </summary>
        public Action<EstablishmentCostsCollectionViewModel> IsExpanderClicked;

        /// <summary>
        /// Receives the constructor's setFooterData callback and is called at the end of every
        /// SetFooterData run with that run's inclusion/exclusion flag.
        /// </summary>
        public Action<bool> UpdateFooterDataAction;

        #endregion

        #region Events

        /// <summary>
        /// Called with this instance whenever Column or SelectedCrewItem is assigned, including
        /// when RemarkChanged resets Column to null.
        /// </summary>
        public Action<EstablishmentCostsCollectionViewModel> AddCommentRelayCommand;

        #endregion

        #region Fields

        /// <summary>
        /// All the private fields
        /// </summary>
        private string _tempAccountViewName;
        /// <summary>
        /// Kept for the life of the instance; the constructor stores the budget and view ids from
        /// its arguments.
        /// </summary>
        private string _budgetId;
        private string _viewId;
        private bool _separatorVisible;
        private int _index;
        /// <summary>
        /// Built as the view id followed by the short code's key value; NotifyCostChange only
        /// reacts to notification texts that end with this value.
        /// </summary>
        private string _notificationCostantViewId = string.Empty;
        private CtsGroupingShortCode _shortCode;
        private VGridViewGenericColumn _column;
        /// <summary>
        /// Backing field of SelectedCrewItem; Cleanup calls Cleanup on it before clearing it.
        /// </summary>
        public CrewFixedInvoiceSplitUpWrapperViewModel _selectedCrewItem;
        private bool _isExpanded;
        private string _accountViewName;
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        private bool _showFooter;
        private bool _isColumnLoaded;
        private string _labelTotalCost;
        /// <summary>
        /// These three totals are sums over all rows, recalculated only in UpdateTotalCost.
        /// </summary>
        private decimal _totalMonthlyEstablishmentCost;
        private decimal _totalAnnualEstablishmentCost;
        private decimal _totalMonthlyEstablishmentCostPerManPerMonth;
        private int _totalNumberOfCrew;
        /// <summary>
        /// Column definitions shared with every row wrapper; GenerateColumns builds it only while
        /// it is null.
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        private bool _hasRights;

        #endregion

        #region Commands
        /// <summary>
        /// Created lazily on first access and cached until Cleanup clears the field.
        /// </summary>
        private RelayCommand<object> _selectedCellsChangedCommand;
        /// <summary>
        /// Gets command to SelectedCellsChanged
        /// </summary>
        public RelayCommand<object> SelectedCellsChangedCommand
        {
            get
            {
                // Bound to the grid's selection change; the grid arrives as the command parameter.
                return _selectedCellsChangedCommand ??
                    (_selectedCellsChangedCommand = new RelayCommand<object>(SelectedCellsChanged));
            }
        }

        private RelayCommand _addRemarksCommand;
        /// <summary>
        /// Gets command to add remarks
        /// </summary>
        public RelayCommand AddRemarksCommand
        {
            get
            {
                // Can run only while CanAddRemarks holds; SetCanAddComments and
                // SelectedCellsChanged refresh that state.
                return _addRemarksCommand ??
                    (_addRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks));
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets SeparatorVisible
        /// </summary>
        public bool SeparatorVisible
        {
            get
            {
                return _separatorVisible;
            }

            set
            {
                // MvvmLight Set raises PropertyChanged only when the value differs.
                Set(() => SeparatorVisible, ref _separatorVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets index of the Items
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                Set(() => Index, ref _index, value);
            }
        }

        /// <summary>
        /// Gets or sets ShortCode
        /// </summary>
        public CtsGroupingShortCode ShortCode
        {
            get
            {
                return _shortCode;
            }

            set
            {
                Set(() => ShortCode, ref _shortCode, value);
            }
        }

        /// <summary>
        /// Gets or sets Column
        /// </summary>
        public VGridViewGenericColumn Column
        {
            get
            {
                return _column;
            }

            set
            {
                // Setting a column changes whether remarks can be added, so the command's
                // can-execute state is refreshed before the listener is told.
                Set(() => Column, ref _column, value);

                SetCanAddComments();

                // Fires on every assignment, even when Set found the value unchanged.
                if (AddCommentRelayCommand != null)
                {
                    AddCommentRelayCommand(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets SelectedCrewItem
        /// </summary>
        public CrewFixedInvoiceSplitUpWrapperViewModel SelectedCrewItem
        {
            get
            {
                return _selectedCrewItem;
            }

            set
            {
                // SelectedCellsChanged first sets this to null and then possibly to a row, so
                // listeners can see two notifications for one selection change.
                Set(() => SelectedCrewItem, ref _selectedCrewItem, value);

                if (AddCommentRelayCommand != null)
                {
                    AddCommentRelayCommand(this);
                }
            }
        }

        /// <summary>
        /// Gets or sets IsCopyAssumption
        /// </summary>
        public bool IsCopyAssumption { get; set; }

        /// <summary>
        /// Gets or sets IsRefreshComplete
        /// </summary>
        public bool IsRefreshComplete { get; set; }

        /// <summary>
        /// Gets IsExpanded
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Set returns true only on a real change, so repeating the same value does not
                // raise IsExpanderClicked.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (IsExpanderClicked != null)
                    {
                        IsExpanderClicked(this);
                    }
                }
            }
        }

        /// <summary>
        /// Gets AccountViewName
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

        /// <summary>
        /// Gets or sets TotalFooterList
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

        /// <summary>
        /// Gets or sets ShowFooter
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

        /// <summary>
        /// Gets or sets IsColumnLoaded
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

        /// <summary>
        /// Gets or sets LabelTotalCost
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

        /// <summary>
        /// Gets or sets CrewTravelFixedInvoiceCost
        /// </summary>
        public CrewTravelFixedInvoiceCostDetail CrewTravelFixedInvoiceCost { get; private set; }

        /// <summary>
        /// Gets or sets TotalMonthlyEstablishmentCost
        /// </summary>
        public decimal TotalMonthlyEstablishmentCost
        {
            get
            {
                return _totalMonthlyEstablishmentCost;
            }

            set
            {
                Set(() => TotalMonthlyEstablishmentCost, ref _totalMonthlyEstablishmentCost, value);
            }
        }

        /// <summary>
        /// Gets or sets TotalAnnualEstablishmentCost
        /// </summary>
        public decimal TotalAnnualEstablishmentCost
        {
            get
            {
                return _totalAnnualEstablishmentCost;
            }

            set
            {
                Set(() => TotalAnnualEstablishmentCost, ref _totalAnnualEstablishmentCost, value);
            }
        }

        /// <summary>
        /// Gets or sets TotalMonthlyEstablishmentCostPerManPerMonth
        /// </summary>
        public decimal TotalMonthlyEstablishmentCostPerManPerMonth
        {
            get
            {
                return _totalMonthlyEstablishmentCostPerManPerMonth;
            }

            set
            {
                Set(() => TotalMonthlyEstablishmentCostPerManPerMonth, ref _totalMonthlyEstablishmentCostPerManPerMonth, value);
            }
        }

        /// <summary>
        /// Gets TotalNumberOfCrew
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether ColumnList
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

        /// <summary>
        /// Gets or sets a value indicating whether HasRights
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

        #endregion

        #region Constructors

        /// <summary>
        /// Design-time constructor; outside design mode it leaves the collection empty.
        /// </summary>
        public EstablishmentCostsCollectionViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();

                // With the two sample rows of 20 crew each this gives 40.
                TotalNumberOfCrew = Items.Select(x => x.CrewComplement).Sum();
            }
        }

        public EstablishmentCostsCollectionViewModel(
            INavigationContext context,
            string accountViewName,
            string budgetId,
            string viewId,
            CrewTravelFixedInvoiceCostDetail crewTravelFixedInvoiceCost,
            CtsGroupingShortCode shortCode,
            Action<bool> setFooterData,
            Action<EstablishmentCostsCollectionViewModel> onCompleteRefresh,
            int index,
            bool hasRights)
            : base(context)
        {
            _tempAccountViewName = accountViewName;
            _budgetId = budgetId;
            _viewId = viewId;
            // Must be assigned before the split-up list is filtered below, because that filter
            // compares against _shortCode.
            ShortCode = shortCode;
            // For example a view id "V1" and a key "X" give "V1X".
            _notificationCostantViewId = viewId + shortCode.GetKeyValue();

            UpdateFooterDataAction = setFooterData;
            OnCompleteRefresh = onCompleteRefresh;
            Index = index;
            // The first group (index 0) shows no separator; every later one does.
            SeparatorVisible = Index > 0;

            if (crewTravelFixedInvoiceCost != null)
            {
                // Copies the detail instead of keeping the caller's object, replaces its ViewId
                // with this view's id, and keeps only split-ups whose group short code matches
                // this instance. A null or empty source list becomes an empty list.
                CrewTravelFixedInvoiceCost = new CrewTravelFixedInvoiceCostDetail
                {
                    BidBudgetMonth = crewTravelFixedInvoiceCost.BidBudgetMonth,
                    BidBudgetYear = crewTravelFixedInvoiceCost.BidBudgetYear,
                    BudgetOptionId = crewTravelFixedInvoiceCost.BudgetOptionId,
                    CanChangeBudgetOptionStatus = crewTravelFixedInvoiceCost.CanChangeBudgetOptionStatus,
                    CurrencyId = crewTravelFixedInvoiceCost.CurrencyId,
                    HasCostDifference = crewTravelFixedInvoiceCost.HasCostDifference,
                    IsCopyFromAssumption = crewTravelFixedInvoiceCost.IsCopyFromAssumption,
                    IsFixedOrNonFixedInvoice = crewTravelFixedInvoiceCost.IsFixedOrNonFixedInvoice,
                    OperationalCost = crewTravelFixedInvoiceCost.OperationalCost,
                    ViewId = viewId,
                    ListOfCrewTravelFixedInvoiceCostSplitUp = crewTravelFixedInvoiceCost != null && crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null && crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any() ? new List<CrewTravelFixedInvoiceCostSplitUp>(crewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.CtsGroupShortCode == _shortCode)) : new List<CrewTravelFixedInvoiceCostSplitUp>()
                };
            }

            // Starting in the initial-load state keeps SetFooterData from marking the view dirty
            // and keeps NotifyCostChange silent until the first refresh ends.
            IsColumnLoaded = false;
            IsInitialLoad = true;
            HasRights = hasRights;

            // Every NotificationMessage reaches NotifyCostChange, which filters by suffix; Cleanup
            // unregisters.
            Messenger.Default.Register<NotificationMessage>(this, NotifyCostChange);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Re-evaluates CanAddRemarks so the bound remark control enables or disables itself.
        /// </summary>
        private void SetCanAddComments()
        {
            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Opens the remark popups for the chosen column in the selected row only.
        /// </summary>
        private void RemarkChanged()
        {
            if (Items != null)
            {
                // First closes every open popup in every row, so that at most one column's popups
                // stay open afterwards.
                Items.ToList().ForEach(x => 
                {
                    x.Columns.ToList().ForEach(y => y.IsOpen = false);
                });
            }

            if (Column != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
            {
                // Reads the header's public Text property by reflection, so the column header
                // object must expose one.
                string Text = Column.Header.GetType().GetProperty("Text").GetValue(Column.Header) as string;

                // Header comparison is exact and case-sensitive, and every matching cell in the
                // selected row is opened.
                SelectedCrewItem.Columns.Where(x => x.Header.Equals(Text)).ToList().ForEach(x => x.IsOpen = true);

                // Resetting Column makes CanAddRemarks false, so the command stays disabled until
                // another column is chosen.
                Column = null;
            }
        }

        /// <summary>
        /// Selects a row for remarks only when exactly one grid cell is selected; any other
        /// selection leaves SelectedCrewItem null.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            // Cleared first so a multi-cell selection, an empty selection or a non-grid sender all
            // end with no row selected.
            SelectedCrewItem = null;

            if (sender is VGridView)
            {
                var grid = sender as VGridView;

                if (grid != null)
                {
                    var cell = grid.CurrentCellInfo;

                    if (cell != null)
                    {
                        if (grid.SelectedCells.Count() == 1)
                        {
                            // The cast gives null when the current cell's item is not a crew row
                            // wrapper.
                            SelectedCrewItem = cell.Item as CrewFixedInvoiceSplitUpWrapperViewModel;
                        }
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs a selected row with columns and a chosen column; RemarkChanged relies on all
        /// three.
        /// </summary>
        private bool CanAddRemarks()
        {
            return SelectedCrewItem != null && SelectedCrewItem.Columns != null && Column != null;
        }

        private void AddRemarks()
        {
            RemarkChanged();
        }

        /// <summary>
        /// Sets the FooterData
        /// </summary>
        /// <param name="refreshAfterInclusionExclusion">Whether the refresh follows an inclusion or exclusion</param>
        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
            // Keeps the previous entries so each new value can be compared with the old one for
            // the IsUpdated flag.
            List<FooterDataTemplate> OldTotalFooterListItems = new List<FooterDataTemplate>();
            if (TotalFooterList == null)
            {
                TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                // The previous footer objects are copied before Clear, so the comparison below
                // still sees them.
                OldTotalFooterListItems.AddRange(TotalFooterList.ToList());
                TotalFooterList.Clear();
            }

            // With no rows the footer stays empty, but the update callback and the dirty marking
            // below still run.
            if (Items != null && Items.Any())
            {
                // Groups the columns by account code; each column in a group computes the same
                // group total.
                foreach (var crewTravelDetailsGroup in from x in ColumnList
                                                       group x by x.HeaderGroupName into x_g
                                                       select x_g)
                {
                    if (crewTravelDetailsGroup != null)
                    {
                        foreach (var crewTravelDetailsItem in crewTravelDetailsGroup)
                        {
                            if (crewTravelDetailsItem != null && CrewTravelFixedInvoiceCost != null)
                            {
                                decimal TotalFooter = default(decimal);
                                // Account codes are compared case-insensitively, and a column
                                // counts as visible unless IsColumnVisible is false.
                                if (Items.Any(x => x.Columns.Any(y => y.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper()) && y.IsColumnVisible != false)))
                                {
                                    // Per row: the sum of visible cell costs in this account
                                    // group, times crew complement, times bid budget months, then
                                    // summed over rows. For example, cells of 100 and 50, 2 crew
                                    // and 12 months give 150 × 2 × 12 = 3600 for that row.
                                    TotalFooter = Items.Select(x => x.Columns.Where(z => z.IsColumnVisible != false && z.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper())).Select(y => y.CostValue).Sum() * x.CrewComplement * CrewTravelFixedInvoiceCost.BidBudgetMonth).Sum();
                                }
                                else
                                {
                                    TotalFooter = default(decimal);
                                }

                                // Columns with a blank group text or that are hidden get no footer
                                // entry, though hidden columns still belong to their group.
                                if (!string.IsNullOrWhiteSpace(crewTravelDetailsItem.HeaderGroupText) && crewTravelDetailsItem.IsColumnVisible != false)
                                {
                                    // Entries are matched by group text regardless of case, so
                                    // later columns with the same text update the existing entry
                                    // instead of adding a new one.
                                    var footerData = TotalFooterList.FirstOrDefault(x => x.LabelValue.ToLower().Equals(crewTravelDetailsItem.HeaderGroupText.ToLower()));

                                    if (footerData == null)
                                    {
                                        footerData = new FooterDataTemplate();
                                    }

                                    footerData.LabelValue = crewTravelDetailsItem.HeaderGroupText;
                                    var ci = new System.Globalization.CultureInfo("en-US");
                                    // Formatted with en-US N2 whatever the user's culture, so 3600
                                    // becomes "3,600.00".
                                    footerData.FooterValue = TotalFooter.ToString("N2", ci);
                                    footerData.AccountCode = crewTravelDetailsItem.HeaderGroupName;
                                    // Marked updated when no previous entry had the same account
                                    // code and formatted value, or always when the refresh follows
                                    // an inclusion or exclusion.
                                    footerData.IsUpdated = !(OldTotalFooterListItems.Any(x => x.AccountCode == footerData.AccountCode && x.FooterValue == footerData.FooterValue)) || refreshAfterInclusionExclusion;

                                    // Only new entries are added; an entry found above has already
                                    // been changed in place.
                                    if (!TotalFooterList.Where(x => x.LabelValue.ToLower().Equals(footerData.LabelValue.ToLower())).Any())
                                    {
                                        TotalFooterList.Add(footerData);
                                    }
                                }
                            }
                        }
                    }
                }

                // Raised explicitly because the collection was changed in place rather than
                // replaced.
                RaisePropertyChanged(() => TotalFooterList);

                if (TotalFooterList != null && TotalFooterList.Any())
                {
                    // Only the last footer entry hides its separator.
                    var lastOrDefault = TotalFooterList.LastOrDefault();
                    if (lastOrDefault != null)
                    {
                        lastOrDefault.IsSeperatorVisible = false;
                    }
                }
            }

            if (UpdateFooterDataAction != null)
            {
                UpdateFooterDataAction(refreshAfterInclusionExclusion);
            }

            // Recalculations during a refresh do not mark the view dirty; later cost changes do.
            if (!IsInitialLoad)
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Gets the SetEstablishmentDetails
        /// </summary>
        private void SetEstablishmentDetails()
        {
            // Held false during the rebuild and set true only after the completion callback.
            IsColumnLoaded = false;

            if (CrewTravelFixedInvoiceCost != null && CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
            {
                LabelTotalCost = "Total Cost ";

                // The footer is shown only when there is at least one split-up.
                ShowFooter = CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Any();

                if (ShowFooter)
                {
                    // The column set comes only from split-ups that share the first split-up's
                    // rank description and nationality.
                    string rankDescription = CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().RankDescription;
                    string nationality = CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.FirstOrDefault().Nationality;

                    // Old columns are released and set to null because GenerateColumns only builds
                    // when ColumnList is null.
                    if (ColumnList != null)
                    {
                        ColumnList.Cleanup();
                        ColumnList.Clear();
                        ColumnList = null;
                    }

                    // In copy-assumption mode only split-ups applicable for CBA produce columns.
                    // The same filter is applied to the rows below.
                    GenerateColumns(CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.RankDescription == rankDescription && x.Nationality == nationality && (!IsCopyAssumption || (IsCopyAssumption && x.IsSplitUpApplicableForCba))).ToList());
                }

                // Each split-up becomes its own wrapper, ordered by rank sort order, with its
                // position passed as a string.
                int counter = 0;
                List<CrewFixedInvoiceSplitUpWrapperViewModel> tempFixedInvoiceSplitup = new List<CrewFixedInvoiceSplitUpWrapperViewModel>();
                foreach (var item in CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => !IsCopyAssumption || (IsCopyAssumption && x.IsSplitUpApplicableForCba)).OrderBy(x => x.RankSortOrder).ToList())
                {
                    var crewCostObject = new CrewFixedInvoiceSplitUpWrapperViewModel(item, NavigationContext, ColumnList, counter.ToString(), CrewTravelFixedInvoiceCost.BidBudgetMonth, CrewTravelFixedInvoiceCost.BidBudgetYear, _notificationCostantViewId);
                    tempFixedInvoiceSplitup.Add(crewCostObject);
                    counter++;
                }

                // Fills the cells and adds only the selected wrappers to this collection.
                SetItemsCostValue(tempFixedInvoiceSplitup);

                // Shows the row count after the name, for example "Officers (3)" for three rows.
                AccountViewName = string.Format("{0} ({1})", _tempAccountViewName, this.Count);

                TotalNumberOfCrew = Items.Sum(x => x.CrewComplement);
            }

            // Runs even when there is no cost detail, so totals and footer always reflect the
            // current rows.
            UpdateTotalCost();

            if (OnCompleteRefresh != null)
            {
                OnCompleteRefresh(this);
            }

            IsColumnLoaded = true;
        }

        /// <summary>
        /// Method to Set costs in CrewItems
        /// </summary>
        /// <param name="tempFixedInvoiceSplitup">tempFixedInvoiceSplitup object</param>
        private void SetItemsCostValue(List<CrewFixedInvoiceSplitUpWrapperViewModel> tempFixedInvoiceSplitup)
        {
            if (tempFixedInvoiceSplitup != null && tempFixedInvoiceSplitup.Any())
            {
                // Each distinct combination of split-up id, nationality and rank type gets its own
                // row numbering below.
                var distinctRecord = tempFixedInvoiceSplitup.Select(x => new { CostSplitupId = x.CostSplitupId, NatioanlityId = x.NationalityId, RankType = x.RankType }).Distinct().ToList();
                // Counts the wrappers for each split-up id, most frequent first.
                var expectedResult = from item in tempFixedInvoiceSplitup
                                     group item by item.CostSplitupId into item_g
                                     select new { CostSplitupId = item_g.Key, Count = item_g.Count() } into b
                                     orderby b.Count descending
                                     select b;

                // Takes the most frequent split-up id; on a tie the stable descending order keeps
                // the id that appeared first in the list.
                var expectedResult1 = (from item in expectedResult
                                       where item.Count == expectedResult.Max(x => x.Count)
                                       select item).FirstOrDefault();

                // Only wrappers with this id become visible rows. For example, if id A occurs 5
                // times and id B 4 times, the 5 A wrappers are the rows.
                string moreRecord = expectedResult1.CostSplitupId;
                // Within one combination, wrappers are numbered from 1 by ascending cost. For
                // example, costs 300 and 100 get row numbers 2 and 1.
                distinctRecord.ForEach(x =>
                {
                    int counter = 0;
                    (from y in tempFixedInvoiceSplitup
                     where y.CostSplitupId == x.CostSplitupId && y.NationalityId == x.NatioanlityId && y.RankType == x.RankType
                     orderby y.Cost
                     select y).ToList().ForEach(z =>
                     {
                         z.RowNumber = ++counter;
                     });
                });

                // Each wrapper writes its cost, remarks and original cost into the cell for its
                // split-up id in every wrapper with the same rank type, nationality and row
                // number. Wrappers for split-ups A = 10 and B = 20 at row 1 therefore both end up
                // with A = 10 and B = 20.
                foreach (var tempCrewCostItem in tempFixedInvoiceSplitup)
                {
                    (from x in tempFixedInvoiceSplitup
                     where x.RankType == tempCrewCostItem.RankType && x.NationalityId == tempCrewCostItem.NationalityId && x.RowNumber == tempCrewCostItem.RowNumber
                     select x).ToList().ForEach(x =>
                     {
                         (from z in x.Columns
                          where z.Identifier == tempCrewCostItem.CostSplitupId
                          select z).ToList().ForEach(y =>
                          {
                              y.CostValue = tempCrewCostItem.Cost;
                              y.Remarks = tempCrewCostItem.Remarks;
                              y.OriginalCostsValue = tempCrewCostItem.OriginalCost;
                          });
                     });

                    // The chosen wrapper now carries the costs of all split-ups in its row group,
                    // so adding just that wrapper shows the whole row.
                    if (tempCrewCostItem.CostSplitupId == moreRecord)
                    {
                        Add(tempCrewCostItem);
                    }
                }
            }
        }

        /// <summary>
        /// Method to generate columns
        /// </summary>
        /// <param name="tempCrewCostList">tempCrewCostList object</param>
        private void GenerateColumns(List<CrewTravelFixedInvoiceCostSplitUp> tempCrewCostList)
        {
            var tempList = new List<CostsGenericColumn>();
            if (tempCrewCostList != null && ColumnList == null)
            {
                int count = 0;
                foreach (var travelViewModelItem in tempCrewCostList.OrderBy(x => x.CtdSortOrder).ThenBy(x => x.CtsSortOrder))
                {
                    if (travelViewModelItem != null)
                    {
                        // Duplicate split-up ids are skipped, so the first occurrence in sort
                        // order defines the column.
                        if (!tempList.Where(x => x.Identifier == travelViewModelItem.CostSplitupId).Any())
                        {
                            tempList.Add(new CostsGenericColumn(NavigationContext)
                            {
                                Identifier = string.IsNullOrWhiteSpace(travelViewModelItem.CostSplitupId) ? (count++).ToString() : travelViewModelItem.CostSplitupId,
                                Header = !string.IsNullOrWhiteSpace(travelViewModelItem.SplitUpDescription) ? travelViewModelItem.SplitUpDescription.ToUpper() : "",
                                HeaderGroupName = !string.IsNullOrWhiteSpace(travelViewModelItem.AccountCodeId) ? travelViewModelItem.AccountCodeId.ToUpper() : "",
                                HeaderGroupText = !string.IsNullOrWhiteSpace(travelViewModelItem.PostingDescription) ? travelViewModelItem.PostingDescription.ToUpper() : "",  // Grouping
                                HeaderStyle = "BudgetCrewHeaderTextStyle",
                                ContentTemplate = HasRights ? "GenericBudgetCrewCostInvoice" + "Template" : "GenericBudgetCrewCostNonEditableRemarks",
                                ContentEditTemplate = HasRights ? "GenericBudgetEditCrewCostTemplate" : null,
                                IsColumnVisible = travelViewModelItem.IsTemplateIncluded,
                                DataMemberBinding = "Columns[{0}].CostValue",
                                HeaderGroupNameWrapping = TextWrapping.WrapWithOverflow
                            });
                        }
                    }
                }

                // Assigned only after the whole list is built, so the grid receives the finished
                // set.
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>(tempList);
            }
        }

        /// <summary>
        /// Gets the DesignCrewDetails
        /// </summary>
        private void GetDesignTimeData()
        {
            // The sample columns are created only when none exist.
            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "1",
                    Header = "INTERNATIONAL \nTRAVEL",
                    HeaderGroupName = "AIR TRAVEL",
                    HeaderGroupText = "AIR TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "2",
                    Header = "DOMESTIC \nTRAVEL",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "3",
                    Header = "PORT/AGENCY \nCOSTS",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = "4",
                    Header = "OTHER \nTRAVEL COST",
                    HeaderGroupName = "OTHER TRAVEL",
                    HeaderGroupText = "OTHER TRAVEL",
                    ContentTemplate = "GenericBudgetCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate"
                });
            }

            List<CrewFixedInvoiceSplitUpWrapperViewModel> designTimeCrewFixedCollection = null;
            // If cancellation is thrown while the wrappers are built, the rows created so far are
            // still added below.
            try
            {
                designTimeCrewFixedCollection = new List<CrewFixedInvoiceSplitUpWrapperViewModel>();
                designTimeCrewFixedCollection.Add(new CrewFixedInvoiceSplitUpWrapperViewModel(new CrewTravelFixedInvoiceCostSplitUp()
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
                }, NavigationContext, ColumnList, "1", 1, 1, ""));

                designTimeCrewFixedCollection.Add(new CrewFixedInvoiceSplitUpWrapperViewModel(new CrewTravelFixedInvoiceCostSplitUp()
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
                }, NavigationContext, ColumnList, "1", 1, 1, ""));
            }
            catch (OperationCanceledException)
            {
            }

            if (designTimeCrewFixedCollection != null)
            {
                this.AddRange(designTimeCrewFixedCollection);
            }
        }

        /// <summary>
        ///  Method to notify cost change
        /// </summary>
        /// <param name="notificationMessage">Notification object</param>
        public void NotifyCostChange(NotificationMessage notificationMessage)
        {
            if (notificationMessage != null && notificationMessage.Notification != null && notificationMessage.Notification.EndsWith(_notificationCostantViewId) && !IsInitialLoad)
            {
                UpdateTotalCost();
            }
        }

        /// <summary>
        /// Sums each row's annual, monthly and per-man-per-month totals, then rebuilds the footer
        /// without forcing the updated flag.
        /// </summary>
        private void UpdateTotalCost()
        {
            TotalAnnualEstablishmentCost = Items.Sum(x => x.TotalAnnual);
            TotalMonthlyEstablishmentCost = Items.Sum(x => x.Total);
            TotalMonthlyEstablishmentCostPerManPerMonth = Items.Sum(x => x.MonthlyCostPerManPerMonth);

            SetFooterData(false);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Gets the method to Refresh items
        /// </summary>
        /// <param name="token">Cancellation token</param>
        /// <returns>Task</returns>
        public override Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();

            // Kept true during the rebuild so footer recalculation does not mark the view dirty
            // and cost notifications are ignored; set false afterwards so later changes do both.
            IsInitialLoad = true;

            SetEstablishmentDetails();

            IsInitialLoad = false;

            RemoveIsBusy();

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Method to Release Resources
        /// </summary>
        public override void Cleanup()
        {
            // Clears the dirty state of this collection and of the navigation context before the
            // contents are released.
            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }

            if (_totalFooterList != null)
            {
                _totalFooterList.Cleanup();
                _totalFooterList = null;
            }

            // Clearing these callbacks drops the references to the owner's handlers.
            OnCompleteRefresh = null;
            UpdateFooterDataAction = null;
            IsExpanderClicked = null;

            CrewTravelFixedInvoiceCost = null;
            _column = null;

            if (_selectedCrewItem != null)
            {
                _selectedCrewItem.Cleanup();
                _selectedCrewItem = null;
            }

            _selectedCellsChangedCommand = null;
            _addRemarksCommand = null;

            // Matches the registration in the parameterised constructor so no further
            // notifications reach this instance.
            Messenger.Default.Unregister<NotificationMessage>(this, NotifyCostChange);

            base.Cleanup();
        }
        #endregion
    }
}
