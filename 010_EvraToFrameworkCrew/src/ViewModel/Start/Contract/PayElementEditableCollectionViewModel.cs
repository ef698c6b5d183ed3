/*
 * Keeps an editable grid of pay-element rows, a running total of their values, and a seniority
 * check against a maximum payout. A master list of pay-item options (PayItemForPayElememt) is
 * loaded once by GetPayItemForPayElement or passed to the constructor. Every row gets its own copy
 * of that list, and RemoveDuplication strips from each row the items other rows already use.
 * SetItems loads rows and keeps them as a snapshot that UpdatePayElementList can restore later.
 * Add, edit, delete and restore all finish by recomputing TotalValue through GetTotalValue, which
 * passes a flag to OnTotalValueChanged saying whether a seniority row was just removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Factories;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class PayElementEditableCollectionViewModel : BaseEditableCollection<PayRollPayScaleItemDetailViewModel>
    {
        #region Public Properties

        /// <summary>
        /// Called by GetTotalValue after each recompute; within this class only ExecuteDelete can
        /// pass true, when the deleted row was a rank or company seniority item.
        /// </summary>
        public Action<bool> OnTotalValueChanged;

        /// <summary>
        /// True after SetItems received data or after SetHasInitialPayElementsInternally, and false
        /// again after Cleanup; the empty-data path of SetItems does not create the snapshot.
        /// </summary>
        public bool HasInitialPayElements
        {
            get
            {
                return _initialPayElements != null;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Descriptions of the rank and company seniority rows, captured in SetItems and reused by
        /// UpdateTotalSeniorityRate to build its warning text.
        /// </summary>
        private string _rankSenPayItemDesc;

        private string _companySenPayItemDesc;

        /// <summary>
        /// Ceiling for rank plus company seniority values; when null, no row is ever flagged as
        /// exceeding.
        /// </summary>
        private decimal? _payScaleSeniorityMaxPayout;

        /// <summary>
        /// Snapshot of the rows created by SetItems, used by UpdatePayElementList to put the grid
        /// back to its loaded state.
        /// </summary>
        private List<PayRollPayScaleItemDetailViewModel> _initialPayElements;

        /// <summary>
        /// Master option list that every row's PayItems is copied from.
        /// </summary>
        SpecialisedObservableCollection<PayRollPayScaleItemDetail> _payItemForPayElememt;
        public SpecialisedObservableCollection<PayRollPayScaleItemDetail> PayItemForPayElememt
        {
            get { return _payItemForPayElememt; }
            set { Set(() => this.PayItemForPayElememt, ref _payItemForPayElememt, value); }
        }



        double? _totalValue;
        public double? TotalValue
        {
            get { return _totalValue; }
            set { Set(() => this.TotalValue, ref _totalValue, value); }
        }
        bool _isPersonalize;
        public bool IsPersonalize
        {
            get { return _isPersonalize; }
            set { Set(() => IsPersonalize, ref _isPersonalize, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// With no option list, the collection starts empty until GetPayItemForPayElement fills it.
        /// </summary>
        public PayElementEditableCollectionViewModel(INavigationContext context) : this(null, context)
        {
        }
        public PayElementEditableCollectionViewModel(List<PayRollPayScaleItemDetail> lstPayItemForPayElememt, INavigationContext context) : base(context)
        {

            if (lstPayItemForPayElememt != null && lstPayItemForPayElememt.Any())
            {
                PayItemForPayElememt = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(lstPayItemForPayElememt);
            }
            else
            {
                PayItemForPayElememt = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
            }
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Removal is allowed only in personalize mode and only with a row selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return this.SelectedItem != null && _isPersonalize;
        }

        /// <summary>
        /// Order matters: the deleted row's pay item is handed back to the other rows' option lists
        /// and the seniority check is read while the row is still selected. Totals and seniority
        /// flags are then recomputed on the rows that remain.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (Items != null)
            {
                if (this.SelectedItem != null)
                {
                    UpdatePayelements(this.SelectedItem.Entity, this.SelectedItem.Entity != null ? this.SelectedItem.Entity.PayItemId : null);
                    bool isSeniorityPayItemRemoved = !string.IsNullOrWhiteSpace(this.SelectedItem.PayItemId) && (this.SelectedItem.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey() || this.SelectedItem.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey());
                    Remove((PayRollPayScaleItemDetailViewModel)this.SelectedItem);
                    UpdateTotalSeniorityRate();
                    AddIsDirty();
                    GetTotalValue(isSeniorityPayItemRemoved);
                    RemoveDuplication();
                }
            }
        }
        /// <summary>
        /// The Select assigns the label as a side effect and ToList forces it to run, so any
        /// "Delete" entry is renamed "Remove" in place; the projected list itself is discarded.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> result = base.InitialiseContextMenu();
            var item = result.Where(y => y.Label == "Delete").Select(x => x.Label = "Remove").ToList();
            return result;
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }
        public override System.Threading.Tasks.Task RefreshItems(CancellationToken token)
        {
            return null;
        }


        /// <summary>
        /// Builds a blank row whose options are the master list minus items used by other rows. The
        /// serial is one above the current maximum, for example 1, 2 and 5 give 6, and an empty
        /// grid gives 1. Rows made here get no seniority callback, unlike rows from SetItems.
        /// </summary>
        public override object Create()
        {
            PayRollPayScaleItemDetailViewModel newRowAdd = new PayRollPayScaleItemDetailViewModel(new PayRollPayScaleItemDetail(), NavigationContext, UpdatePayelements, null);
            var serial = Items.Any() ? Items.Max(x => x.SerialNumber) : 0;
            newRowAdd.SerialNumber = ++serial;
            newRowAdd.IsNewRow = true;
            newRowAdd.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
            foreach (var element in this.PayItemForPayElememt)
            {
                PayRollPayScaleItemDetail item = new PayRollPayScaleItemDetail
                {
                    PayItemId = element.PayItemId,
                    PayItemDescription = element.PayItemDescription,
                    PayItemSequence = element.PayItemSequence,
                    IsNotIncludeInPayScaleTotal = element.IsNotIncludeInPayScaleTotal,
                    IsRequiredForLetter = element.IsRequiredForLetter,
                    IsDeduction = element.IsDeduction,
                    PayScaleColumnNumber = element.PayScaleColumnNumber
                };
                newRowAdd.PayItems.Add(item);
            }
            // For each other row, picks the pay item id of its entity (empty when it has none);
            // the next line maps those ids to matching options in the new row.
            List<string> toRemove = this.Items.Where(x => x.PayItemId != newRowAdd.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty).ToList();
            List<PayRollPayScaleItemDetail> itemsToRemove = toRemove.Select(i => newRowAdd.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).ToList();

            if (itemsToRemove != null && itemsToRemove.Any())
            {
                newRowAdd.PayItems.RemoveRange(itemsToRemove);
            }
            return newRowAdd;
        }

        /// <summary>
        /// Recomputes the total and option lists before the base update runs.
        /// </summary>
        protected override void UpdateItem(PayRollPayScaleItemDetailViewModel item)
        {
            GetTotalValue(false);
            RemoveDuplication();
            base.UpdateItem(item);
        }

        protected override bool ValidateItem(PayRollPayScaleItemDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }



        #endregion

        /// <summary>
        /// Passed to each row as a callback and also called on delete: puts a copy of the given pay
        /// item back into the option list of every row whose PayItemId differs from payItemId. Each
        /// touched list is replaced by a new collection sorted by description.
        /// </summary>
        private void UpdatePayelements(PayRollPayScaleItemDetail item, string payItemId)
        {
            if (item != null)
            {
                PayRollPayScaleItemDetail payrollPayItem = new PayRollPayScaleItemDetail
                {
                    PayItemId = item.PayItemId,
                    PayItemDescription = item.PayItemDescription,
                    IsDeduction = item.IsDeduction,
                    IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                    PayItemSequence = item.PayItemSequence,
                    PayItemValue = item.PayItemValue,
                    IsRequiredForLetter = item.IsRequiredForLetter,
                    PayScaleColumnNumber = item.PayScaleColumnNumber,
                };

                if (this.Items.Any())
                {
                    foreach (var element in this.Items)
                    {
                        if (element != null && !string.Equals(element.PayItemId, payItemId))
                        {
                            element.PayItems.Add(payrollPayItem);
                            if (element != null)
                            {
                                element.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(element.PayItems.OrderBy(x => x.PayItemDescription).ToList());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads rows from data and takes the snapshot; with null or empty data it empties the
        /// grid, sets the total to 0 and clears, but keeps, any snapshot list. Rows are ordered
        /// with non-seniority rows first, so seniority rows get the highest serials. Numbering
        /// continues from the current count, so with 3 rows present the new ones start at 4.
        /// </summary>
        public void SetItems(List<PayRollPayScaleItemDetail> data, decimal? maxPayout = null)
        {
            if (data != null && data.Any())
            {
                var seniorityElementData = data.Select(x => new PayRollPayScaleItemDetailViewModel(x, NavigationContext, UpdatePayelements, UpdateTotalSeniorityRate)).OrderBy(x => x.IsSeniorityElement).ToList();
                decimal? rankSenValue = seniorityElementData == null || !seniorityElementData.Any(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()) ? (decimal?)null : seniorityElementData.First(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()).PayItemValue;
                decimal? rankComValue = seniorityElementData == null || !seniorityElementData.Any(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()) ? (decimal?)null : seniorityElementData.First(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()).PayItemValue;
                _payScaleSeniorityMaxPayout = maxPayout == null ? (decimal?)null : maxPayout;
                _rankSenPayItemDesc = seniorityElementData == null || !seniorityElementData.Any(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()) ? null : seniorityElementData.First(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()).PayItemDescription;
                _companySenPayItemDesc = seniorityElementData == null || !seniorityElementData.Any(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()) ? null : seniorityElementData.First(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()).PayItemDescription;
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();
                int count = Count > 0 ? Count : 0;
                foreach (var element in seniorityElementData)
                {
                    element.SerialNumber = ++count;
                    // Only the two seniority rows are flagged, and only with a max payout set; for
                    // example rank 300 plus company 250 against a max of 500 gives 550 > 500, so
                    // both rows are flagged. A missing value counts as 0.
                    element.IsTotalRateSeniorityExceeded = (element.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey() || element.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()) && _payScaleSeniorityMaxPayout != null && rankSenValue.GetValueOrDefault() + rankComValue.GetValueOrDefault() > _payScaleSeniorityMaxPayout.Value;
                    List<string> payItemValues = new List<string>();
                    if (!string.IsNullOrWhiteSpace(_rankSenPayItemDesc))
                    {
                        payItemValues.Add(_rankSenPayItemDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(_companySenPayItemDesc))
                    {
                        payItemValues.Add(_companySenPayItemDesc);
                    }

                    // The message names only those seniority descriptions that are not blank,
                    // joined with " and ".
                    if (element.IsTotalRateSeniorityExceeded && payItemValues != null && payItemValues.Any())
                    {
                        element.TotalSeniorityRateExceededMessage = "The summation of " + string.Join(" and ", payItemValues) + " is " + (rankSenValue.GetValueOrDefault() + rankComValue.GetValueOrDefault()).ToString() + " (USD) and it has exceeded the max payout which is " + _payScaleSeniorityMaxPayout.Value.ToString() + " (USD).";
                    }
                    // Each row gets the full option list here; duplicates across rows are removed
                    // by RemoveDuplication after AddRange.
                    element.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>();
                    foreach (var item in PayItemForPayElememt)
                    {
                        PayRollPayScaleItemDetail payrollPayItem = new PayRollPayScaleItemDetail
                        {
                            PayItemId = item.PayItemId,
                            PayItemDescription = item.PayItemDescription,
                            PayItemSequence = item.PayItemSequence,
                            IsNotIncludeInPayScaleTotal = item.IsNotIncludeInPayScaleTotal,
                            IsRequiredForLetter = item.IsRequiredForLetter,
                            IsDeduction = item.IsDeduction,
                            PayScaleColumnNumber = item.PayScaleColumnNumber
                        };
                        element.PayItems.Add(payrollPayItem);
                    }
                    if (_initialPayElements != null)
                    {
                        _initialPayElements.Add(element);
                    }
                }
                this.AddRange(seniorityElementData);
                RemoveDuplication();
                GetTotalValue(false);
            }
            else
            {
                this.Reset();
                GetTotalValue(false);
                if (_initialPayElements != null)
                {
                    _initialPayElements.ForEach(x => x.Cleanup());
                    _initialPayElements.Clear();
                }
            }
        }
        /// <summary>
        /// Row callback that repeats the seniority check against the rows now in the grid, for
        /// example after a value edit or a deletion. Unlike SetItems, its message always joins both
        /// stored descriptions. The message is only written when the flag is set.
        /// </summary>
        private void UpdateTotalSeniorityRate()
        {
            var rankSenValue = this == null || !this.Any(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()) ? (decimal?)null : this.First(x => x.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey()).PayItemValue;
            var rankComValue = this == null || !this.Any(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()) ? (decimal?)null : this.First(x => x.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()).PayItemValue;
            foreach (var element in this)
            {
                element.IsTotalRateSeniorityExceeded = (element.PayItemId == PayScaleItems.D_Sr_Rank_ID.GetCachedKey() || element.PayItemId == PayScaleItems.D_Sr_Company_ID.GetCachedKey()) && _payScaleSeniorityMaxPayout != null && rankSenValue.GetValueOrDefault() + rankComValue.GetValueOrDefault() > _payScaleSeniorityMaxPayout.Value;
                if (element.IsTotalRateSeniorityExceeded)
                {
                    element.TotalSeniorityRateExceededMessage = "The summation of " + _rankSenPayItemDesc + " and " + _companySenPayItemDesc + " is " + (rankSenValue.GetValueOrDefault() + rankComValue.GetValueOrDefault()).ToString() + " (USD) and it has exceeded the max payout which is " + _payScaleSeniorityMaxPayout.Value.ToString() + " (USD).";
                }
            }
        }

        /// <summary>
        /// For each row, finds the options whose ids match entity pay items of rows with a
        /// different PayItemId and removes them from that row's list. It then rebuilds the list
        /// without null entries or entries with a null id.
        /// </summary>
        private void RemoveDuplication()
        {
            foreach (var record in Items)
            {
                var allRecords = Items.Where(x => x.PayItemId != record.PayItemId).Select(x => x.Entity != null ? x.Entity.PayItemId : string.Empty);
                List<PayRollPayScaleItemDetail> itemsToDelete = new List<PayRollPayScaleItemDetail>();
                if (allRecords.Any() && record.PayItems != null)
                {
                    itemsToDelete = allRecords.Select(i => record.PayItems.FirstOrDefault(x => string.Equals(x.PayItemId, i))).Where(x => x != null).ToList();
                }
                if (itemsToDelete.Any())
                {
                    record.PayItems.RemoveRange(itemsToDelete);
                }

                if (record.PayItems != null)
                {
                    record.PayItems = new SpecialisedObservableCollection<PayRollPayScaleItemDetail>(record.PayItems.Where(x => x != null && x.PayItemId != null).ToList());
                }
            }
        }

        /// <summary>
        /// Removes every row, then, if a snapshot exists, resets each snapshot row to its Old*
        /// values, adds it back and recomputes options and total. When there is no snapshot, the
        /// grid is left empty and the total is not recomputed.
        /// </summary>
        public void UpdatePayElementList()
        {
            if (this.Items.Any())
            {
                RemoveRange(this.Items);
            }
            if (_initialPayElements != null)
            {
                foreach (var item in _initialPayElements)
                {
                    item.PayItemId = item.OldPayItemId;
                    item.PayItemValue = item.OldPayItemValue;
                    item.PayItemDescription = item.OldPayItemDescription;
                    item.PayScaleColumnNumber = item.OldColumnNumber;
                    // Keeps the selected option in line with the restored values, creating one if
                    // the row had none.
                    if (item.SelectedPayItem != null)
                    {
                        item.SelectedPayItem.PayItemId = item.OldPayItemId;
                        item.SelectedPayItem.PayItemValue = item.OldPayItemValue;
                        item.SelectedPayItem.PayItemDescription = item.OldPayItemDescription;
                        item.SelectedPayItem.PayScaleColumnNumber = item.PayScaleColumnNumber;
                    }
                    else
                    {
                        item.SelectedPayItem = new PayRollPayScaleItemDetail { PayItemId = item.OldPayItemId, PayItemValue = item.OldPayItemValue, PayItemDescription = item.OldPayItemDescription, PayScaleColumnNumber = item.OldColumnNumber };
                    }

                    Add(item);
                }

                RemoveDuplication();
                GetTotalValue(false);
            }
        }

        /// <summary>
        /// Runs only when the option list exists and is still empty, so the service is asked once
        /// until the list is cleared. If the call is cancelled, data stays an empty list and the
        /// option list is reset.
        /// </summary>
        public async Task GetPayItemForPayElement()
        {
            if (PayItemForPayElememt != null && !PayItemForPayElememt.Any())
            {
                var data = new List<PayRollPayScaleItemDetail>();

                // The busy counter is released in finally, so it is balanced even when the call
                // throws.
                AddIsBusy();

                try
                {
                    data = await ApiLookupCache.Instance.CrewingServiceCore.PayscaleItemNames.GetAsync(
                        GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // ignore    
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null)
                {
                    // Deductions and items with PayScalePayAttribute 3 are dropped. If any
                    // remaining item is marked IsRequiredForLetter, only those are kept; otherwise
                    // all remaining items are kept.
                    var filtered = data.Where(x => x.IsDeduction != true && x.PayScalePayAttribute != 3);
                    if (filtered.Any(x => x.IsRequiredForLetter))
                        data = filtered.Where(x => x.IsRequiredForLetter).ToList();
                    else
                    {
                        data = filtered.ToList();
                    }

                }
                if (data != null && data.Any())
                {
                    PayItemForPayElememt.AddRange(data);
                }
                else if (PayItemForPayElememt != null)
                {
                    PayItemForPayElememt.Reset();
                }
            }
        }

        /// <summary>
        /// Sums PayItemValue over rows not marked IsNotIncludeInPayScaleTotal (null counts as
        /// included). Null values add nothing, so rows of 100, 50 (excluded) and null give 100. An
        /// empty grid gives 0.
        /// </summary>
        public void GetTotalValue(bool isSeniorityPayItemRemoved = false)
        {
            TotalValue = (this.Items.Any()) ? Convert.ToDouble(this.Items.Where(y => y.IsNotIncludeInPayScaleTotal != true).Sum(x => x.PayItemValue)) : 0;
            if (OnTotalValueChanged != null)
            {
                OnTotalValueChanged(isSeniorityPayItemRemoved);
            }
        }

        public void RaiseCommandChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates an empty snapshot so HasInitialPayElements turns true without data; a later
        /// UpdatePayElementList then clears the grid and restores nothing.
        /// </summary>
        public void SetHasInitialPayElementsInternally()
        {
            if (!HasInitialPayElements)
            {
                _initialPayElements = new List<PayRollPayScaleItemDetailViewModel>();
            }
        }

        #region Cleanup
        /// <summary>
        /// Releases the option list and the snapshot rows and drops the total callback before the
        /// base cleanup. After this, HasInitialPayElements is false and PayItemForPayElememt is
        /// null.
        /// </summary>
        public override void Cleanup()
        {
            if (_payItemForPayElememt != null)
            {
                _payItemForPayElememt.Cleanup();
                _payItemForPayElememt = null;
            }
            if (_initialPayElements != null)
            {
                _initialPayElements.ForEach(x => x.Cleanup());
                _initialPayElements.Clear();
                _initialPayElements = null;
            }
            OnTotalValueChanged = null;
            base.Cleanup();
        }
        #endregion

    }
}
