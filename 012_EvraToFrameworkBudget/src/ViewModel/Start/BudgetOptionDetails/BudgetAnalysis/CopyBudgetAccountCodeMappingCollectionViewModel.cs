/*
 * Keeps budget mapping rows grouped by master account ID and works out, for each group, a total of
 * source costs and a total of target costs. UpdateItems wraps incoming entities as row view models
 * and adds them, then calls FilterItems. FilterItems picks which groups to show, saves every row
 * into UnFilteredList and passes the picked rows to ToatlCostCalc. ToatlCostCalc sets the totals,
 * flags each row whose two totals match, and replaces Items with the picked rows. UpdateTotal
 * recomputes one group's target total, and MergeLists copies entities and totals from Items back
 * onto matching rows of UnFilteredList.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;

    /// <summary>
    /// CopyBudgetAccountCodeMappingCollectionViewModel code behind.
    /// </summary>
    public class CopyBudgetAccountCodeMappingCollectionViewModel : BaseEditableCollection<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel>
    {
        /// <summary>_unFilteredList private field holding all items of the Budget Account Code Mapping Grid, bound to UnFilteredList property.</summary>
        private List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> _unFilteredList;

        /// <summary>
        /// Gets or sets UnFilteredList, all items under Budget Account Code Mapping Grid.
        /// </summary>
        public List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> UnFilteredList
        {
            get { return this._unFilteredList; }
            // FilterItems replaces this list as a whole and Cleanup sets it to null, so any code
            // that reads it before FilterItems runs or after Cleanup must handle null.
            set { this.Set(() => this.UnFilteredList, ref this._unFilteredList, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyBudgetAccountCodeMappingCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CopyBudgetAccountCodeMappingCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            this.Refresh();

            // Only in design mode are four sample rows added, so a designer has something to show;
            // at run time rows arrive through UpdateItems.
            if (this.IsInDesignMode)
            {
                this.GetData();
            }
        }

        /// <summary>
        /// Method to refresh the data from the database and update the collection.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task that indicates the progress of running the method.</returns>
        public override async Task RefreshItems(CancellationToken token)
        {
        }

        /// <summary>
        /// to refresh and update the items collection from given list.
        /// </summary>
        /// <param name="listToUpdate"> contains the details to update the collection.</param>
        public void UpdateItems(List<BudgetOperationalChartsMapping> listToUpdate)
        {
            // Each row view model gets this collection's NavigationContext, the flag true and
            // UpdateTotal as a delegate that takes a master account ID.
            this.AddRange(listToUpdate
                .Select(x => new Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel(x, this.NavigationContext, true, this.UpdateTotal)).ToList());

            // New rows are added before filtering, so FilterItems groups and totals them together
            // with every row already in Items.
            this.FilterItems();
        }

        /// <summary>
        /// to refresh items in the collection
        /// </summary>
        public void FilterItems()
        {
            List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> lstFilteredListOnSource = new
            List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel>();
            // A row qualifies unless its source row number is 1 or below but not 0 and its target
            // row number is 1 or below; a target row number of 0 always qualifies. A group with
            // only one row, where both numbers are 1, is left out. A group with rows (source 1,
            // target 1) and (source 0, target 2) is kept, because its second row qualifies.
            List<string> lstDuplicateMasterAccountIds = this.Items.Where(x => !(x.Entity.SourceRowNumber <= 1 && x.Entity.TargetRowNumber <= 1 && x.Entity.SourceRowNumber != 0) || x.Entity.TargetRowNumber == 0).Select(x => x.Entity.MasterACC_ID).Distinct().ToList();
            foreach (string masterAccountId in lstDuplicateMasterAccountIds)
            {
                // When one row of a group qualifies, every row of that group is taken, not only
                // the qualifying row. Distinct means each group is added once.
                foreach (Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel item in this.Items)
                {
                    if (item.Entity.MasterACC_ID.Equals(masterAccountId))
                    {
                        lstFilteredListOnSource.Add(item);
                    }
                }
            }

            // This snapshot is taken before ToatlCostCalc clears Items, so it still holds the rows
            // of groups that were left out. Taking it later would keep only the picked rows.
            this.UnFilteredList = this.Items.ToList();

            // to calculate the SourceCost and TargetCost of whole group
            this.ToatlCostCalc(lstFilteredListOnSource);
        }

        /// <summary>
        /// Method to update the group total
        /// </summary>
        /// <param name="masterAccountId">to update group total with respect to master accountcode</param>
        private void UpdateTotal(string masterAccountId)
        {
            // The filter leaves one group, so res holds at most one entry. Only the target total
            // is recomputed here. TotalSourceCost keeps the value from the last ToatlCostCalc.
            var res = this.Items.Where(x => x.Entity.MasterACC_ID.Equals(masterAccountId)).
                GroupBy(x => x.Entity.MasterACC_ID).
                Select(x => new { AccCode = x.Key, Total = x.Sum(y => y.TargetCost) });
            foreach (var item in this.Items.Where(x => x.Entity.MasterACC_ID.Equals(masterAccountId)))
            {
                foreach (var result in res)
                {
                    if (item.Entity.MasterACC_ID == result.AccCode)
                    {
                        item.TotalTargetCost = result.Total;
                        break;
                    }
                }

                // For example, after one target cost in a group changes, the total becomes 30
                // against a source total of 20, and every row of that group is flagged as unequal.
                if (item.TotalTargetCost == item.TotalSourceCost)
                {
                    item.IsTotalEqual = true;
                }
                else
                {
                    item.IsTotalEqual = false;
                }

                if (item.Entity.TargetRowNumber == 0 || item.Entity.SourceRowNumber == 0)
                {
                    // IsReadOnly is only ever set to true here, never cleared. A row with a 0 row
                    // number therefore stays read-only.
                    item.IsReadOnly = true;
                }
            }
        }

        /// <summary>
        /// to calculate the group total
        /// </summary>
        /// <param name="list">Budget Source Totals List</param>
        /// <returns>CopyBudgetAccountCodeMappingCollectionViewModel</returns>
        public List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> CheckIsTotal(List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> list)
        {
            // Rows whose totals differ keep whatever IsTotalEqual value they already had.
            foreach (Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel item in list)
            {
                if (item.TotalTargetCost == item.TotalSourceCost)
                {
                    item.IsTotalEqual = true;
                }
            }

            return null;
        }

        /// <summary>
        /// to calculate the group total
        /// </summary>
        /// <param name="list">Budget Source Totals List</param>
        public void ToatlCostCalc(List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel> list)
        {
            // for getting target total
            var resTotalTargetCost = list.GroupBy(x => x.Entity.MasterACC_ID).
                                Select(x => new { AccCode = x.Key, Total = x.Sum(y => y.TargetCost) });

            // for getting source total
            var resTotalSourceCost = list.GroupBy(x => x.Entity.MasterACC_ID).
                                Select(x => new { AccCode = x.Key, Total = x.Sum(y => y.Entity.SourceCost) });

            // Suppose a group's rows have target costs 10, 10, 10, 10 and source costs 20, 0, 0,
            // 0. Then every row gets TotalTargetCost 40 and TotalSourceCost 20, and IsTotalEqual
            // is set to false. Target costs come from the row view model, while source costs come
            // from the entity.
            foreach (Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel item in list)
            {
                foreach (var result in resTotalSourceCost)
                {
                    if (item.Entity.MasterACC_ID == result.AccCode)
                    {
                        item.TotalSourceCost = result.Total;
                        break;
                    }
                }

                foreach (var result in resTotalTargetCost)
                {
                    if (item.Entity.MasterACC_ID == result.AccCode)
                    {
                        item.TotalTargetCost = result.Total;
                        break;
                    }
                }

                if (item.TotalTargetCost == item.TotalSourceCost)
                {
                    item.IsTotalEqual = true;
                }
                else
                {
                    item.IsTotalEqual = false;
                }

                if (item.Entity.TargetRowNumber == 0 || item.Entity.SourceRowNumber == 0)
                {
                    // This matches UpdateTotal: a 0 in either row number marks the row read-only,
                    // and nothing here resets the flag.
                    item.IsReadOnly = true;
                }
            }

            // Items now holds only the list passed in, in its order, which is the grouped order
            // FilterItems built.
            this.Items.Clear();
            this.AddRange(list);
        }

        /// <summary>
        ///  Method to merge the group total into unfiltered list
        /// </summary>
        public void MergeLists()
        {
            // This expects FilterItems to have filled UnFilteredList first. A row matches only
            // when its master account ID, source row number and target row number all match.
            // IsReadOnly is not copied across.
            foreach (var item in this.UnFilteredList)
            {
                foreach (var item1 in this.Items)
                {
                    if (item.Entity.MasterACC_ID.Equals(item1.Entity.MasterACC_ID) && item.Entity.SourceRowNumber.Equals(item1.Entity.SourceRowNumber) && item.Entity.TargetRowNumber.Equals(item1.Entity.TargetRowNumber))
                    {
                        // The entity is shared by reference, so later edits made through either
                        // row show up in both.
                        item.Entity = item1.Entity;
                        item.TotalSourceCost = item1.TotalSourceCost;
                        item.TotalTargetCost = item1.TotalTargetCost;
                        item.IsTotalEqual = item1.IsTotalEqual;
                    }
                }
            }
        }

        /// <summary>
        /// to initialize the list with dummy data for copy into new option 
        /// </summary>
        public void GetData()
        {
            // value1 is the target cost of all four sample rows. value2 is a source cost that only
            // the first row has, so the sample group's two totals differ.
            int value1 = 10;
            int value2 = 20;
            this.AddRange(new List<Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel>
            {
                new Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel { Entity = new BudgetOperationalChartsMapping { MasterACC_ID = "M10001", MasterCHD_Desc = "Dummy Master", TargetACC_ID = "t001", TargetCHD_Desc = "dummy target 1",TargetCHD_ID="t0011",TargetCost = value1, TargetRowNumber = 1, SourceACC_ID = "s001", SourceCHD_Desc = "dummy source 1", SourceCHD_ID = "s011", SourceCost = value2, SourceRowNumber = 1 } },
                new Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel { Entity = new BudgetOperationalChartsMapping { MasterACC_ID = "M10001", MasterCHD_Desc = "Dummy Master", TargetACC_ID = "t002", TargetCHD_Desc = "dummy target 2",TargetCHD_ID="t0012",TargetCost = value1, TargetRowNumber = 2} },
                new Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel { Entity = new BudgetOperationalChartsMapping { MasterACC_ID = "M10001", MasterCHD_Desc = "Dummy Master", TargetACC_ID = "t003", TargetCHD_Desc = "dummy target 3",TargetCHD_ID="t0013",TargetCost = value1, TargetRowNumber = 3} },
                new Common.Module.ViewModelBase.BudgetOperationalChartsMappingViewModel { Entity = new BudgetOperationalChartsMapping { MasterACC_ID = "M10001", MasterCHD_Desc = "Dummy Master", TargetACC_ID = "t004", TargetCHD_Desc = "dummy target 4",TargetCHD_ID="t0014",TargetCost = value1, TargetRowNumber = 4} },
            });
        }

        /// <summary>
        /// Dispose method to release the resources
        /// </summary>
        public override void Cleanup()
        {
            if (this.UnFilteredList != null)
            {
                // Each row's own Cleanup runs before the list is cleared and dropped. After this,
                // UnFilteredList is null until FilterItems runs again.
                this.UnFilteredList.ForEach(x => x.Cleanup());
                this.UnFilteredList.Clear();
                this.UnFilteredList = null;
            }

            // The base Cleanup runs last, after this class has released its own snapshot.
            base.Cleanup();
        }
    }
}
