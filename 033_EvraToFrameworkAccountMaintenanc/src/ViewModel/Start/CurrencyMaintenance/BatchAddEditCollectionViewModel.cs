/*
 * Holds the editable rows of a batch currency-rate update and one effective date that all of them
 * share. Setting CurrencyNewDate checks the date and, unless only daily rates are included, moves
 * it to the first day of its month. It then pushes the date onto every row and, when rows exist,
 * fetches the unauthorised rates already stored for that date into the rows. UpdateItem recomputes
 * each edited row's rate difference and absolute percentage variance. The owner learns of changes
 * through two callbacks passed to the constructor, which Cleanup drops.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class BatchAddEditCollectionViewModel : BaseEditableCollection<BatchDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Invoked after row values change: a recalculation in UpdateItem, a date push or a
        /// finished rate fetch. Only the four-argument constructor sets it.
        /// </summary>
        private Action _onCollectionItemsModified;
        /// <summary>
        /// Invoked when the date is pushed onto the rows. Only the four-argument constructor sets
        /// it.
        /// </summary>
        private Action _onCollectionModified;
        /// <summary>
        /// The date held just before the latest change. UpdateCurrencyListDates restores it when
        /// the user declines the confirmation.
        /// </summary>
        private DateTime? _oldCurrencyDate;
        private DateTime? _selectableEndDate;
        private DateTime? _currencyNewDate;
        /// <summary>
        /// When true, the picked day is kept but dates more than seven days ahead are rejected.
        /// When false, every date is moved to day 1 of its month.
        /// </summary>
        public bool IsOnlyDailyRateIncluded = false;
        #endregion

        #region Properties

        /// <summary>
        /// Upper bound offered by the date picker, fixed once in the constructor.
        /// </summary>
        public DateTime? SelectableEndDate
        {
            get => _selectableEndDate;
            set => Set(() => SelectableEndDate, ref _selectableEndDate, value);
        }
        public DateTime? CurrencyNewDate
        {
            get => _currencyNewDate;
            set
            {
                // A null value compares false here, so null passes this check. An earlier date is
                // refused and the current value is kept.
                if (value < new DateTime(1901, 01, 01))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Date cannot be less then minimum date 01/01/1901.");
                    Set(() => CurrencyNewDate, ref _currencyNewDate, _currencyNewDate);
                }
                else if (value != null && value > DateTime.Now.AddDays(7) && IsOnlyDailyRateIncluded)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Effective date can not be greater than 7 days from current date.");
                    // For daily-only batches a date beyond seven days clears the date entirely
                    // rather than keeping the previous one.
                    Set(() => CurrencyNewDate, ref _currencyNewDate, null);
                }
                else
                {

                    if (!IsOnlyDailyRateIncluded)
                    {
                        if (value != null)
                        {
                            // Monthly mode keeps only year and month, so a pick on day 17 becomes
                            // day 1 of the same month and year.
                            value = new DateTime(value.Value.Year, value.Value.Month, 1);
                        }
                    }
                    // Saved before Set so a declined confirmation can put this value back.
                    _oldCurrencyDate = _currencyNewDate;
                    // The rest runs only when the stored value actually changed, so re-picking the
                    // same date triggers no fetch or dialog.
                    if (Set(() => CurrencyNewDate, ref _currencyNewDate, value))
                    {
                        if (Items != null && Items.Any())
                        {
                            // A row is affected when its existing effective date is on or after
                            // the new date. Its rate would then not be newer than the stored one.
                            if (Items.Where(x => x.Entity.EffectiveDate != null && _currencyNewDate <= x.Entity.EffectiveDate.Value).Any())
                            {
                                // The user's answer goes to ClearInvalidCurrencyListDates, which
                                // either clears those rows or restores the old date and then
                                // applies and fetches.
                                VMService.DialogService.Confirm(@"The value of selected effective date is less than current effective date of some currencies, these won't be available for editing." + "\n" + @"Are you sure you want to continue?", ClearInvalidCurrencyListDates);
                            }
                            else 
                            {
                                // Both bounds are strict, so a date three days ahead warns. In
                                // monthly mode a first-of-month date more than seven days ahead
                                // passes with no warning.
                                if (value > DateTime.Now.AddDays(2) && value < DateTime.Now.AddDays(7))
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date is greater than 2 days from current date.");
                                }
                                ApplyNewEffectiveDate();
                                RetriveExistingRate();
                            }
                        }
                        else
                        {
                            // With no rows there is nothing to fetch, so only the date push and
                            // callbacks run.
                            ApplyNewEffectiveDate();
                        }
                        // Marks the collection dirty in each of the three branches above.
                        AddIsDirty();
                    }
                }
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// The chained constructor runs first, so the rows are added before the callbacks and date
        /// are stored.
        /// </summary>
        public BatchAddEditCollectionViewModel(INavigationContext context, IEnumerable<BatchDetailViewModel> items, Action onCollectionItemsModified, Action onCollectionChanged, DateTime? selectedDate = null) : this(context, items)
        {
            _onCollectionItemsModified = onCollectionItemsModified;
            _onCollectionModified = onCollectionChanged;
            // Assigned to the field directly, bypassing the setter's range check, month rounding
            // and fetch.
            _currencyNewDate = selectedDate;
            // Reads IsOnlyDailyRateIncluded as it stands while the constructor runs.
            if (IsOnlyDailyRateIncluded)
            {
                SelectableEndDate = DateTime.Now.AddDays(7);
            }
            else
            {
                SelectableEndDate = DateTime.Now.AddMonths(1);
            }
            // Lets bound views pick up the date that was written straight into the field.
            RaisePropertyChanged(() => CurrencyNewDate);
        }

        public BatchAddEditCollectionViewModel(INavigationContext context, IEnumerable<BatchDetailViewModel> items) : base(context)
        {
            AddRange(items);            
        }
        #endregion

        #region Methods

        /// <summary>
        /// Nothing to load: the rows are filled by the owner.
        /// </summary>
        public override System.Threading.Tasks.Task RefreshItems(System.Threading.CancellationToken token) => System.Threading.Tasks.Task.FromResult(true);

        /// <summary>
        /// Calls the row's own Validate only when NewRate is null or empty. Any row with rate text
        /// is accepted here.
        /// </summary>
        protected override bool ValidateItem(BatchDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item.NewRate == "" || item.NewRate == null)
            {
                return item.Validate();
            }
            return true;
        }
        /// <summary>
        /// Null-safe; it wipes the typed rate and its derived difference and variance. It keeps
        /// HistoryEntitytoUpdate and returns the same instance.
        /// </summary>
        private BatchDetailViewModel ClearCurrencyTobeUpdated(BatchDetailViewModel currencyToBeUpdated)
        {
            if (currencyToBeUpdated != null)
            {
                currencyToBeUpdated.NewRate = null;
                currencyToBeUpdated.RateDifference = null;
                currencyToBeUpdated.Variance = null;
            }

            return currencyToBeUpdated;
        }
        /// <summary>
        /// Both callbacks are called without a null check. They must therefore have been set by the
        /// four-argument constructor and not yet cleared by Cleanup.
        /// </summary>
        public void ApplyNewEffectiveDate()
        {
            foreach (BatchDetailViewModel item in Items)
            {
                item.NewEffectiveDate = _currencyNewDate;
            }
            _onCollectionItemsModified();
            _onCollectionModified();
        }
        /// <summary>
        /// Recomputes one edited row. A rate above zero gets its difference and absolute variance
        /// against the existing rate. A zero, negative or null rate has its row cleared instead.
        /// </summary>
        protected override void UpdateItem(BatchDetailViewModel item)
        {
            int multiplier = 100;
            int nagtiveMultiplier = -1;
            if (item != null)
            {
                if (item.Entity != null)
                {
                    // NewRate is only ever stored as parseable text or null by its setter, so this
                    // Parse works on those values.
                    if (item.NewRate != null && Decimal.Parse(item.NewRate.ToString()) > 0)
                    {
                        var rate = item.NewRate;
                        item.NewRate = rate;
                        if (item.Entity.Rate != null)
                        {
                            item.RateDifference = Decimal.Parse(item.NewRate.ToString()) - item.Entity.Rate;
                            // Percent change against the existing rate. From 1.25 to 1.30 gives a
                            // difference of 0.05 and a variance of 0.05 / 1.25 * 100 = 4.
                            item.Variance = Convert.ToDecimal((item.RateDifference / item.Entity.Rate) * multiplier);
                        }
                        item.NewEffectiveDate = CurrencyNewDate;
                        if (item.Variance < 0)
                        {
                            // Makes the variance absolute, so a fall from 1.25 to 1.20 also
                            // reports 4, and the five-percent flag catches drops as well as rises.
                            item.Variance = item.Variance * nagtiveMultiplier;
                        }
                        item.NewEffectiveDate = CurrencyNewDate;

                        if (item.HistoryEntitytoUpdate != null)
                        {
                            if (item.HistoryEntitytoUpdate.Entity != null)
                            {
                                // Copies the new rate into the pending history record as a float,
                                // so that record carries the edited value.
                                item.HistoryEntitytoUpdate.CrhRate = float.Parse(item.NewRate.ToString());
                            }
                        }
                        base.UpdateItem(item);
                    }
                    else
                    {
                        item = ClearCurrencyTobeUpdated(item);
                    }
                    // Runs for both the recalculated and the cleared case, so the owner sees
                    // either outcome.
                    if (_onCollectionItemsModified != null)
                    {
                        _onCollectionItemsModified();
                    }
                }
            }
        }
        /// <summary>
        /// Confirmation handler. Only an explicit yes keeps the new date. A no or a dismissed
        /// dialog (null) restores the previous date. Either way the date is then applied and rates
        /// fetched.
        /// </summary>
        private void ClearInvalidCurrencyListDates(bool? effectiveDateAccepted)
        {
            if (effectiveDateAccepted.HasValue && effectiveDateAccepted.Value)
            {
                foreach (BatchDetailViewModel item in Items)
                {
                    // Only rows whose existing date is on or after the new date lose their typed
                    // rate. Other rows keep theirs.
                    if (item.Entity != null && _currencyNewDate <= item.Entity.EffectiveDate)
                    {
                        ClearCurrencyTobeUpdated(item);
                    }
                }
                if (_currencyNewDate > DateTime.Now.AddDays(2) && _currencyNewDate < DateTime.Now.AddDays(7))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date is greater than 2 days from current date.");
                }
            }
            else
            {
                UpdateCurrencyListDates(false);
            }
            ApplyNewEffectiveDate();
            RetriveExistingRate();
        }
        /// <summary>
        /// Takes a fresh cancellation token from the base class before each fetch, so the fetch
        /// runs with the latest token.
        /// </summary>
        private void RetriveExistingRate()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            GetUnAuthorisedCurrencyRate(token);
        }
        /// <summary>
        /// Writes through Set instead of the property so the restored date is not re-validated or
        /// re-fetched, and bound views still update.
        /// </summary>
        private void UpdateCurrencyListDates(bool? effectiveDateAccepted)
        {
            if (effectiveDateAccepted == null || (effectiveDateAccepted != null && !effectiveDateAccepted.Value))
            {
                Set(() => CurrencyNewDate, ref _currencyNewDate, _oldCurrencyDate);
            }
        }
        /// <summary>
        /// async void so callers do not wait; failures are reported here rather than thrown.
        /// </summary>
        private async void GetUnAuthorisedCurrencyRate(System.Threading.CancellationToken token)
        {
            // Rows holding a fetched history record that the user has not edited lose that record
            // and their rates. Edited records are kept. base.UpdateItem is used so no
            // recalculation or callback runs per row.
            foreach (BatchDetailViewModel extinignItem in Items)
            {
                if (extinignItem.HistoryEntitytoUpdate != null && !extinignItem.HistoryEntitytoUpdate.IsDirty)
                {

                    extinignItem.HistoryEntitytoUpdate = null;
                    extinignItem.NewRate = null;
                    extinignItem.RateDifference = null;
                    extinignItem.Variance = null;
                    base.UpdateItem(extinignItem);
                }
            }

            AddIsBusy();

            try
            {
                // With no date, nothing is fetched, but the rows above have already been cleared.
                if (_currencyNewDate != null)
                {
                    // CurrencyId is null, so the request asks for every currency at the chosen
                    // date, and the results are matched to rows by CurId below.
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetUnAuthCurRateByEffDate(new Contracts.Custom.Accounts.CurrencyByEffectiveDateReq()
                    {
                        EffectiveDate = _currencyNewDate.Value,
                        CurrencyId = null,
                    }, token);

                    if (result != null && result.Any())
                    {

                        foreach (var item in Items)
                        { //get the item existing if any

                            // Only the first record with the row's CurId is used.
                            var existingRate = result.Where(x => x.CurId == item.Entity.CurId)
                                                    .Select(vm => new BatchUpdateCurrencyDataViewModel(vm, NavigationContext))
                                                    .FirstOrDefault();

                            if (existingRate != null)
                            {
                                // Assigning through the row's NewRate setter trims the text to
                                // seven characters and forces the group currency to "1".
                                item.NewRate = existingRate.CrhRate.ToString();
                                if (item.Entity.Rate != null)
                                {
                                    item.RateDifference = Decimal.Parse(item.NewRate.ToString()) - item.Entity.Rate;
                                    item.Variance = SharedFunctions.GetVariancePercentage(Decimal.Parse(item.NewRate.ToString()), item.Entity.Rate.Value);
                                }
                                item.HistoryEntitytoUpdate = existingRate;
                            }

                        }
                    }

                }
            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to retrieve unauthorised currency rates.");
            }
            finally
            {
                // Runs after a cancellation or failure too, so the busy count stays balanced.
                RemoveIsBusy();
            }
            // Runs after a success, a cancellation or an error, since every exception is caught
            // above.
            RaisePropertyChanged(() => CurrencyNewDate);
            _onCollectionItemsModified?.Invoke();
        }

        /// <summary>
        /// After this, ApplyNewEffectiveDate would fail because the callbacks it calls are gone,
        /// and the rest of this class no longer calls back into the owner.
        /// </summary>
        public override void Cleanup()
        {
            _onCollectionModified = null;
            _onCollectionItemsModified = null;
            base.Cleanup();
        }
        #endregion
    }
}
