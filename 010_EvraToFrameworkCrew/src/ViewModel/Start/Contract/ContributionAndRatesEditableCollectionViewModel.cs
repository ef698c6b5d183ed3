/*
 * Manages an editable grid of contribution and rate rows, where each row picks one pay item from
 * its own PayItems list. ContributionAndRates is the master list of pay items:
 * GetPayItemForContributionAndRates fills it, and SetItems and Create copy it into each row's
 * PayItems, so it must be filled first. RemoveDuplication then strips from every row the items
 * that other rows have already picked. UpdatePayelements is handed to each row and puts a pay item
 * back into the other rows' lists. SetItems also keeps a snapshot of the rows it builds, which
 * UpdateContributionAndRatesList uses later to restore the rows' old values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using System;
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class ContributionAndRatesEditableCollectionViewModel : BaseEditableCollection<PayRollPayScaleItemDetailViewModel>
    {
        #region Data Members
        /// <summary>
        /// Snapshot of the rows built by the last SetItems call with data.
        /// UpdateContributionAndRatesList re-adds these rows after resetting them.
        /// </summary>
        private List<PayRollPayScaleItemDetailViewModel> _initialPayElements;
        /// <summary>
        /// Gates deletion: CanDelete is false unless this is true.
        /// </summary>
        private bool _isPersonalize;
        /// <summary>
        /// Master list of selectable pay items. Each row gets its own copies of these entries, so
        /// editing a row's options never touches this list.
        /// </summary>
        private SpecialisedObservableCollection<PayRollPayScaleItemDetail> _contributionAndRates;

        #endregion
        #region Public Property
        public bool HasInitialPayElements
        {
            // Becomes true once SetItems has received data. It stays true after SetItems is called
            // with no data, because that path clears the list but keeps it, and only Cleanup
            // resets it to null.
            get { return _initialPayElements != null; }
        }

        public bool IsPersonalize
        {
            get { return _isPersonalize; }
            set { Set(() => IsPersonalize, ref _isPersonalize, value); }
        }

        public SpecialisedObservableCollection<PayRollPayScaleItemDetail> ContributionAndRates
        {
            get { return _contributionAndRates; }
            set { Set(() => ContributionAndRates, ref _contributionAndRates, value); }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Delegates with no initial list, so ContributionAndRates starts empty and is non-null.
        /// </summary>
        public ContributionAndRatesEditableCollectionViewModel(INavigationContext context)
            : this(null, context)
        {
        }

        public ContributionAndRatesEditableCollectionViewModel(List<PayRollPayScaleItemDetail> lstPayRollPayScaleItemDetail, INavigationContext context)
            : base(context)
        {
            // Null and empty input both give an empty collection, so ContributionAndRates is never
            // null until Cleanup.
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

        #region Base Implementation

        protected override bool CanDelete()
        {
            return SelectedItem != null && _isPersonalize;
        }

        protected override void ExecuteDelete()
        {
            if (Items != null)
            {
                if (SelectedItem != null)
                {
                    // Offers the deleted row's pay item back to every row whose PayItemId differs
                    // from it. This must happen before Remove, while SelectedItem still refers to
                    // the row.
                    UpdatePayelements(SelectedItem.Entity, SelectedItem.Entity != null ? SelectedItem.Entity.PayItemId : null);
                    Remove(SelectedItem);
                    AddIsDirty();
                    // Runs after the removal so the remaining rows' lists are rebuilt without the
                    // deleted row's selection.
                    RemoveDuplication();
                }
            }
        }
        protected override List<Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            var menuItems = base.InitialiseContextMenu();
            // The Select is used only for its side effect of renaming "Delete" entries to
            // "Remove". ToList forces the lazy query to run; without it no label would change.
            menuItems.Where(y => y.Label == "Delete").Select(x => x.Label = "Remove").ToList();
            return menuItems;
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        public override object Create()
        {
            // UpdatePayelements is passed as the row's callback, so this row can later return pay
            // items to its siblings.
            var newRowAdd = new PayRollPayScaleItemDetailViewModel(new PayRollPayScaleItemDetail(), NavigationContext, UpdatePayelements, null);
            // Next serial is one past the current maximum. For example, rows numbered 1, 2 and 5
            // give 6, and an empty grid gives 1.
            newRowAdd.SerialNumber = Items.Any() ? Items.Max(x => x.SerialNumber) + 1 : 1;
            newRowAdd.IsNewRow = true;
            newRowAdd.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
            foreach (var item in ContributionAndRates)
            {
                // Copies the master entry without PayItemValue, so the new row starts with no
                // values carried over.
                PayRollPayScaleItemDetail itm = new PayRollPayScaleItemDetail()
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    PayItemSequence = item.PayItemSequence,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    IsDeduction = item.IsDeduction,
                    PayScaleColumnNumber = item.PayScaleColumnNumber,
                    PayScalePayAttribute = item.PayScalePayAttribute
                };
                newRowAdd.PayItems.Add(itm);
            }
            // Collects the Entity pay item ids of the existing rows. Rows with no Entity
            // contribute an empty string, which matches no pay item.
            List<string> payItemIds = Items.Where(x => x.PayItemId != newRowAdd.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty).ToList();
            // Looks up each collected id in the new row's options. The result can contain null
            // where an id has no match.
            List<PayRollPayScaleItemDetail> payElements = payItemIds.Select(i => newRowAdd.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).ToList();
            if (payElements != null && payElements.Any())
            {
                newRowAdd.PayItems.RemoveRange(payElements);
            }
            return newRowAdd;
        }

        /// <summary>
        /// Re-filters every row's options before the base update, so the edited row's selection is
        /// already excluded from its siblings.
        /// </summary>
        protected override void UpdateItem(PayRollPayScaleItemDetailViewModel item)
        {
            RemoveDuplication();
            base.UpdateItem(item);
        }

        protected override bool ValidateItem(PayRollPayScaleItemDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item is invalid. Otherwise the row's own Validate decides.
            return item != null && item.Validate();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Adds a copy of the item to the pay items of the other rows.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="payItemId"></param>
        private void UpdatePayelements(PayRollPayScaleItemDetail item, string payItemId)
        {
            if (item != null)
            {
                PayRollPayScaleItemDetail selectedItem = new PayRollPayScaleItemDetail()
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    IsDeduction = item.IsDeduction,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    PayItemSequence = item.PayItemSequence,
                    PayItemValue = item.PayItemValue,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    PayScaleColumnNumber = item.PayScaleColumnNumber,
                    PayScalePayAttribute = item.PayScalePayAttribute
                };
                if (Items.Any())
                {
                    // The same selectedItem instance is added to every qualifying row rather than
                    // a separate copy per row.
                    foreach (PayRollPayScaleItemDetailViewModel record in Items)
                    {
                        if (!string.Equals(record.PayItemId, payItemId))
                        {
                            record.PayItems.Add(selectedItem);
                            if (record != null)
                            {
                                // Each receiving row's list is replaced by a new collection sorted
                                // by PayItemDescription, so the returned item shows up in
                                // alphabetical order.
                                record.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(record.PayItems.OrderBy(x => x.PayItemDescription).ToList());
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Expects ContributionAndRates to be filled already; otherwise every row's PayItems ends
        /// up empty.
        /// </summary>
        public void SetItems(List<PayRollPayScaleItemDetail> data)
        {
            if (data != null && data.Any())
            {
                var workList = data
                .Select(x => new PayRollPayScaleItemDetailViewModel(x, NavigationContext, UpdatePayelements, null)).ToList();

                // A new snapshot list is created on each call with data, replacing the previous
                // one. It holds the same view model instances that are added to Items.
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();

                // Serial numbers restart at 1 on each call and follow the order of data.
                int contributionRowCount = 0;
                foreach (var item in workList)
                {
                    item.SerialNumber = ++contributionRowCount;
                    item.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
                    foreach (var contributionItem in ContributionAndRates)
                    {
                        PayRollPayScaleItemDetail itm = new PayRollPayScaleItemDetail()
                        {
                            PayItemId = contributionItem.PayItemId,
                            PayItemDescription = contributionItem.PayItemDescription,
                            PayItemSequence = contributionItem.PayItemSequence,
                            IsNotIncludeInPayScaleTotal = contributionItem.IsNotIncludeInPayScaleTotal,
                            IsRequiredForLetter = contributionItem.IsRequiredForLetter,
                            IsDeduction = contributionItem.IsDeduction,
                            PayScaleColumnNumber = contributionItem.PayScaleColumnNumber,
                            PayScalePayAttribute = contributionItem.PayScalePayAttribute
                        };
                        item.PayItems.Add(itm);
                    }
                    if (_initialPayElements != null)
                    {
                        _initialPayElements.Add(item);
                    }
                }

                AddRange(workList);
                // Without this, every row would list all master items, including those picked by
                // other rows.
                RemoveDuplication();
            }
            else
            {
                // With no data the grid is emptied and the snapshot is cleared, but the snapshot
                // is not set to null.
                Items.Clear();
                if (_initialPayElements != null)
                {
                    _initialPayElements.Clear();
                }
            }
        }

        #endregion

        #region Public Methods

        public async Task GetPayItemForContributionAndRates()
        {
            // Fetches only while the master list exists and is empty. Repeated calls therefore
            // never append duplicates, and after Cleanup, when the list is null, nothing happens.
            if (ContributionAndRates != null && !ContributionAndRates.Any())
            {
                List<PayRollPayScaleItemDetail> data = new List<PayRollPayScaleItemDetail>();
                AddIsBusy();
                try
                {
                    // If the call is cancelled, the OperationCanceledException is swallowed and
                    // data stays an empty list, which leads to the Clear branch. Other exceptions
                    // propagate once the finally block has removed the busy state.
                    data = await ApiLookupCache.Instance.CrewingServiceCore.PayscaleItemNames.GetAsync(GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    // Only entries whose PayScalePayAttribute equals 3 are kept as contribution
                    // and rate items.
                    ContributionAndRates.AddRange(data.Where(x => x.PayScalePayAttribute == 3).ToList());
                }
                else
                {
                    if (ContributionAndRates != null)
                    {
                        ContributionAndRates.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Discards the current rows and rebuilds the grid from the SetItems snapshot, rolling each
        /// row back to its Old* values. If SetItems was never given data, the grid is left empty.
        /// </summary>
        public void UpdateContributionAndRatesList()
        {
            if (Items.Any())
            {
                RemoveRange(Items);
            }

            if (_initialPayElements != null)
            {
                foreach (PayRollPayScaleItemDetailViewModel item in _initialPayElements)
                {
                    item.PayItemId = item.OldPayItemId;
                    item.PayItemValue = item.OldPayItemValue;
                    item.PayItemDescription = item.OldPayItemDescription;
                    item.PayScaleColumnNumber = item.OldColumnNumber;

                    // The selected pay item is reset too, or created from the old values when
                    // missing, so the row's selection matches its restored fields.
                    if (item.SelectedPayItem != null)
                    {
                        item.SelectedPayItem.PayItemId = item.OldPayItemId;
                        item.SelectedPayItem.PayItemValue = item.OldPayItemValue;
                        item.SelectedPayItem.PayItemDescription = item.OldPayItemDescription;
                        item.PayScaleColumnNumber = item.OldColumnNumber;
                    }
                    else
                    {
                        item.SelectedPayItem = new PayRollPayScaleItemDetail
                        {
                            PayItemId = item.OldPayItemId,
                            PayItemValue = item.OldPayItemValue,
                            PayItemDescription = item.OldPayItemDescription,
                            PayScaleColumnNumber = item.OldColumnNumber
                        };
                    }
                    Add(item);
                }
                // The restored selections may differ from the ones used when the rows were
                // removed, so the options are filtered again.
                RemoveDuplication();
            }
        }

        /// <summary>
        /// For each row, removes from its PayItems every entry whose id is the Entity pay item id
        /// of a row with a different PayItemId. Rows that share an id do not strip it from each
        /// other. For example, with row A on X and row B on Y, A loses Y and B loses X.
        /// </summary>
        private void RemoveDuplication()
        {
            foreach (var record in Items)
            {
                var payItemIds = Items.Where(x => x.PayItemId != record.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty);
                List<PayRollPayScaleItemDetail> payElements = new List<PayRollPayScaleItemDetail>();
                if (payItemIds.Any())
                {
                    // Ids with no match in this row's options produce null from FirstOrDefault;
                    // those are dropped here before removal.
                    payElements = payItemIds.Select(i => record.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).Where(x => x != null).ToList();
                }
                if (payElements.Any())
                {
                    record.PayItems.RemoveRange(payElements);
                }
                // The list is rebuilt without null entries and without entries whose PayItemId is
                // null, and the new collection replaces the old one.
                record.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(record.PayItems.Where(x => x != null && x.PayItemId != null).ToList());
            }
        }

        /// <summary>
        /// Gives callers a public way to trigger RaiseCommandChanges, for example so CanDelete is
        /// re-evaluated after IsPersonalize or the selection changes.
        /// </summary>
        public void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// After this, ContributionAndRates is null and HasInitialPayElements is false.
        /// GetPayItemForContributionAndRates then does nothing because of its null check.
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
        #endregion
    }
}
