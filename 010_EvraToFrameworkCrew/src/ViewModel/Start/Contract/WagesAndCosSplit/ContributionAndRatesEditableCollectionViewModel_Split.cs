/*
 * Keeps an editable grid of pay-scale contribution and rate rows, where each row picks one pay
 * item from its own drop-down list (PayItems) built from the shared ContributionAndRates master
 * list. SetItems loads rows and keeps them as the initial snapshot, and
 * UpdateContributionAndRatesList later restores that snapshot to each row's Old values.
 * RemoveDuplication strips from every row's list the pay items that other rows have already
 * chosen, so one pay item cannot be picked twice. On delete, UpdatePayelements gives the removed
 * row's pay item back to the other rows' lists, sorted by description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Module.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    public class ContributionAndRatesEditableCollectionViewModel_Split : BaseEditableCollection<PayRollPayScaleItemDetailViewModel>
    {
        #region Public Property       

        /// <summary>
        /// Snapshot of the rows from the last non-empty SetItems, holding the same view model
        /// instances that were added to Items; null until then.
        /// </summary>
        private List<PayRollPayScaleItemDetailViewModel> _initialPayElements;
        /// <summary>
        /// Becomes true after the first non-empty SetItems and stays true after an empty SetItems,
        /// which only empties the list; Cleanup sets it back to false.
        /// </summary>
        public bool HasInitialPayElements
        {
            get { return _initialPayElements != null; }
        }

        private bool _isPersonalize;
        public bool IsPersonalize
        {
            get { return _isPersonalize; }
            set { Set(() => IsPersonalize, ref _isPersonalize, value); }
        }

        /// <summary>
        /// Master list of pay items from which every row's drop-down list is copied in Create and
        /// SetItems.
        /// </summary>
        private SpecialisedObservableCollection<PayRollPayScaleItemDetail> _contributionAndRates;
        public SpecialisedObservableCollection<PayRollPayScaleItemDetail> ContributionAndRates
        {
            get { return _contributionAndRates; }
            set { Set(() => ContributionAndRates, ref _contributionAndRates, value); }
        }
        #endregion

        #region Constructor
        public ContributionAndRatesEditableCollectionViewModel_Split(INavigationContext context) : this(null, context)
        { }
        /// <summary>
        /// A null or empty list gives an empty master list, so rows built later get empty drop-down
        /// lists.
        /// </summary>
        public ContributionAndRatesEditableCollectionViewModel_Split(List<PayRollPayScaleItemDetail> lstPayRollPayScaleItemDetail, INavigationContext context) : base(context)
        {
            if (lstPayRollPayScaleItemDetail != null && lstPayRollPayScaleItemDetail.Any())
            {
                ContributionAndRates = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(lstPayRollPayScaleItemDetail);
            }
            else
            {
                ContributionAndRates = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
            }
        }
        #endregion

        #region Protected Member

        /// <summary>
        /// Removing is allowed only in personalize mode and with a row selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null && _isPersonalize;
        }
        /// <summary>
        /// The removed row's pay item is handed back to the other rows before the row leaves Items;
        /// rows whose PayItemId equals it are skipped, which excludes the removed row.
        /// RemoveDuplication then strips that item again from any row where another remaining row
        /// still holds it.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (Items != null)
            {
                if (SelectedItem != null)
                {
                    UpdatePayelements(SelectedItem.Entity, SelectedItem.Entity != null ? SelectedItem.Entity.PayItemId : null);
                    Remove(SelectedItem);
                    AddIsDirty();
                    RemoveDuplication();
                }
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = base.InitialiseContextMenu();

            // The Select assigns the new label as a side effect, and ToList forces the lazy query
            // to run so the relabel takes effect.
            menuItems.Where(y => y.Label == "Delete").Select(x => x.Label = "Remove").ToList();

            return menuItems;
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }
        /// <summary>
        /// Loads nothing; rows enter only through SetItems, Create and
        /// UpdateContributionAndRatesList.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }
        /// <summary>
        /// Builds a blank row numbered one past the highest serial, for example serials 1, 2 and 5
        /// give 6 and an empty grid gives 1. Its list is a fresh copy of every master entry without
        /// PayItemValue. The pay items already chosen by the existing rows are then taken out of
        /// it.
        /// </summary>
        public override object Create()
        {
            var newRowAdd = new PayRollPayScaleItemDetailViewModel(new PayRollPayScaleItemDetail(), NavigationContext, UpdatePayelements, null);
            newRowAdd.SerialNumber = Items.Any() ? Items.Max(x => x.SerialNumber) + 1 : 1;
            newRowAdd.IsNewRow = true;
            newRowAdd.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();

            foreach (var itm in ContributionAndRates)
            {
                var contributionAndRates = new PayRollPayScaleItemDetail()
                {
                    PayItemId = itm.PayItemId,
                    PayItemDescription = itm.PayItemDescription,
                    PayItemSequence = itm.PayItemSequence,
                    IsNotIncludeInPayScaleTotal = itm.IsNotIncludeInPayScaleTotal,
                    IsRequiredForLetter = itm.IsRequiredForLetter,
                    IsDeduction = itm.IsDeduction,
                    PayScaleColumnNumber = itm.PayScaleColumnNumber,
                    PayScalePayAttribute = itm.PayScalePayAttribute,
                };
                newRowAdd.PayItems.Add(contributionAndRates);
            }

            // Collects the entity pay item ids of existing rows whose PayItemId differs from the
            // new row's, using an empty string when a row has no entity.
            var selectedRecordList = Items.Where(x => x.PayItemId != newRowAdd.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty).ToList();
            // For each id, the first matching entry in the new row's list is looked up; an id with
            // no match yields null.
            var itemToRemove = selectedRecordList.Select(i => newRowAdd.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).ToList();

            if (itemToRemove != null && itemToRemove.Any())
            {
                newRowAdd.PayItems.RemoveRange(itemToRemove);
            }

            object value = newRowAdd;
            return value;
        }

        /// <summary>
        /// Strips duplicates across all rows before the base class commits the edited row.
        /// </summary>
        protected override void UpdateItem(PayRollPayScaleItemDetailViewModel item)
        {
            RemoveDuplication();
            base.UpdateItem(item);
        }
        /// <summary>
        /// A null row is always invalid; otherwise the row's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(PayRollPayScaleItemDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null ? item.Validate() : false;
        }

        /// <summary>
        /// Handed to each row view model as a callback and called by ExecuteDelete. A copy of the
        /// given item, including its PayItemValue, is added to every row whose PayItemId differs
        /// from payItemId. A null item does nothing.
        /// </summary>
        private void UpdatePayelements(PayRollPayScaleItemDetail item, string payItemId)
        {
            if (item != null)
            {
                var payItem = new PayRollPayScaleItemDetail()
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    IsDeduction = item.IsDeduction,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    PayItemSequence = item.PayItemSequence,
                    PayItemValue = item.PayItemValue,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    PayScaleColumnNumber = item.PayScaleColumnNumber,
                    PayScalePayAttribute = item.PayScalePayAttribute,
                };

                if (Items.Any())
                {
                    foreach (var it in Items)
                    {
                        if (!string.Equals(it.PayItemId, payItemId))
                        {
                            it.PayItems.Add(payItem);
                            if (it != null)
                            {
                                // Swaps in a new collection sorted by PayItemDescription so the
                                // returned item shows up in order, not at the end.
                                it.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(it.PayItems.OrderBy(x => x.PayItemDescription).ToList());
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A non-empty list replaces the snapshot and appends view models numbered 1 to n in input
        /// order; each gets its own copy of the master list. The rows are added to Items, not
        /// swapped in, so earlier rows stay. An empty or null list clears Items and the snapshot.
        /// </summary>
        public void SetItems(List<PayRollPayScaleItemDetail> data)
        {
            if (data != null && data.Any())
            {
                List<PayRollPayScaleItemDetailViewModel> lstPayRollPayScaleItemDetail = data.Select(x => new PayRollPayScaleItemDetailViewModel(x, NavigationContext, UpdatePayelements, null)).ToList();
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();
                int serialNumber = 0;
                foreach (var vm in lstPayRollPayScaleItemDetail)
                {
                    // Pre-increment makes numbering start at 1, matching Create's numbering for an
                    // empty grid.
                    vm.SerialNumber = ++serialNumber;

                    vm.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
                    foreach (var itm in ContributionAndRates)
                    {
                        var contributionAndRates = new PayRollPayScaleItemDetail()
                        {
                            PayItemId = itm.PayItemId,
                            PayItemDescription = itm.PayItemDescription,
                            PayItemSequence = itm.PayItemSequence,
                            IsNotIncludeInPayScaleTotal = itm.IsNotIncludeInPayScaleTotal,
                            IsRequiredForLetter = itm.IsRequiredForLetter,
                            IsDeduction = itm.IsDeduction,
                            PayScaleColumnNumber = itm.PayScaleColumnNumber,
                            PayScalePayAttribute = itm.PayScalePayAttribute,
                        };
                        vm.PayItems.Add(contributionAndRates);
                    }

                    if (_initialPayElements != null)
                    {
                        _initialPayElements.Add(vm);
                    }
                }
                // Duplicates can only be stripped once all rows are in Items, since each row is
                // compared against the others.
                AddRange(lstPayRollPayScaleItemDetail);
                RemoveDuplication();
            }
            else
            {
                Items.Clear();
                if (_initialPayElements != null)
                {
                    _initialPayElements.Clear();
                }
            }
        }

        /// <summary>
        /// Drops every row, then puts back the snapshot rows with PayItemId, value, description and
        /// column reset to their Old values. The rows keep their current drop-down lists, which
        /// RemoveDuplication then strips again. Without a snapshot the grid is left empty.
        /// </summary>
        public void UpdateContributionAndRatesList()
        {
            if (Items.Any())
            {
                RemoveRange(Items);
            }

            if (_initialPayElements != null)
            {
                foreach (var item in _initialPayElements)
                {
                    item.PayItemId = item.OldPayItemId;
                    item.PayItemValue = item.OldPayItemValue;
                    item.PayItemDescription = item.OldPayItemDescription;
                    item.PayScaleColumnNumber = item.OldColumnNumber;

                    // The selected pay item is brought into line with the restored values. A
                    // missing one is created with only these four fields set.
                    if (item.SelectedPayItem != null)
                    {
                        item.SelectedPayItem.PayItemId = item.OldPayItemId;
                        item.SelectedPayItem.PayItemValue = item.OldPayItemValue;
                        item.SelectedPayItem.PayItemDescription = item.OldPayItemDescription;
                        item.SelectedPayItem.PayScaleColumnNumber = item.OldColumnNumber;
                    }
                    else
                    {
                        item.SelectedPayItem = new PayRollPayScaleItemDetail()
                        {
                            PayItemId = item.OldPayItemId,
                            PayItemValue = item.OldPayItemValue,
                            PayItemDescription = item.OldPayItemDescription,
                            PayScaleColumnNumber = item.OldColumnNumber,
                        };
                    }

                    Add(item);
                }
                RemoveDuplication();
            }
        }

        /// <summary>
        /// For each row, the entity pay item ids of rows whose PayItemId differs from its own are
        /// removed from its list. For example, with row A on X and row B on Y, A's list loses Y and
        /// B's loses X. Rows sharing a PayItemId are not stripped against each other.
        /// </summary>
        private void RemoveDuplication()
        {
            foreach (var record in Items)
            {
                var selectedRecordList = Items.Where(x => x.PayItemId != record.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty);

                var itemToRemove = new List<PayRollPayScaleItemDetail>();
                if (selectedRecordList.Any() == true)
                {
                    itemToRemove = selectedRecordList.Select(i => record.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i)))
                   .Where(x => x != null).ToList();
                }

                if (itemToRemove != null && itemToRemove.Any())
                {
                    record.PayItems.RemoveRange(itemToRemove);
                }

                // Each row gets a new list without null entries or entries with no PayItemId.
                record.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(record.PayItems.Where(x => x != null && x.PayItemId != null).ToList());
            }
        }
        /// <summary>
        /// Public entry point so outside code can make the grid commands recheck their state, for
        /// example CanDelete after IsPersonalize changes.
        /// </summary>
        public void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The master list is cleaned up and the snapshot cleared and nulled before the base class
        /// cleans up the rows, so HasInitialPayElements reads false afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_contributionAndRates != null)
            {
                _contributionAndRates.Cleanup();
                _contributionAndRates = null;
            }
            if (_initialPayElements != null)
            {
                _initialPayElements.Clear();
                _initialPayElements = null;
            }
            base.Cleanup();
        }
    }
}
