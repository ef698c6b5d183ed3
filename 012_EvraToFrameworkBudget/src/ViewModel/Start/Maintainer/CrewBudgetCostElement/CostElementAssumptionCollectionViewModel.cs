/*
 * Loads the cost split-up rows for one header into an editable grid and lets the user add, delete
 * and validate them. RefreshItems fetches the rows for HeaderId, wraps each one, drops rows
 * already flagged deleted and sorts the rest by sequence number. Deleting works only on rows
 * marked new. Rows without a CostSplitUpId are gathered in BackupList and removed from the grid.
 * ValidateItem marks duplicate descriptions and sequence numbers across the unfiltered items
 * before it calls the row's own Validate. HeaderId must be set before a refresh, or nothing loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    public class CostElementAssumptionCollectionViewModel : BaseEditableCollection<ChartTemplateCostSplitUpViewModel>
    {
        private string _headerId;
        private bool _isSelectAll;
        /// <summary>
        /// Holds new rows deleted before they got a server id. It keeps them across delete calls
        /// until Cleanup.
        /// </summary>
        private List<ChartTemplateCostSplitUpViewModel> _backupList;
        public string HeaderId
        {
            get
            {
                return _headerId;
            }
            set
            {
                Set(() => HeaderId, ref _headerId, value);
            }
        }

        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    // Only new rows follow the select-all box, so existing rows keep their checked
                    // state. ToList takes a snapshot before the flags are set.
                    Items.Where(x => x.IsNewRecord).ToList().ForEach(x => x.IsChecked = IsSelectAll);
                }
            }
        }

        public List<ChartTemplateCostSplitUpViewModel> BackupList
        {
            get
            {
                return _backupList;
            }
            set
            {
                Set(() => BackupList, ref _backupList, value);
            }
        }

        public CostElementAssumptionCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            // A blank or whitespace HeaderId skips the fetch, and the grid is left as it was.
            if (!string.IsNullOrWhiteSpace(_headerId))
            {
                List<ChartTemplateCostSplitUp> CrewCostSplitupList = null;
                AddIsBusy();
                try
                {
                    CrewCostSplitupList = await VMService.DataService.AccountsServiceCoreAPI.GetCrwChrtTemplateCostSplitUp(_headerId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled fetch leaves the list null, so nothing is added.
                if (CrewCostSplitupList is object)
                {
                    if (CrewCostSplitupList.Any())
                    {
                        // Deleted rows are filtered out before sorting. Sequence numbers 3, 1, 2
                        // are added in the order 1, 2, 3.
                        AddRange(CrewCostSplitupList.Select(x => new ChartTemplateCostSplitUpViewModel(x, NavigationContext)).Where(x => x.IsDeleted == false).OrderBy(x => x.CTSSequenceNumber));
                    }
                }
            }
        }

        protected override bool CanDelete()
        {
            // Deletion needs at least one selected new record and is blocked while a row is being
            // edited.
            return SelectedItems is object && !IsInEditMode && SelectedItems.Any(x => x.IsNewRecord == true);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems is object)
            {
                // The backup list is created lazily on the first delete.
                if (BackupList is null)
                {
                    BackupList = new List<ChartTemplateCostSplitUpViewModel>();
                }

                foreach (var item in SelectedItems.Where(x => x.IsNewRecord == true))
                {
                    item.IsDeleted = true;
                    // Every selected new row is flagged IsDeleted, but only rows with an empty
                    // CostSplitUpId are queued for removal. Rows that have an id stay in the grid
                    // with the flag set.
                    if (string.IsNullOrWhiteSpace(item.CostSplitUpId))
                    {
                        BackupList.Add(item);
                    }
                }

                // Removes every row held in the backup list, including rows queued by earlier
                // deletes.
                RemoveRange(BackupList);
            }
        }

        public override object Create()
        {
            var newItem = new ChartTemplateCostSplitUpViewModel(new ChartTemplateCostSplitUp(), NavigationContext, false) { IsNewRecord = true };
            newItem.SetStartMarkDirty();
            return newItem;
        }

        protected override bool ValidateItem(ChartTemplateCostSplitUpViewModel item, IDictionary<string, object> oldValues)
        {
            if (item is object)
            {
                // The count includes the item itself, so more than one match means another row
                // shares the description. "Fuel" and "fuel" give a count of 2 and are both
                // flagged. A null description never matches.
                item.IsDuplicate = ItemsUnFiltered.Count(x => x.Description is object && item.Description is object && x.Description.ToLower() == item.Description.ToLower()) > 1;
                // Uses the same self-inclusive count as the description check, so any repeated
                // sequence number flags the row.
                item.IsDuplicateSequecne = ItemsUnFiltered.Count(x => x.CTSSequenceNumber == item.CTSSequenceNumber) > 1;
                return item.Validate();
            }

            return false;
        }

        public override void Cleanup()
        {
            // Empties and releases the backup list before the base cleanup runs.
            if (_backupList is object)
            {
                _backupList.Clear();
                _backupList = null;
            }

            base.Cleanup();
        }
    }
}
