/*
 * Keeps an editable grid of pay-element rows in which each row's drop-down (PayItems) is built
 * from the master PayItemForPayElememt list, minus the pay items already chosen on other rows.
 * SetItems loads rows, folding in the values of matching rows already present, and remembers them
 * as the initial set that UpdatePayElementList later restores from their Old* values. Deleting a
 * row hands its pay item back to the other rows' drop-downs through UpdatePayelements. Adding,
 * updating, deleting and loading all end by recomputing TotalValue, which raises
 * OnTotalValueChanged. Rank and company seniority rates are flagged when their sum exceeds the max
 * payout cached by SetItems.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    /// <summary>
    /// This class represents the view model for the pay elements of the payscale.
    /// </summary>
    public class PayElementEditableCollectionViewModel_Split : BaseEditableCollection<PayRollPayScaleItemDetailViewModel>
    {
        /// <summary>
        /// Descriptions of the rank and company seniority pay items, cached by SetItems so
        /// UpdateTotalSeniorityRate can build its message after the source data is gone.
        /// </summary>
        private string _rankSenPayItemDesc;
        private string _companySenPayItemDesc;
        /// <summary>
        /// Max payout given to SetItems; while it is null no row is ever flagged as exceeding the
        /// seniority limit.
        /// </summary>
        private decimal? _payScaleSeniorityMaxPayout;

        /// <summary>
        /// Called by GetTotalValue after every recompute, with true only when the recompute follows
        /// deleting a seniority row.
        /// </summary>
        public Action<bool> OnTotalValueChanged;

        /// <summary>
        /// Rows as loaded by the last SetItems, used by UpdatePayElementList to rebuild the grid;
        /// null until SetItems or SetHasInitialPayElementsInternally creates it.
        /// </summary>
        private List<PayRollPayScaleItemDetailViewModel> _initialPayElements;
        public bool HasInitialPayElements => _initialPayElements != null;


        /// <summary>
        /// Master list of selectable pay items; each row gets its own copies of these entries, so
        /// rows never share instances with it.
        /// </summary>
        private SpecialisedObservableCollection<PayRollPayScaleItemDetail> _payItemForPayElememt;
        public SpecialisedObservableCollection<PayRollPayScaleItemDetail> PayItemForPayElememt
        {
            get
            {
                return _payItemForPayElememt;
            }
            set
            {
                Set(() => PayItemForPayElememt, ref _payItemForPayElememt, value);
            }
        }

        private double? _totalValue;
        public double? TotalValue
        {
            get
            {
                return _totalValue;
            }
            set
            {
                Set(() => TotalValue, ref _totalValue, value);
            }
        }

        private bool _isPersonalize;
        public bool IsPersonalize
        {
            get {
                return _isPersonalize;
            }
            set {
                Set(() => IsPersonalize, ref _isPersonalize, value);
            }
        }

        public PayElementEditableCollectionViewModel_Split(INavigationContext context)
            : this(null, context)
        {
        }

        /// <summary>
        /// A null or empty list still yields an empty collection, so Create and SetItems can
        /// enumerate PayItemForPayElememt without a null check.
        /// </summary>
        public PayElementEditableCollectionViewModel_Split(List<PayRollPayScaleItemDetail> lstPayItemForPayElememt, INavigationContext context) : base(context)
        {
            if(lstPayItemForPayElememt != null && lstPayItemForPayElememt.Any())
            {
                PayItemForPayElememt = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(lstPayItemForPayElememt);
            }
            else
            {
                PayItemForPayElememt = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
            }
        }

        /// <summary>
        /// Rows can only be removed in personalize mode and with a row selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null && _isPersonalize;
        }

        /// <summary>
        /// Order matters: the freed pay item is offered back to the other rows and the seniority
        /// check reads SelectedItem before Remove, and the seniority flags and total are recomputed
        /// only once the row is gone.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (Items != null)
            {
                if (SelectedItem != null)
                {
                    // Adds a copy of the deleted row's pay item to every other row's drop-down so
                    // it can be chosen again.
                    UpdatePayelements(SelectedItem.Entity, SelectedItem.Entity?.PayItemId);
                    bool isSeniorityPayItemRemoved = !string.IsNullOrWhiteSpace(SelectedItem.PayItemId) && (SelectedItem.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey() || SelectedItem.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey());
                    Remove(SelectedItem);
                    UpdateTotalSeniorityRate();
                    AddIsDirty();
                    GetTotalValue(isSeniorityPayItemRemoved);
                    RemoveDuplication();
                }
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var menuItems = base.InitialiseContextMenu();

            // The Select lambda assigns the label as a side effect and ToList forces it to run,
            // turning the base "Delete" entry into "Remove".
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

        /// <summary>
        /// Builds an empty row whose drop-down holds fresh copies of the master items, then removes
        /// the pay items already used by existing rows.
        /// </summary>
        public override object Create()
        {
            var newRowAdd = new PayRollPayScaleItemDetailViewModel(new PayRollPayScaleItemDetail(), NavigationContext, UpdatePayelements, null);

            // Serial number is one past the highest existing one, not the count: serials 1 and 3
            // give 4; an empty grid gives 1.
            int obj = Items.Any() ? Items.Max(x => x.SerialNumber) : 0;
            newRowAdd.SerialNumber = ++obj;
            newRowAdd.IsNewRow = true;

            // Copies carry no PayItemValue, so a new row starts with blank amounts whatever the
            // master entries hold.
            newRowAdd.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();

            foreach (var item in PayItemForPayElememt)
            {
                var children = new PayRollPayScaleItemDetail()
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    PayItemSequence = item.PayItemSequence,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    IsDeduction = item.IsDeduction,
                    PayScaleColumnNumber = item.PayScaleColumnNumber
                };

                newRowAdd.PayItems.Add(children);
            }

            // Collects the pay item id of each existing row (empty string when a row has no
            // entity) so they can be taken out of the new row's choices.
            var removePayItems = Items.Where(x => x.PayItemId != newRowAdd.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty).ToList();
            var existsingPayItems = removePayItems.Select(i => newRowAdd.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).ToList();
            if (existsingPayItems != null && existsingPayItems.Any())
            {
                newRowAdd.PayItems.RemoveRange(existsingPayItems);
            }

            return newRowAdd;
        }

        /// <summary>
        /// Total and drop-downs are refreshed before the base update so it sees the current state.
        /// </summary>
        protected override void UpdateItem(PayRollPayScaleItemDetailViewModel item)
        {
            GetTotalValue();
            RemoveDuplication();
            base.UpdateItem(item);
        }

        protected override bool ValidateItem(PayRollPayScaleItemDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        /// <summary>
        /// Passed to each row view model as a callback; copies item, including its value, into the
        /// drop-down of every row whose PayItemId differs from payItemId.
        /// </summary>
        private void UpdatePayelements(PayRollPayScaleItemDetail item, string payItemId)
        {
            if (item != null)
            {
                var payItemForPayElement = new PayRollPayScaleItemDetail()
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    IsDeduction = item.IsDeduction,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    PayItemSequence = item.PayItemSequence,
                    PayItemValue = item.PayItemValue,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    PayScaleColumnNumber = item.PayScaleColumnNumber
                };

                if (Items.Any())
                {
                    foreach (var rec in Items)
                    {
                        if (rec != null && !String.Equals(rec.PayItemId, payItemId))
                        {
                            rec.PayItems.Add(payItemForPayElement);

                            if (rec != null)
                            {
                                // The collection is replaced rather than sorted in place, so each
                                // affected row's drop-down ends up ordered by description.
                                rec.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(
                                                rec.PayItems.OrderBy(x => x.PayItemDescription).ToList());
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Loads rows from data; a null or empty list clears the grid instead.
        /// </summary>
        public void SetItems(List<PayRollPayScaleItemDetail> data, decimal? maxPayout = null)
        {
            if (data != null && data.Any())
            {
                // Existing rows whose PayItemId also appears in data are merged into the first
                // matching entry of data and then removed, e.g. an existing Basic 100 and an
                // incoming Basic 50 leave one Basic 150 row. Because the values are nullable, a
                // null on either side makes the merged value null. The incoming objects are
                // changed in place.
                if (Items != null && Items.Any())
                {
                    var duplicates = new List<PayRollPayScaleItemDetailViewModel>();

                    foreach (var item in Items)
                    {
                        var payItem = data.FirstOrDefault(x => x.PayItemId == item.PayItemId);

                        if (payItem != null)
                        {
                            payItem.PayItemValue = payItem.PayItemValue + item.PayItemValue;
                            duplicates.Add(item);
                        }
                    }

                    foreach (var duplicate in duplicates)
                    {
                        Items.Remove(duplicate);
                    }
                }

                // Each entry is wrapped with both callbacks, and ordering by the bool puts
                // non-seniority rows (false) before seniority rows (true).
                var seniorityPayItems = data.Select(x => new PayRollPayScaleItemDetailViewModel(x, NavigationContext, UpdatePayelements, UpdateTotalSeniorityRate)).OrderBy(x => x.IsSeniorityElement).ToList();
                // Value of the first rank seniority row, or null when there is none; the next line
                // does the same for company seniority.
                decimal? rankSenPayItemValue = seniorityPayItems != null && seniorityPayItems.Any(x=> x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()) ? seniorityPayItems.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()).PayItemValue : default;
                decimal? companySenPayItemValue = seniorityPayItems != null && seniorityPayItems.Any(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()) ? seniorityPayItems.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()).PayItemValue : default;
                _payScaleSeniorityMaxPayout = maxPayout.HasValue ? maxPayout : default;
                _rankSenPayItemDesc = seniorityPayItems != null && seniorityPayItems.Any(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()) ? seniorityPayItems.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()).PayItemDescription : null;
                _companySenPayItemDesc = seniorityPayItems != null && seniorityPayItems.Any(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()) ? seniorityPayItems.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()).PayItemDescription : null;
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();
                // Numbering continues after the rows already present: with 3 rows, the loaded rows
                // become 4, 5 and so on.
                var serialNo = Count > 0 ? Count : 0;

                foreach (var item in seniorityPayItems)
                {
                    item.SerialNumber = ++serialNo;
                    // Only the two seniority rows can be flagged, and both are flagged together:
                    // rank 60 plus company 50 gives 110, which exceeds a max of 100, so both get
                    // true and every other row gets false; missing values count as 0.
                    item.IsTotalRateSeniorityExceeded = (item.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey() || item.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()) && _payScaleSeniorityMaxPayout.HasValue && ((rankSenPayItemValue ?? 0) + (companySenPayItemValue ?? 0) > _payScaleSeniorityMaxPayout.Value);
                    List<string> seniorityItemsDescription = new List<string>();
                    if (!string.IsNullOrWhiteSpace(_rankSenPayItemDesc))
                    {
                        seniorityItemsDescription.Add(_rankSenPayItemDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(_companySenPayItemDesc))
                    {
                        seniorityItemsDescription.Add(_companySenPayItemDesc);
                    }

                    // The message names only the seniority descriptions that are not blank, joined
                    // with "and".
                    if (item.IsTotalRateSeniorityExceeded && seniorityItemsDescription != null && seniorityItemsDescription.Any())
                    {
                        item.TotalSeniorityRateExceededMessage = $"The summation of {string.Join(" and ", seniorityItemsDescription)} is {(rankSenPayItemValue ?? 0) + (companySenPayItemValue ?? 0)} (USD) and it has exceeded the max payout which is {_payScaleSeniorityMaxPayout.Value} (USD).";
                    }

                    // Fresh copies of the master items without values; RemoveDuplication later
                    // strips the ones other rows already use.
                    item.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
                    foreach (var pyi in PayItemForPayElememt)
                    {
                        var children = new PayRollPayScaleItemDetail()
                        {
                            PayItemId = pyi.PayItemId,
                            PayItemDescription = pyi.PayItemDescription,
                            PayItemSequence = pyi.PayItemSequence,
                            IsNotIncludeInPayScaleTotal = pyi.IsNotIncludeInPayScaleTotal,
                            IsRequiredForLetter = pyi.IsRequiredForLetter,
                            IsDeduction = pyi.IsDeduction,
                            PayScaleColumnNumber = pyi.PayScaleColumnNumber
                        };

                        item.PayItems.Add(children);
                    }

                    if (_initialPayElements != null)
                    {
                        _initialPayElements.Add(item);
                    }
                }

                // Rows are added first so RemoveDuplication can see every row's pay item before
                // pruning each drop-down.
                AddRange(seniorityPayItems);
                RemoveDuplication();
                GetTotalValue();
            }
            else
            {
                // Clearing leaves TotalValue at 0 and cleans up the remembered rows, but the list
                // object is kept, so HasInitialPayElements does not go back to false.
                Reset();
                GetTotalValue();
                if (_initialPayElements != null)
                {
                    _initialPayElements.ForEach(x => x.Cleanup());
                    _initialPayElements.Clear();
                }
            }
        }

        /// <summary>
        /// Given to each row as a callback; applies the same sum-versus-max rule as SetItems to the
        /// rows now in the grid, using the descriptions and max payout cached there.
        /// </summary>
        private void UpdateTotalSeniorityRate ()
        {
            decimal? rankSenPayItemValue = this != null && this.Any(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()) ? this.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey()).PayItemValue : default;
            decimal? companySenPayItemValue = this != null && this.Any(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()) ? this.First(x => x.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()).PayItemValue : default;

            foreach (var record in this)
            {
                record.IsTotalRateSeniorityExceeded = (record.PayItemId == EnumMetadata.Enums.PayScaleItems.RankSeniorityRate.GetCachedKey() || record.PayItemId == EnumMetadata.Enums.PayScaleItems.CompanySeniorityRate.GetCachedKey()) && _payScaleSeniorityMaxPayout.HasValue && ((rankSenPayItemValue ?? 0) + (companySenPayItemValue ?? 0) > _payScaleSeniorityMaxPayout.Value);

                if (record.IsTotalRateSeniorityExceeded)
                {
                    // Unlike SetItems, this message always names both cached descriptions, even
                    // when one of them is null.
                    record.TotalSeniorityRateExceededMessage = $"The summation of {_rankSenPayItemDesc} and {_companySenPayItemDesc} is {(rankSenPayItemValue ?? 0) + (companySenPayItemValue ?? 0)} (USD) and it has exceeded the max payout which is {_payScaleSeniorityMaxPayout.Value} (USD).";
                }
            }
        }

        /// <summary>
        /// For each row, removes from its drop-down every pay item that another row already uses,
        /// so a pay item can be chosen on only one row; with rows Basic and Overtime, Basic's list
        /// loses Overtime and Overtime's loses Basic.
        /// </summary>
        private void RemoveDuplication()
        {
            foreach (var record in Items)
            {
                // Other rows are found by a different PayItemId, and their ids are read from the
                // entity, with an empty string when there is no entity.
                var payItems = Items.Where(x => x.PayItemId != record.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty);
                List<PayRollPayScaleItemDetail> existsingPayItems = new List<PayRollPayScaleItemDetail>();
                if (payItems.Any() && record.PayItems != null)
                {
                    existsingPayItems = payItems.Select(i => record.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).Where(x => x != null).ToList();
                }
                if (existsingPayItems.Any())
                {
                    record.PayItems.RemoveRange(existsingPayItems);
                }

                if(record.PayItems != null)
                {
                    // Rebuilding the collection also drops null entries and entries without a
                    // PayItemId.
                    record.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(record.PayItems.Where(x => x != null && x.PayItemId != null).ToList());
                }
            }
        }

        /// <summary>
        /// Discards the current rows and re-adds the rows from the last SetItems, each reset to its
        /// Old* id, value, description and column.
        /// </summary>
        public void UpdatePayElementList()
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

                    // The selected drop-down entry is updated or created to match the restored
                    // values; its column comes from PayScaleColumnNumber, which already holds
                    // OldColumnNumber at this point.
                    if (item.SelectedPayItem != null)
                    {
                        item.SelectedPayItem.PayItemId = item.OldPayItemId;
                        item.SelectedPayItem.PayItemValue = item.OldPayItemValue;
                        item.SelectedPayItem.PayItemDescription = item.OldPayItemDescription;
                        item.SelectedPayItem.PayScaleColumnNumber = item.PayScaleColumnNumber;
                    }
                    else
                    {
                        item.SelectedPayItem = new PayRollPayScaleItemDetail()
                        {
                            PayItemId = item.OldPayItemId,
                            PayItemValue = item.OldPayItemValue,
                            PayItemDescription = item.OldPayItemDescription,
                            PayScaleColumnNumber = item.OldColumnNumber
                        };
                    }

                    Add(item);
                }
                // Drop-downs and total are recomputed only when there was an initial set to
                // restore.
                RemoveDuplication();
                GetTotalValue();
            }
        }

        /// <summary>
        /// Sums PayItemValue over rows whose IsNotIncludeInPayScaleTotal is not true, so a null
        /// flag counts as included and null values add nothing: values 100, 50 (excluded) and null
        /// give 100, and an empty grid gives 0.
        /// </summary>
        public void GetTotalValue(bool isSeniorityPayItemRemoved = false)
        {
            TotalValue = Items.Any() ? Convert.ToDouble(Items.Where(y => y.IsNotIncludeInPayScaleTotal != true).Select(x => x.PayItemValue).Sum()) : 0;
            OnTotalValueChanged?.Invoke(isSeniorityPayItemRemoved);
        }

        /// <summary>
        /// Public wrapper so outside code can refresh the command states of the base collection.
        /// </summary>
        public void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes HasInitialPayElements true without loading any rows; an existing list is kept.
        /// </summary>
        public void SetHasInitialPayElementsInternally()
        {
            if (!HasInitialPayElements)
            {
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();
            }
        }

        /// <summary>
        /// Method that cleanup data, unregisters 
        /// </summary>
        public override void Cleanup()
        {
            // The master list is cleaned and released, so Create and SetItems cannot be used after
            // Cleanup.
            if (_payItemForPayElememt != null)
            {
                _payItemForPayElememt.Cleanup();
                _payItemForPayElememt = null;
            }
            // Remembered rows are cleaned here because some of them may no longer be in the grid
            // after a reload or a clear.
            if (_initialPayElements != null)
            {
                _initialPayElements.ForEach(x => x.Cleanup());
                _initialPayElements.Clear();
                _initialPayElements = null;
            }
            // Drops the subscriber so a later GetTotalValue call notifies nobody.
            if(OnTotalValueChanged != null)
            {
                OnTotalValueChanged = null;
            }
            // Base cleanup runs last, after the fields specific to this class are released.
            base.Cleanup();
        }
    }
}
