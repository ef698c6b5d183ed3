using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Contracts.Custom.Budget;
using Telerik.Windows.Controls;


namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// This class represents the viewmodel for crew travel cost splitup details at the top level.
    /// This is the container class, used at the operational cost format level.
    /// This Class will be responsible for setting the crew travel header lin etc.
    /// This container class internally constructs CrewTravelSplitUpWrapperViewModel for each row of crew travel records.
    /// CrewTravelSplitUpWrapperViewModel contains rank and nationality details along with the crew travels.
    /// Crew travels are further classified as CrewTravelFixedInvoiceCostSplitUpViewModels.
    /// </summary>
    public class CrewTravelDetailsCollectionViewModel : BaseEditableCollection<CrewTravelSplitUpWrapperViewModel>
    {
        #region Private Variable
        /// <summary>
        /// Flag indicating whether the crew travel cost is a fixed invoice cost.
        /// </summary>
        private bool? _isFixedInv;
        /// <summary>
        /// Flag indicating whether the user has rights or not.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Variable to Holds the Change status of the page
        /// </summary>
        public bool isChanged;
        /// <summary>
        /// particular Budget ID
        /// </summary>
        private string _budgetId;
        /// <summary>
        /// The View Id
        /// </summary>
        private string _viewId;
        /// <summary>
        /// The Account ID
        /// </summary>
        private string _accountId;
        /// <summary>
        /// We are changing this account id
        /// </summary>
        private string _nodeAccountId;
        private CrewTravelFixedInvoiceCostDetailViewModel _crewTravelFixedInvoiceCostDetailViewModel;
        /// <summary>
        /// Data transfer object holding all information about crew travel cost splitup
        /// </summary>
        public CrewTravelFixedInvoiceCostDetail crewTravelFixedInvoiceCostDetail;
        /// <summary>
        /// The CrewTravelFixedInvoiceCostDetail Posting nodes
        /// </summary>
        public List<CrewTravelFixedInvoiceCostSplitUp> _crewTravelFixedInvoiceCostDetailPostingNode;

        /// <summary>
        /// Private variable for showing footer
        /// </summary>
        private bool _showFooter;

        /// <summary>
        /// Private variable for total footer list
        /// </summary>
        private SpecialisedObservableCollection<FooterDataTemplate> _totalFooterList;
        /// <summary>
        /// Holds the label for the total cost
        /// </summary>
        private string _labelTotalCost;
        /// <summary>
        /// variable to check IsColumnLoaded true or not
        /// </summary>
        private bool _isColumnLoaded;
        /// <summary>
        /// This field holds the total count of number of crew for all ranks
        /// </summary>
        private decimal _totalNumberOfCrew;

        /// <summary>
        /// This field holds the total crew cost
        /// </summary>
        private decimal _totalCrewTravelCost;
        /// <summary>
        /// This field holds the total monthly cost.
        /// </summary>
        private decimal _totalMonthlyCost;
        /// <summary>
        /// This field indicate the dropdown for count code comparison
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        /// <summary>
        /// Private variable for dynamic columns
        /// </summary>
        private ObservableCollection<IDataColumn<CrewTravelFixedInvoiceCostSplitUp>> _dynamicColumnList;
        /// <summary>
        /// This flag will decide whether to enable the add line item button or not.
        /// </summary>
        private bool _isAddNewItemEnabled;
        /// <summary>
        /// Flag to diretify posting
        /// </summary>
        private bool _isPosting;
        /// <summary>
        /// The header is null or not
        /// </summary>
        private bool _isHeaderNull;

        /// <summary>
        /// Item Entity posting dialog parameters
        /// </summary>
        private AddLineItemsDialogParameter _addLineItemsDialogParameter;

        #endregion
        /// <summary>
        /// Event handler for Save/Cancel button enablement
        /// </summary>
        public Action SaveCancelStatusChagned;
        /// <summary>
        /// Event to indicate refresh completion
        /// </summary>
        public Action RefreshCompleted;
        #region Public Properties
        /// <summary>
        /// Gets or sets value of the flag to show footer
        /// </summary>
        public bool ShowFooter
        {
            get
            {
                return _showFooter;
            }
            set
            {
                Set(() => this.ShowFooter, ref _showFooter, value);
            }
        }
        /// <summary>
        /// Gets or sets the total footer list based on the dynamic columns.
        /// </summary>
        public SpecialisedObservableCollection<FooterDataTemplate> TotalFooterList
        {
            get
            {
                return _totalFooterList;
            }
            set
            {
                Set(() => this.TotalFooterList, ref _totalFooterList, value);
            }
        }
        /// <summary>
        /// Gets or sets value of the label total cost
        /// </summary>
        public string LabelTotalCost
        {
            get
            {
                return _labelTotalCost;
            }
            set
            {
                Set(() => this.LabelTotalCost, ref _labelTotalCost, value);
            }
        }
        /// <summary>
        /// Gets or sets value of the flag whether IsColumnLoaded true or not
        /// </summary>
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => this.IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        /// <summary>
        /// Gets or sets value of the total count of number of crew
        /// </summary>
        public decimal TotalNumberOfCrew
        {
            get
            {
                return _totalNumberOfCrew;
            }
            set
            {
                Set(() => this.TotalNumberOfCrew, ref _totalNumberOfCrew, value);
            }
        }
        /// <summary>
        /// Gets or sets value of the total crew travel cost
        /// </summary>
        public decimal TotalCrewTravelCost
        {
            get
            {
                return _totalCrewTravelCost;
            }
            set
            {
                Set(() => this.TotalCrewTravelCost, ref _totalCrewTravelCost, value);
            }
        }
        /// <summary>
        /// Gets or sets value of the total monthly cost
        /// </summary>
        public decimal TotalMonthlyCost
        {
            get
            {
                return _totalMonthlyCost;
            }
            set
            {
                Set(() => this.TotalMonthlyCost, ref _totalMonthlyCost, value);
            }
        }

        /// <summary>
        /// This property gets or sets array of column used to display the dynamic columns
        /// </summary>
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get
            {
                return _columnList;
            }

            set
            {
                Set(() => this.ColumnList, ref _columnList, value);
            }
        }
        /// <summary>
        /// This property gets or sets observable collection of column that have to displayed on page dynamically
        /// </summary>
        public ObservableCollection<IDataColumn<CrewTravelFixedInvoiceCostSplitUp>> DynamicColumnList
        {
            get
            {
                return _dynamicColumnList;
            }

            set
            {
                Set(() => this.DynamicColumnList, ref _dynamicColumnList, value);
            }
        }
        /// <summary>
        /// Gets or sets value of the flag indicating whether is add new line item enabled or not.
        /// </summary>
        public bool IsAddNewLineItemEnabled
        {
            get
            {
                return _isAddNewItemEnabled;
            }

            set
            {
                Set(() => this.IsAddNewLineItemEnabled, ref _isAddNewItemEnabled, value);
            }
        }
        /// <summary>
        /// This method is used to check if new column can be added or not within the group whose header button was clicked
        /// </summary>
        /// <param name="group">Object representing the header group in which the new column is to be added</param>
        /// <returns>True if column can be added to the header group, false otherwise</returns>
        private bool CanAddColumn(GroupHeaderKey group)
        {
            if (IsAddNewLineItemEnabled)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// This method adds a new column to the columns list
        /// </summary>
        /// <param name="group">Object representing the header group in which the new column is to be added</param>
        private void AddColumn(GroupHeaderKey group)
        {
            // Only real columns of this account are passed to the dialog. Placeholder columns have
            // a blank description and are left out.
            var accounts = DynamicColumnList.Where(col => col.Entity.AccountCodeId == group.Id && !string.IsNullOrWhiteSpace(col.Entity.SplitUpDescription)).Select(col => new AddLineItem
            {
                ColumnId = col.ID,
                CtsId = col.Entity.CostSplitupId,
                CtsDescription = col.Entity.SplitUpDescription,
                SortNumber = col.Entity.CtsSortOrder
            }).ToList();

            _addLineItemsDialogParameter = new AddLineItemsDialogParameter
            {
                PostingAccountDescWithCode = group.GroupTitle + " - " + group.Desc,
                ColumnsList = accounts,
                ViewId = this._viewId,
                SaveExecuted = (param) =>
                {
                    // Each row's cell collection is put into bulk mode while columns are added.
                    // Totals are worked out again only once, after EndBulkInsert.
                    BeginBulkInsert();
                    AddUpdateColumn(param, group);
                    EndBulkInsert();
                    // Every row's costs are worked out again, because added or renamed columns
                    // change what each row sums.
                    UpdateTotalCostCalc();
                }
            };
            VMService.ModuleNavigationService.Budget.NavigateToAddLineItemsDialogView(NavigationContext, _addLineItemsDialogParameter);
        }

        /// <summary>
        /// Asks every row to work out its cost totals again, for example after columns change.
        /// </summary>
        private void UpdateTotalCostCalc()
        {
            foreach (CrewTravelSplitUpWrapperViewModel item in this)
            {
                item.UpdateCostsOnLoad(item);
            }
        }

        private void BeginBulkInsert()
        {
            foreach (CrewTravelSplitUpWrapperViewModel item in this)
            {
                item.CrewTravel.BeginBulkInsert();
            }
        }

        private void EndBulkInsert()
        {
            foreach (CrewTravelSplitUpWrapperViewModel item in this)
            {
                item.CrewTravel.EndBulkInsert();
            }
        }

        /// <summary>
        /// This method updates to add a new column to the columns list
        /// </summary>
        /// <param name="param">Object representing the add line item parameters</param>
        /// <param name="group">Object representing the header group in which the new column is to be added</param>
        private void AddUpdateColumn(AddLineItemsDialogParameter param, GroupHeaderKey group)
        {
            // Takes the position of the last column already in the group, so new columns are
            // inserted straight after it. Max throws on an empty sequence, so the group must
            // already hold at least one column, a dummy one counting.
            int index = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name).Max(col => DynamicColumnList.IndexOf(col));
            // A group counts as holding a placeholder when one of its columns has no splitup id.
            // Such a column is removed further down once real columns are added.
            bool isResourceColumn = DynamicColumnList.Any(col => col.HeaderGroupName == group.Name && (col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.CostSplitupId)));
            // Only the first entry without a column id is checked for duplicates. Any further new
            // entries in the same dialog save are added without that check.
            var newColumn = param.ColumnsList.Where(x => string.IsNullOrEmpty(x.ColumnId)).FirstOrDefault();
            var isAlreadyexist = false;
            var isExist = false;
            // In posting mode the check runs against every splitup returned for the view, across
            // all accounts, because the posting list is kept before it is filtered to one account.
            // Outside posting mode only the columns on this grid are checked.
            if (newColumn != null && _crewTravelFixedInvoiceCostDetailPostingNode != null && _isPosting)
            {
                // Descriptions are compared without regard to case, so "Airfare" and "AIRFARE"
                // count as the same splitup.
                isAlreadyexist = _crewTravelFixedInvoiceCostDetailPostingNode.Any(col => ((!string.IsNullOrEmpty(newColumn.CtsDescription) && col.SplitUpDescription != null && col.SplitUpDescription.ToUpper() == newColumn.CtsDescription.ToUpper())));
            }
            else if (newColumn != null && this.DynamicColumnList != null && !_isPosting)
            {
                // A match on splitup id counts when the new entry has an id. When it has none, the
                // match falls back to a description compared without regard to case.
                isExist = this.DynamicColumnList.Any(col => ((!(string.IsNullOrEmpty(newColumn.CtsId) || (col.Entity.CostSplitupId != newColumn.CtsId))) || (string.IsNullOrEmpty(newColumn.CtsId) && !string.IsNullOrWhiteSpace(col.Entity.SplitUpDescription) && col.Entity.SplitUpDescription.ToUpper() == newColumn.CtsDescription.ToUpper())));
            }

            if (isAlreadyexist && _crewTravelFixedInvoiceCostDetailPostingNode != null)
            {
                var dsg = _crewTravelFixedInvoiceCostDetailPostingNode.Where(col => (col.SplitUpDescription == newColumn.CtsDescription) || ((!string.IsNullOrEmpty(newColumn.CtsDescription)) && (col.SplitUpDescription != null) && (col.SplitUpDescription.ToUpper() == newColumn.CtsDescription.ToUpper()))).FirstOrDefault();
                VMService.DialogService.Alert(string.Format("Splitup item '{0}' already exist against account \n '{1}'.", newColumn.CtsDescription, dsg.AccountCodeId + " - " + dsg.PostingDescription));
            }
            else if (isExist && this.DynamicColumnList != null)
            {
                var dsg = this.DynamicColumnList.Where(col => (col.Entity.CostSplitupId == newColumn.CtsId) || ((string.IsNullOrEmpty(newColumn.CtsId)) && (col.Entity.SplitUpDescription.ToUpper() == newColumn.CtsDescription.ToUpper()))).FirstOrDefault().Entity;
                VMService.DialogService.Alert(string.Format("Splitup item '{0}' already exist against account \n '{1}'.", newColumn.CtsDescription, dsg.AccountCodeId + " - " + dsg.PostingDescription));
            }
            else
            {
                // Entries are handled in sort order, and a missing sort number counts as 0. So new
                // columns are inserted in order, and the later reposition pass walks the same
                // order.
                var sortedList = param.ColumnsList.OrderBy(col => col.SortNumber.GetValueOrDefault()).ToList();
                IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column = null;
                foreach (var item in sortedList)
                {
                    if (string.IsNullOrWhiteSpace(item.ColumnId))
                    {
                        column = GetColumnObj(item, group);
                        item.ColumnId = column.ID;
                        // The index is incremented before each insert, so every new column lands
                        // directly after the one inserted before it.
                        this.DynamicColumnList.Insert(++index, column);
                    }
                    else
                    {
                        // An existing column is renamed in place. Its entity and every row's cell
                        // under that column id are updated so header and cells keep the same
                        // splitup id, description and sort order.
                        column = DynamicColumnList.First(col => col.ID == item.ColumnId);
                        column.Entity.CostSplitupId = item.CtsId;
                        column.Entity.SplitUpDescription = item.CtsDescription;
                        column.Entity.CtsSortOrder = Convert.ToDecimal(item.SortNumber);
                        foreach (CrewTravelSplitUpWrapperViewModel row in this)
                        {
                            CrewTravelFixedInvoiceCostSplitUpViewModel costDetails = row.CrewTravel[column.ID];
                            if (costDetails != null)
                            {
                                costDetails.CostSplitupId = item.CtsId;
                                costDetails.SplitUpDescription = item.CtsDescription;
                                costDetails.CtsSortOrder = Convert.ToDecimal(item.SortNumber);
                            }
                        }
                    }
                }
                if (_addLineItemsDialogParameter != null && _addLineItemsDialogParameter.CloseAfterSaveAction != null)
                {
                    _addLineItemsDialogParameter.CloseAfterSaveAction();
                }
                //delete the dummy column if user has added new columns for the respective group
                if (isResourceColumn)
                {
                    // A placeholder is any column in the group with a blank description. It can
                    // only be removed after the real columns are inserted, because AddUpdateColumn
                    // and AddDummyColumn both need at least one column in the group to work out an
                    // index.
                    var dummyColumnost = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name && (col.Entity != null && string.IsNullOrWhiteSpace(col.Entity.SplitUpDescription))).ToList();
                    dummyColumnost.ForEach(col => DynamicColumnList.Remove(col));
                }
                // The columns of the group are laid out again from the group's first position in
                // the dialog's sort order. For example, with the group starting at 3 and sort
                // order B,A, B moves to 3 and A to 4.
                index = DynamicColumnList.Where(col => (col.HeaderGroupName == group.Name)).Min(col => DynamicColumnList.IndexOf(col));
                foreach (var item in sortedList)
                {
                    column = DynamicColumnList.First(col => col.ID == item.ColumnId);
                    column.Entity.CtsSortOrder = Convert.ToDecimal(item.SortNumber);
                    var actualIndex = DynamicColumnList.IndexOf(column);
                    if (actualIndex != index)
                    {
                        DynamicColumnList.Move(actualIndex, index);
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// This method is used to check if regular column can be removed or not.
        /// </summary>
        /// <param name="header">Parameter is to set the IsReadOnly property to true on context menu item</param>
        /// <returns>True indicating a regular column can be removed, false indicating otherwise</returns>
        private bool CanRemoveColumn(ColumnHeaderViewModel header)
        {
            if (IsAddNewLineItemEnabled)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method removes any column from the header row. The column that needs to be removed is id by the column id contained in the "header" object
        /// </summary>
        /// <param name="header">Object containing the id of the column that needs to be removed</param>
        private void RemoveColumn(ColumnHeaderViewModel header)
        {
            VMService.DialogService.Confirm("Are you sure you want to delete this column?", (isConfirmed) =>
            {
                if (isConfirmed == true)
                {
                    IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column = this.DynamicColumnList.FirstOrDefault(x => x.ID == header.ColumnId);
                    if (column != null)
                    {
                        GroupHeaderKey group = (GroupHeaderKey)column.HeaderGroup;
                        // The last column of a group is never removed on its own. A placeholder is
                        // inserted first so that the group header stays on the grid.
                        if (this.DynamicColumnList.Count(x => x.HeaderGroupName == group.Name) == 1)
                        {
                            this.AddDummyColumn(group);
                        }

                        this.DynamicColumnList.Remove(column);
                        foreach (CrewTravelSplitUpWrapperViewModel row in this)
                        {
                            CrewTravelFixedInvoiceCostSplitUpViewModel costDetails = row.CrewTravel[column.ID];
                            // Cells loaded from the database are only flagged as deleted so that
                            // the removal can be saved. Cells that were never saved are also
                            // flagged when the row still holds them.
                            if (costDetails != null && costDetails.Entity.IsAlreadyExsistsInDatabase)
                            {
                                costDetails.IsDeleted = true;
                            }
                            else if (costDetails != null && row != null && row.CrewTravel != null && row.CrewTravel.ContainsKey(column.ID))
                            {
                                row.CrewTravel[column.ID].IsDeleted = true;
                            }
                            else
                            {
                                // This is reached only when the row has no cell for the column.
                                row.CrewTravel[column.ID] = null;
                            }
                        }
                        ((ICleanup)column).Cleanup();
                        UpdateTotalCostCalc();
                    }
                }
            });
        }
        /// <summary>
        /// Dictionary to hold the Group details by group name
        /// </summary>
        private Dictionary<string, GroupHeaderKey> _groupsObjByName = new Dictionary<string, GroupHeaderKey>();

        #endregion

        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CrewTravelDetailsCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {


            GetDesignTimeData();
            // Used by the designer only. GetDesignTimeData adds nothing, so this sum is 0.
            this.TotalNumberOfCrew = Items.Sum(x => x.CrewMoves);
        }

        /// <summary>
        /// Parameterised constructor
        /// </summary>
        /// <param name="navigationContext">Holds reference to navigation context</param>
        /// <param name="budgetId">Current budget id</param>
        /// <param name="hasRights">Indicating this is a user has rights or not</param>
        /// <param name="viewId">Current view</param>
        /// <param name="accountId">Current account id</param>
        public CrewTravelDetailsCollectionViewModel(INavigationContext navigationContext, string budgetId, string viewId, bool hasRights, string accountId, bool? isFixedInv, bool isPosting)
            : base(navigationContext)
        {
            IsColumnLoaded = false;
            this._hasRights = hasRights;
            this._budgetId = budgetId;
            this._viewId = viewId;
            this._accountId = accountId;
            this._isFixedInv = isFixedInv;
            this._isPosting = isPosting;
            // Listens for the "UpdateFinalCrewTravelTotals" notification. Cleanup must unregister
            // it, or Messenger keeps this instance reachable.
            Messenger.Default.Register<NotificationMessage>(this, NotifyCostChange);
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method is used to get CrewTravelFixedInvoiceCostDetail from service using CrewTravelFixCostDetailRequest
        /// </summary>
        /// <param name="token">Cancellation token</param>
        private async Task GetCrewTravelDetails(CancellationToken token)
        {
            // In posting mode the request is sent with the view id instead of the account id. The
            // account is kept in _nodeAccountId so the result can be narrowed to that account
            // afterwards.
            if (_isPosting && this._accountId != null)
            {
                _nodeAccountId = this._accountId;
                this._accountId = null;
            }
            try
            {
                crewTravelFixedInvoiceCostDetail = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelFixedInvoiceCost(new GetCrewTravelFixedInvoiceCostRequest() { BudgetOptionId = this._budgetId, ViewId = string.IsNullOrEmpty(this._accountId) ? this._viewId : this._accountId }, token);
                // The full list is kept before filtering, so posting-mode duplicate checks can see
                // splitups from other accounts.
                _crewTravelFixedInvoiceCostDetailPostingNode = crewTravelFixedInvoiceCostDetail?.ListOfCrewTravelFixedInvoiceCostSplitUp;
                if (_isPosting && crewTravelFixedInvoiceCostDetail != null)
                {
                    if (crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
                    {
                        crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp = crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Where(x => x.AccountCodeId == _nodeAccountId).ToList();
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            SetCrewTravelData();
        }



        /// <summary>
        /// Gets the footer data for total sum
        /// </summary>
        public void SetFooterData(bool refreshAfterInclusionExclusion)
        {
            List<FooterDataTemplate> oldItems = new List<FooterDataTemplate>();
            if (this.TotalFooterList == null)
            {
                this.TotalFooterList = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                oldItems.AddRange(this.TotalFooterList.ToList());
                this.TotalFooterList.Clear();
            }
            if (this.Items != null && this.Items.Any())
            {
                // One footer entry is made per visible group with a header text. Duplicate labels
                // are skipped whatever their case, so only the first group's total for a label is
                // shown.
                foreach (var crewtravel in this.ColumnList.GroupBy(x => x.HeaderGroupName))
                {
                    if (crewtravel != null)
                    {
                        foreach (var crewTravelDetailsItem in crewtravel)
                        {
                            if (crewTravelDetailsItem != null)
                            {
                                decimal totalSumCost;
                                if (this.Items.Any(x => x.Columns.Any(y => (y.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper()) && y.IsColumnVisible != false))))
                                {
                                    // The group total is the sum, over rows, of the row's visible
                                    // group costs times CrewMoves times CrewComplement. For
                                    // example, costs 100 and 50 with 2 moves and 3 crew give 900.
                                    totalSumCost = this.Items.Sum(x => x.Columns.Where(z => z.IsColumnVisible != false && z.HeaderGroupName.ToUpper().Equals(crewTravelDetailsItem.HeaderGroupName.ToUpper())).Select(y => y.CostValue).Sum()* x.CrewMoves * x.CrewComplement);
                                }
                                else
                                {
                                    totalSumCost = 0;
                                }
                                if (!(string.IsNullOrWhiteSpace(crewTravelDetailsItem.HeaderGroupText)) && crewTravelDetailsItem.IsColumnVisible != false)
                                {
                                    FooterDataTemplate footerData = new FooterDataTemplate();
                                    footerData.LabelValue = crewTravelDetailsItem.HeaderGroupText;
                                    System.Globalization.CultureInfo ci = new CultureInfo("en-US");
                                    footerData.FooterValue = totalSumCost.ToString("N2", ci);
                                    footerData.AccountCode = crewTravelDetailsItem.HeaderGroupName;
                                    // An entry is marked as updated when its value differs from
                                    // the footer before this refresh, or always after an inclusion
                                    // or exclusion change.
                                    footerData.IsUpdated = (!oldItems.Any(x => x.AccountCode == footerData.AccountCode && x.FooterValue == footerData.FooterValue)) || refreshAfterInclusionExclusion;
                                    if (!this.TotalFooterList.Where(x => x.LabelValue.ToLower().Equals(footerData.LabelValue.ToLower())).Any())
                                    {
                                        this.TotalFooterList.Add(footerData);
                                    }
                                }
                            }
                        }
                    }
                }
                if (this.TotalFooterList != null && this.TotalFooterList.Any())
                {
                    FooterDataTemplate lstFooterItem = this.TotalFooterList.LastOrDefault();
                    if (lstFooterItem != null)
                    {
                        // The last footer entry hides its separator so that no trailing divider is
                        // drawn.
                        lstFooterItem.IsSeperatorVisible = false;
                    }
                }
            }
            UpdateFrontLineDetails details = new UpdateFrontLineDetails();
            details.FooterList = this.TotalFooterList;
            details.IsInlcusionExclusion = refreshAfterInclusionExclusion;
            // The footer is sent even when there are no rows, so listeners receive an empty list.
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(details, ChangeTypes.Create, this.ID));
        }

        /// <summary>
        /// This method is used to get description for the no assumption dialog
        /// </summary>
        /// <param name="budgetInclusionExclusion">BudgetInclusionExclusionViewModel instance</param>
        /// <param name="id">Id of the new account so that it can be passed on to the dialog which has specific account as per the user</param>
        /// <remarks>This will get you assumption details and sets them against the crew department on the page</remarks>
        public async Task GetCrewFromAssumptionDetails(BudgetInclusionExclusionViewModel budgetInclusionExclusion, string id)
        {
            AddIsBusy();
            // Any request still running is cancelled before the assumption data is requested.
            ReleaseCurrentCancelationToken();

            // IsInitialLoad is held true while rows are rebuilt, so NotifyCostChange ignores total
            // updates until loading ends.
            IsInitialLoad = true;


            try
            {
                this.crewTravelFixedInvoiceCostDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelAssumptionData(new GetCrewTravelAssumptionDataRequest { ViewId = this._viewId, BudgetOptionId = this._budgetId }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            this.SetCrewTravelData();

            if (RefreshCompleted != null)
            {
                RefreshCompleted();
            }

            // Assumption data replaces what the user had, so the page is marked changed.
            // SetChagedStatus marks it dirty only once IsInitialLoad is false, which it is not yet
            // here, so isChanged is set directly.
            this.isChanged = true;
            this.SetChagedStatus();
            TotalCrewTravelCost = Items.Sum(x => x.Total);
            TotalNumberOfCrew = Items.Sum(x => x.CrewComplement);
            TotalMonthlyCost = Items.Sum(x => x.MonthlyTotal);
            if (budgetInclusionExclusion != null)
            {
                Messenger.Default.Send(new EntityChangedMessage<BudgetInclusionExclusionViewModel>(budgetInclusionExclusion, ChangeTypes.Update, id));
            }
            if (this.Items != null && this.Items.Any())
            {
                List<NoAssumptionDataFoundDetails> noAssumptionList = new List<NoAssumptionDataFoundDetails>();
                foreach (var item in this.Items)
                {
                    // Rows that total zero are listed as having no assumption data, and the user
                    // is shown them.
                    if (item.Total == Decimal.Zero)
                    {
                        noAssumptionList.Add(new NoAssumptionDataFoundDetails() { Rank = item.RankDescription, Nationality = item.Nationality });
                    }
                }
                if (noAssumptionList != null && noAssumptionList.Any())
                {
                    VMService.ModuleNavigationService.Budget.NavigateNoAssumptionDataFound(NavigationContext, noAssumptionList, false);
                }
            }
            this.IsInitialLoad = false;
        }

        /// <summary>
        /// This method is used to set all the data based on the  return CrewTravelFixedInvoiceCostDetail
        /// </summary>
        private void SetCrewTravelData()
        {
            if (this.crewTravelFixedInvoiceCostDetail != null)
            {
                // Both branches give the same label, so the currency id has no effect on it.
                if (this.crewTravelFixedInvoiceCostDetail.CurrencyId != null)
                {
                    LabelTotalCost = "Total Cost ";
                }
                else
                {
                    LabelTotalCost = "Total Cost ";
                }
                this._crewTravelFixedInvoiceCostDetailViewModel = new CrewTravelFixedInvoiceCostDetailViewModel(this.crewTravelFixedInvoiceCostDetail, this.NavigationContext, false);
                if (this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
                {
                    // The footer is shown only when the service returned at least one splitup.
                    this.ShowFooter = this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Any();
                    
                    if (this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.Any())
                    {
                        // Columns are built before rows, because every row takes DynamicColumnList
                        // when it is created.
                        GenerateColumns(this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.ToList());
                        IsColumnLoaded = true;
                    }

                    var sortedCrewSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();
                    sortedCrewSplitUp.AddRange(this.crewTravelFixedInvoiceCostDetail.ListOfCrewTravelFixedInvoiceCostSplitUp.OrderBy(col=>col.RankSortOrder).ToList());
                    InitialiseCrewTravelCollection(sortedCrewSplitUp);
                }
            }
        }

        private void OnSummaryTotalAnnualChanged(CrewTravelFixedInvoiceCostSplitUpViewModel item)
        {
            TotalCrewTravelCost = this.Sum(wage => wage.Total);
            TotalMonthlyCost = this.Sum(x => x.MonthlyTotal);
        }

        /// <summary>
        /// This method initialise CrewTravel collection for binding details on the page. 
        /// It takes CrewTravelFixedInvoiceCostSplitUp prepared from parent collection class
        /// and constructs CrewTravelSplitUpWrapperViewModel and CrewTravelFixedInvoiceCostSplitUpViewModel.
        /// </summary>
        /// <param name="tempCrewWagesSplitUpDetail">Holds the splitup details</param>
        private void InitialiseCrewTravelCollection(List<CrewTravelFixedInvoiceCostSplitUp> tempCrewWagesSplitUpDetail)
        {
            if (tempCrewWagesSplitUpDetail != null)
            {
                CrewTravelSplitUpWrapperViewModel crewWageViewModel;
                // One row is made per distinct rank, nationality, complement, moves, contract
                // length, saved flag and rank type. Splitups that share these values become that
                // row's cells.
                var rowItems = tempCrewWagesSplitUpDetail.GroupBy(crewWagesItem => new { crewWagesItem.CrewComplement, crewWagesItem.CrewMoves, crewWagesItem.ContractLength, crewWagesItem.IsAlreadyExsistsInDatabase, crewWagesItem.NationalityId, crewWagesItem.RankDescription, crewWagesItem.Nationality, crewWagesItem.RankType })
                    .Select(selectItem => new { selectItem.Key.CrewComplement, selectItem.Key.CrewMoves, selectItem.Key.ContractLength, selectItem.Key.IsAlreadyExsistsInDatabase, selectItem.Key.NationalityId, selectItem.Key.RankDescription, selectItem.Key.Nationality, selectItem.Key.RankType }).Distinct();

                foreach (var item in rowItems)
                {
                    // A row that matches an existing row on rank, complement, nationality, moves,
                    // contract length and rank type is skipped. This keeps a reload from adding the
                    // same row twice.
                    if (!this.Items.Any(x => x.RankDescription == item.RankDescription && x.CrewComplement == item.CrewComplement && x.Nationality == item.Nationality && x.NationalityId == item.NationalityId && x.ContractLength == item.ContractLength && x.CrewMoves == item.CrewMoves && x.RankType == item.RankType))
                    {
                        CrewTravelFixedInvoiceCostSplitUp crewWagesItem = new CrewTravelFixedInvoiceCostSplitUp
                        {
                            CrewComplement = item.CrewComplement,
                            IsAlreadyExsistsInDatabase = item.IsAlreadyExsistsInDatabase,
                            CrewMoves = item.CrewMoves,
                            NationalityId = item.NationalityId,
                            RankDescription = item.RankDescription,
                            Nationality = item.Nationality,
                            ContractLength = item.ContractLength,
                            RankType = item.RankType
                        };
                        // take only the distinct crew wage items from the list so that each cell has only 1 splitup value for a row
                        var splitupListWithoutDuplicatedRankAndComplement = tempCrewWagesSplitUpDetail.Where(y => y.RankDescription == crewWagesItem.RankDescription && y.CrewComplement == crewWagesItem.CrewComplement && y.NationalityId == crewWagesItem.NationalityId && y.CrewMoves == crewWagesItem.CrewMoves && y.ContractLength == crewWagesItem.ContractLength && y.RankType == crewWagesItem.RankType).Distinct().ToList();

                        // BidBudgetYear is cast to decimal. If it can be null, a null value throws
                        // here.
                        crewWageViewModel = new CrewTravelSplitUpWrapperViewModel(crewWagesItem, this.DynamicColumnList, splitupListWithoutDuplicatedRankAndComplement, this.NavigationContext, crewTravelFixedInvoiceCostDetail.BidBudgetMonth, (decimal)crewTravelFixedInvoiceCostDetail.BidBudgetYear);
                        crewWageViewModel.SummaryTotalAnnualChanged += OnSummaryTotalAnnualChanged;
                        crewWageViewModel.CellCostChanged += OnCellCostChanged;
                        this.Add(crewWageViewModel);
                        // Costs are worked out after the row is added, so the totals handlers see
                        // the row in the collection.
                        crewWageViewModel.UpdateCostsOnLoad(crewWageViewModel);
                    }
                }
            }
        }
        /// <summary>
        /// Event to notify the cost change of a splitup content (text box)
        /// </summary>
        public event Action<CrewTravelSplitUpWrapperViewModel> CellCostChanged;

        private void OnCellCostChanged(CrewTravelSplitUpWrapperViewModel selectedRowItem)
        {
            if (CellCostChanged != null)
            {
                CellCostChanged(selectedRowItem);
            }
        }

        /// <summary>
        /// Sets the cost for the rank first row
        /// </summary>
        /// <param name="tempFixedInvoiceSplitup">Temporary collection of CrewTravelFixedInvoiceCostSplitUp</param>
        private void SetItemsCostValue(List<CrewTravelSplitUpWrapperViewModel> tempFixedInvoiceSplitup)
        {

            // Splitups are numbered within each group of splitup id, nationality, rank type and
            // contract length. The second OrderBy replaces the first, so the numbering follows
            // Cost alone.
            var itemsList = tempFixedInvoiceSplitup.Select(x => new { x.CostSplitupId, x.NationalityId, x.RankType, x.ContractLength }).Distinct().ToList();
            var maxitem = tempFixedInvoiceSplitup.GroupBy(item => item.CostSplitupId).
                Select(item_g => new { item_g, c = item_g.Count() }).OrderByDescending(b =>
                 b.c).Select(item => new { CostSplitupId = item.item_g.Key, Count = item.c });
            // The splitup id that occurs most often marks the rows that are added to the
            // collection. FirstOrDefault on an empty list throws here.
            var x1 = maxitem.Where(x => x.Count == maxitem.Max(y => y.Count)).FirstOrDefault().CostSplitupId;

            itemsList.ForEach(x =>
            {
                int counter = 0;
                tempFixedInvoiceSplitup.Where(y => y.CostSplitupId == x.CostSplitupId && y.NationalityId == x.NationalityId && y.RankType == x.RankType && y.ContractLength == x.ContractLength)
                    .OrderBy(y => y.RankSortOrder).OrderBy(y => y.Cost).ToList().ForEach(y => y.RowNumber = ++counter);
            });



            foreach (CrewTravelSplitUpWrapperViewModel tempCrewCostItem in tempFixedInvoiceSplitup)
            {
                tempFixedInvoiceSplitup.Where(x => x.RankDescription == tempCrewCostItem.RankDescription && x.Nationality == tempCrewCostItem.Nationality && x.ContractLength == tempCrewCostItem.ContractLength && x.RowNumber == tempCrewCostItem.RowNumber).ToList().ForEach(x => x.Columns.Where(z => z.Header.Contains(tempCrewCostItem.SplitUpDescription.ToUpper())).ToList().ForEach(y => { y.CostValue = tempCrewCostItem.Cost; y.Remarks = tempCrewCostItem.Remarks; }));

                //Setting cost to collection if it is fisrt cost item
                if (tempCrewCostItem.CostSplitupId == x1)
                {
                    this.Add(tempCrewCostItem);
                }

            }
        }

        /// <summary>
        /// This method is used to change in edit status of the page and managing of tab highlights
        /// </summary>
        public void ChangeStatus(bool value)
        {
            this.isChanged = value;
        }

        /// <summary>
        /// This method is used to change in edit status of the page and managing of tab highlights
        /// </summary>
        public void SetChagedStatus()
        {
            // Loads do not mark the page dirty, but the Save/Cancel callback is always raised.
            if (!IsInitialLoad)
            {
                ChangeStatus(true);
                AddIsDirty();
            }
            if (SaveCancelStatusChagned != null)
            {
                SaveCancelStatusChagned();
            }
        }
        /// <summary>
        /// Gets the columns for the rank manning for wages
        /// </summary>
        /// <param name="tempCrewCostList"> cost wages item</param>
        private void GenerateColumns(List<CrewTravelFixedInvoiceCostSplitUp> tempCrewCostList)
        {
            // Columns are built only once. A refresh keeps the existing columns, so new accounts
            // from a reload do not appear.
            if (this.DynamicColumnList == null)
            {
                this.DynamicColumnList = new ObservableCollection<IDataColumn<CrewTravelFixedInvoiceCostSplitUp>>();

                //This is to fix if the account code has no splitup and description and if the splitup or decsription are empty it will not load the columns
                if (tempCrewCostList != null && tempCrewCostList.Any())
                {
                    // A description without a splitup id is cleared, so the column built from it
                    // is a blank placeholder and not a named column.
                    tempCrewCostList.ForEach(s => { if (!(string.IsNullOrWhiteSpace(s.SplitUpDescription)) && (string.IsNullOrWhiteSpace(s.CostSplitupId))) { s.SplitUpDescription = null; } });
                    var tempCrewCostGrouped = tempCrewCostList.GroupBy(x => x.AccountCodeId);
                    //Creates the first row of the table of Header
                    //Also populates the columns in ascending order
                    foreach (var accountCodes in tempCrewCostGrouped.OrderBy(x => x.Key))
                    {
                        // One column is made per splitup id within an account, taken from the
                        // first splitup carrying that id and ordered by CtsSortOrder. Accounts are
                        // laid out in ascending code order.
                        List<CrewTravelFixedInvoiceCostSplitUp> sortedItems = accountCodes
                            .GroupBy(x => x.CostSplitupId)
                            .Select(splt => splt.First())
                            .OrderBy(splt => splt.CtsSortOrder)                                     //Ordering columns by sorting number
                            .ToList();

                        foreach (var item in sortedItems)
                        {
                            // The description is upper-cased unless it is null or empty. The group
                            // key is the account id, so all columns of an account share one header
                            // object.
                            GroupHeaderKey group = GetGroupHeaderObj(item.AccountCodeId, item.AccountCodeId, (string.IsNullOrEmpty(item.PostingDescription)) ? item.PostingDescription : item.PostingDescription.ToUpper(), item.AccountCodeId, this.IsAddNewLineItemEnabled);
                            this.DynamicColumnList.Add(this.GetColumnObj(item, group));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This method is used to get the column object for the given  group
        /// </summary>
        /// <param name="group">Parameter to group column</param>
        /// <returns>Returns the column object</returns>
        /// <param name="isDummyColumn">Flag to check if column is dynamic column or is it dummy column</param>        
        private IDataColumn<CrewTravelFixedInvoiceCostSplitUp> GetColumnObj(GroupHeaderKey group, bool isDummyColumn)
        {
            IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column = null;
            // A null flag is treated the same as false. Both branches currently build the same
            // column settings.
            if (!_isFixedInv.HasValue || (_isFixedInv.HasValue && !_isFixedInv.Value))
            {
                BudgetNumericDataColumnViewModel<CrewTravelFixedInvoiceCostSplitUp> crewColumn = new BudgetNumericDataColumnViewModel<CrewTravelFixedInvoiceCostSplitUp>(NavigationContext);
                crewColumn.Entity = new CrewTravelFixedInvoiceCostSplitUp { AccountCodeId = group.Id, PostingDescription = group.Desc };
                crewColumn.HeaderGroupName = group.Name;
                crewColumn.HeaderGroup = group;
                crewColumn.DataMemberBindingPropertyPath = "Cost";
                crewColumn.HeaderGroupTemplateStaticResourceKey = "BudgetCrewHeaderGroupTemplate";
                crewColumn.HeaderTemplateStaticResourceKey = "BudgetCrewColumnHeaderTemplate";
                crewColumn.CellTemplateStaticResourceKey = "BudgetCrewCostCellTemplate";
                crewColumn.IsInteger = false;
                crewColumn.NumberDecimalDigits = 2;
                crewColumn.MaxWidth = 100;
                crewColumn.MinWidth = 85;
                crewColumn.Width = new GridViewLength(1, GridViewLengthUnitType.Auto);
                crewColumn.TextAlignment = System.Windows.TextAlignment.Right;
                // A column without an account id allows a larger maximum than an account column.
                crewColumn.Maximum = (string.IsNullOrEmpty(group.Id) ? 100000000000000 : 9999999999.99);
                column = crewColumn;
            }
            else
            {
                BudgetNumericDataColumnViewModel<CrewTravelFixedInvoiceCostSplitUp> crewColumn = new BudgetNumericDataColumnViewModel<CrewTravelFixedInvoiceCostSplitUp>(NavigationContext);
                crewColumn.Entity = new CrewTravelFixedInvoiceCostSplitUp { AccountCodeId = group.Id, PostingDescription = group.Desc };
                crewColumn.HeaderGroupName = group.Name;
                crewColumn.HeaderGroup = group;
                crewColumn.DataMemberBindingPropertyPath = "Cost";
                crewColumn.HeaderGroupTemplateStaticResourceKey = "BudgetCrewHeaderGroupTemplate";
                crewColumn.HeaderTemplateStaticResourceKey = "BudgetCrewColumnHeaderTemplate";
                crewColumn.CellTemplateStaticResourceKey = "BudgetCrewCostCellTemplate";
                crewColumn.IsInteger = false;
                crewColumn.NumberDecimalDigits = 2;
                crewColumn.MinWidth = 85;
                crewColumn.MaxWidth = 100;
                crewColumn.Width = new GridViewLength(1, GridViewLengthUnitType.Auto);
                crewColumn.TextAlignment = System.Windows.TextAlignment.Right;
                crewColumn.Maximum = (string.IsNullOrEmpty(group.Id) ? 100000000000000 : 9999999999.99);
                column = crewColumn;
            }
            // Placeholder columns are read-only and show blank text, not 0.00.
            if (isDummyColumn)
            {
                column.IsReadOnly = true;
                column.DataMemberBindingFallbackValue = string.Empty;
                column.DataMemberBindingTargetNullValue = string.Empty;
                column.DataMemberBindingStringFormat = null;
                column.CellStyleStaticResourceKey = "GridViewCellReadOnlyStyle";
                column.TextAlignment = System.Windows.TextAlignment.Right;
            }
            else
            {
                column.IsReadOnly = false;
                column.DataMemberBindingFallbackValue = 0.00m;
                column.DataMemberBindingTargetNullValue = 0.00m;
                column.DataMemberBindingStringFormat = "{0:N2}";
                column.TextAlignment = System.Windows.TextAlignment.Right;
            }
            
            return column;
        }
        /// <summary>
        /// This Method is used to set the column header of particular column
        /// </summary>
        /// <param name="item">Generic AddLineItem object</param>
        /// <param name="column">Generic column (crew column) represented by CrewTravelFixedInvoiceCostSplitUp type</param>
        private void SetColumnHeader(AddLineItem item, IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column)
        {
            column.Header = new ColumnHeaderViewModel(item.CtsDescription.ToUpper(), new RelayCommand<ColumnHeaderViewModel>(RemoveColumn, CanRemoveColumn)) { ColumnId = column.ID };
        }

        /// <summary>
        /// This method is used to get the column object for the given AddLineItem and header group key for which the line item if to be added
        /// </summary>
        /// <param name="item">AddLineItem that contains details about the account that needs to be added for the selected header group</param>
        /// <param name="group">GroupHeaderKey to which the new line item will be added</param>
        /// <returns>Returns the column object</returns>
        private IDataColumn<CrewTravelFixedInvoiceCostSplitUp> GetColumnObj(AddLineItem item, GroupHeaderKey group)
        {
            IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column = this.GetColumnObj(group, false);
            column.Entity.CostSplitupId = item.CtsId;
            column.Entity.SplitUpDescription = item.CtsDescription;
            column.Entity.CtsSortOrder = Convert.ToDecimal(item.SortNumber);
            this.SetColumnHeader(item, column);
            foreach (CrewTravelSplitUpWrapperViewModel row in this)
            {
                row.AddCrewTravelDetails(column.ID, (CrewTravelFixedInvoiceCostSplitUpViewModel costDetails) =>
                {
                    costDetails.CrewComplement = row.CrewComplement;
                    costDetails.AccountCodeId = group.Id;
                    costDetails.CostSplitupId = item.CtsId;
                    costDetails.SplitUpDescription = item.CtsDescription;
                    costDetails.CrewComplement = row.CrewComplement;
                    costDetails.CrewMoves = row.CrewMoves;
                    costDetails.ContractLength = row.ContractLength;
                    costDetails.Nationality = row.Nationality;
                    costDetails.NationalityId = row.NationalityId;
                    costDetails.RankDescription = row.RankDescription;
                    costDetails.RankType = row.RankType;
                    costDetails.RankSortOrder = row.RankSortOrder;
                    costDetails.Remarks = row.Remarks;
                    costDetails.CtsSortOrder = Convert.ToDecimal(item.SortNumber);
                    // A new column starts every existing row at a cost of 0 and marks the cell
                    // dirty so that it gets saved.
                    costDetails.Cost = 0;
                    costDetails.AddIsDirty();
                });
            }
            return column;
        }
        /// <summary>
        /// This method is used to create and return column object for given CrewTravelFixedInvoiceCostSplitUp so that this can be added to existing list of columns
        /// </summary>
        /// <param name="item">CrewTravelFixedInvoiceCostSplitUp used to create the column object</param>
        /// <returns>Returns the column object</returns>
        private IDataColumn<CrewTravelFixedInvoiceCostSplitUp> GetColumnObj(CrewTravelFixedInvoiceCostSplitUp item, GroupHeaderKey group)
        {
            // A splitup without a splitup id gives a placeholder column.
            bool isDummyColumn = string.IsNullOrWhiteSpace(item.CostSplitupId);
            IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column = this.GetColumnObj(group, isDummyColumn);
            column.Entity.CostSplitupId = item.CostSplitupId;
            column.Entity.SplitUpDescription = item.SplitUpDescription;
            column.Entity.CtsSortOrder = item.CtsSortOrder;
            this.SetColumnHeader(item, column, isDummyColumn, IsAddNewLineItemEnabled);
            return column;
        }
        /// <summary>
        /// This method is used to set the column header based on the passed on parameters
        /// </summary>
        /// <param name="item">CrewTravelFixedInvoiceCostSplitUp object using which column item has to be initialized</param>
        /// <param name="column">Column object for which column header has to initialized</param>
        /// <param name="isDummyColumn">Flag indicating whether the column is dummy column or regular column</param>
        private void SetColumnHeader(CrewTravelFixedInvoiceCostSplitUp item, IDataColumn<CrewTravelFixedInvoiceCostSplitUp> column, bool isDummyColumn, bool showRemoveButton)
        {
            string splitupDescription = null;
            if (!isDummyColumn)
            {
                // Only real columns get a header text. A real column whose description is null
                // throws here.
                splitupDescription = item.SplitUpDescription.ToUpper();
            }
            if (splitupDescription == null)
            {
                _isHeaderNull = true;
            }
            else
            {
                _isHeaderNull = false;
            }
            // The remove button is shown only when removing is allowed and the column has a header
            // text, so placeholders can never be removed.
            column.Header = new ColumnHeaderViewModel(splitupDescription, new RelayCommand<ColumnHeaderViewModel>(RemoveColumn, CanRemoveColumn)) { ColumnId = column.ID, ShowRemoveButton = showRemoveButton && !_isHeaderNull };
        }
        /// <summary>
        /// This method is used to group headers that is based on groupname
        /// </summary>
        /// <param name="groupName">Name of the group</param>
        /// <param name="groupTitle">Title to be displayed in the head row of the column</param>
        /// <param name="desc">Description of the items that are grouped by the groupname</param>
        /// <param name="accountId">Account id if any</param>
        /// <param name="isAddButtonVisible">Determines whether to show Add Line Item button</param>
        /// <returns>Returns the object of the generic key type GroupHeaderKey</returns>
        public GroupHeaderKey GetGroupHeaderObj(string groupName, string groupTitle, string desc, string accountId, bool isAddButtonVisible)
        {
            // Group objects are cached by name, so later calls return the first object and ignore
            // any new title, description or button setting.
            if (!this._groupsObjByName.ContainsKey(groupName))
            {
                this._groupsObjByName[groupName] = new GroupHeaderKey(groupTitle, new RelayCommand<GroupHeaderKey>(AddColumn, CanAddColumn)) { Id = accountId, Name = groupName, ShowAddButton = isAddButtonVisible, Desc = desc };
            }
            return this._groupsObjByName[groupName];
        }
        /// <summary>
        /// Adding dummy column in multiple headers
        /// </summary>
        /// <param name="group">Header group in which the dummy column is added</param>
        private void AddDummyColumn(GroupHeaderKey group)
        {
            // The placeholder goes at the group's first position. Min throws if the group has no
            // columns, so this runs before the last column is removed.
            var index = DynamicColumnList.Where(col => col.HeaderGroupName == group.Name).Min(col => DynamicColumnList.IndexOf(col));
            DynamicColumnList.Insert(index, GetColumnObj(new CrewTravelFixedInvoiceCostSplitUp { AccountCodeId = group.Id, PostingDescription = group.Desc }, group));
        }
        /// <summary>
        /// This method is used to get dummy or design data
        /// </summary>
        private void GetDesignTimeData()
        {
        }
        /// <summary>
        /// Event to notify dto change to view model
        /// </summary>
        /// <param name="notificationMessage">Notification message</param>
        public void NotifyCostChange(NotificationMessage notificationMessage)
        {
            if (notificationMessage.Notification.Equals("UpdateFinalCrewTravelTotals"))
            {
                // While loading, the totals are set by the load itself. This notification is
                // ignored then so that the footer is not built from partial rows.
                if (!IsInitialLoad)
                {
                    TotalCrewTravelCost = this.Items.Sum(x => x.Total);
                    TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);
                    TotalMonthlyCost = this.Items.Sum(x => x.MonthlyTotal);
                    SetFooterData(false);
                }
            }
        }

        /// <summary>
        /// This method is used to get crew travel details based on the CrewTravelFixedInvoiceCostDetail
        /// </summary>
        /// <param name="token">Cancellation token</param>
        public override async Task RefreshItems(CancellationToken token)
        {
            // IsInitialLoad stays true until the totals are set, so the rebuild neither marks the
            // page dirty nor reacts to total notifications.
            this.IsInitialLoad = true;
            AddIsBusy();
            try
            {
                await this.GetCrewTravelDetails(token);

                if (RefreshCompleted != null)
                {
                    RefreshCompleted();
                }
                TotalCrewTravelCost = this.Items.Sum(x => x.Total);
                TotalNumberOfCrew = this.Items.Sum(x => x.CrewComplement);
                TotalMonthlyCost = this.Items.Sum(x => x.MonthlyTotal);
            }
            finally
            {
                this.IsInitialLoad = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// This method resets the change status and refreshes the crew travel details
        /// </summary>
        public override async void Refresh()
        {
            // IsInitialLoad is set around SetChagedStatus so that the reset raises Save/Cancel
            // without marking the page dirty again.
            this.IsInitialLoad = true;
            this.ChangeStatus(false);
            this.SetChagedStatus();
            this.IsInitialLoad = false;
            base.Refresh();
        }

        /// <summary>
        /// Clean up method to release all resources held by this object
        /// </summary>
        public override void Cleanup()
        {
            this.ClearIsDirty();
           
            this.RefreshCompleted = null;
            this.SaveCancelStatusChagned = null;
            if (this.ColumnList != null)
            {
                this.ColumnList.Cleanup();
                this.ColumnList.Clear();
                ColumnList = null;
            }
            if (this.crewTravelFixedInvoiceCostDetail != null)
            {
                this.crewTravelFixedInvoiceCostDetail = null;
            }

            if (this._crewTravelFixedInvoiceCostDetailViewModel != null)
            {
                this._crewTravelFixedInvoiceCostDetailViewModel.Cleanup();
                this._crewTravelFixedInvoiceCostDetailViewModel = null;
            }

            if (this._crewTravelFixedInvoiceCostDetailPostingNode != null)
            {
                this._crewTravelFixedInvoiceCostDetailPostingNode = null;
            }
            
            if (this.TotalFooterList != null)
            {
                this.TotalFooterList.Cleanup();
                this.TotalFooterList = null;
            }
            if (this.DynamicColumnList != null)
            {
                // Each column is cleaned up before the list is cleared, because headers hold
                // commands bound to this instance.
                this.DynamicColumnList.OfType<ICleanup>().ToList().ForEach(col => col.Cleanup());
                this.DynamicColumnList.Clear();
                this.DynamicColumnList = null;
            }
          
            Messenger.Default.Unregister<NotificationMessage>(this, NotifyCostChange);
            this._budgetId = null;
            this._viewId = null;
            base.Cleanup();
        }
        #endregion
    }
}
