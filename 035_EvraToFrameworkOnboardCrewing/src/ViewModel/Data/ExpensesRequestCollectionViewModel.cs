/*
 * Keeps the editable grid of crew expense rows for one vessel and start date, and the lookup lists
 * those rows choose from. Rows come in only through AddExpensesRequestItems, since RefreshItems
 * loads nothing; each row is wrapped by CreatEntityVM, which gives it a status list and hooks its
 * events. Switching a row's paid-in-cash flag swaps its allowed statuses, and any property change
 * raises CanExecuteCommandChanged. InitLookupAsync should finish before editing so the currency
 * and category lists are filled. Saving reads only dirty, valid rows through GetEntityListForSave,
 * with IsValidAll used first to validate every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Collection of crew expenses request items
    /// </summary>
    public class ExpensesRequestCollectionViewModel : BaseEditableCollection<OBCrewExpensesDetailResponseViewModel>
    {
        private List<Lookup> _currencyList;

        private List<Lookup> _cashCurrencyList;

        private List<Lookup> _categoryList;

        private bool _isApproveAll;

        /// <summary>
        /// executeCommand raised
        /// </summary>
        public event EventHandler CanExecuteCommandChanged;

        /// <summary>
        ///  get vesselid details
        /// </summary>
        public string VesselId { get; private set; }

        /// <summary>
        /// get selected start date
        /// </summary>
        public DateTime SelectedStartDate { get; set; }

        /// <summary>
        /// currency list
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        /// <summary>
        /// cash currency list
        /// </summary>
        public List<Lookup> CashCurrencyList
        {
            get { return _cashCurrencyList; }
            set { Set(() => CashCurrencyList, ref _cashCurrencyList, value); }
        }

        /// <summary>
        /// category list
        /// </summary>
        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        /// <summary>
        /// All transaction not paid in cash be Approved
        /// </summary>
        public bool IsApproveAll
        {
            get { return _isApproveAll; }
            set
            {
                // The approve-all work runs only when Set reports a real change to true; setting
                // false leaves row statuses as they are.
                if (Set(() => IsApproveAll, ref _isApproveAll, value))
                {
                    if (value)
                    {
                        UpdateAllNotPaidInCashWithApprovedStatus();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the collection for the given vessel and start date
        /// </summary>
        public ExpensesRequestCollectionViewModel(string vesselId, DateTime selectedStartDate, INavigationContext context) : base(context)
        {
            VesselId = vesselId;
            SelectedStartDate = selectedStartDate;
        }

        /// <summary>
        /// RefreshItems
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Nothing is fetched here; the owner supplies rows by calling AddExpensesRequestItems.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// ValidateItem
        /// </summary>
        protected override bool ValidateItem(OBCrewExpensesDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid, so Validate is only called on real rows.
            return item != null && item.Validate();
        }

        /// <summary>
        /// Add Expenses Request Items
        /// </summary>
        /// <param name="expensesRequests">List of EvraTo.Contracts.Custom.CrewOnBoard.OBCrewExpensesDetailResponse</param>
        public void AddExpensesRequestItems(List<OBCrewExpensesDetailResponse> expensesRequests)
        {
            if (expensesRequests != null && expensesRequests.Any())
            {
                AddRange(expensesRequests.Select(entity => CreatEntityVM(entity)).ToList());

                //Logic for allowing the Edit Button for the row having the Multiple Entry of same record
                foreach (var groupItem in this.GroupBy(entity => entity.CrewId))
                {
                    if (groupItem.Count() > 1)
                    {
                        groupItem.ToList().ForEach(entity => entity.HasMultipleEntries = true);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the view model for an expenses request entity
        /// </summary>
        /// <param name="entity">The expenses request entity, or null for a new item</param>
        public OBCrewExpensesDetailResponseViewModel CreatEntityVM(OBCrewExpensesDetailResponse entity)
        {
            OBCrewExpensesDetailResponseViewModel vmEntity = null;
            if (entity != null)
            {
                // Loaded rows get the status list matching their current IsPaidInCash value.
                vmEntity = new OBCrewExpensesDetailResponseViewModel(entity, NavigationContext);
                // A loaded cash row can only show PaidInCash, while a non-cash row picks between
                // Approved and Pending.
                vmEntity.StatusList = vmEntity.IsPaidInCash ? GetStatusListForPaidInCash() : GetStatusListForNotPaidInCash();
            }
            else
            {
                // A new row with no entity starts as not paid in cash, so it gets the
                // Approved/Pending list.
                vmEntity = new OBCrewExpensesDetailResponseViewModel(NavigationContext) { StatusList = GetStatusListForNotPaidInCash() };
            }
            // Validations are set up before the handlers are attached, so the setup does not raise
            // CanExecuteCommandChanged through this collection.
            vmEntity.ResetAndAddValidationsForCrewExpensesRequest();
            vmEntity.PropertyChanged += OnEntityPropertyChanged;
            vmEntity.IsPaidInCashChanged += OnIsPaidInCashChanged;
            return vmEntity;
        }
        private void OnIsPaidInCashChanged(object sender, EventArgs e)
        {
            var item = sender as OBCrewExpensesDetailResponseViewModel;
            if (item != null && item.IsPaidInCash)
            {
                var cashStatuses = GetStatusListForPaidInCash();
                // The status is set before the list, to the first cash status (PaidInCash), or to
                // null if that list is ever empty.
                item.TransactionStatusId = cashStatuses != null && cashStatuses.Any() ? cashStatuses.First().Identifier : null;
                item.StatusList = cashStatuses;
            }
            else if (item != null && !item.IsPaidInCash)
            {
                var nonCashStatuses = GetStatusListForNotPaidInCash();
                // The old status is cleared rather than kept, since a cash status is not in the
                // Approved/Pending list; the user must pick one again.
                item.TransactionStatusId = null;
                item.StatusList = nonCashStatuses;
            }
        }
        private void OnEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CanExecuteCommandChanged != null)
            {
                CanExecuteCommandChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Init category list and currecy List
        /// </summary>
        public async Task InitLookupAsync(CancellationToken token)
        {
            // Both lookups load at once; each one adds and removes its own busy mark, so the view
            // stays busy until both are done.
            await Task.WhenAll(SetCashCurrencyAndCurrencyListAsync(token), SetCategoryListAsync(token));
        }

        private List<Lookup> GetStatusListForPaidInCash()
        {
            return GetStatusList(OBTransactionStatus.PaidInCash);
        }

        private List<Lookup> GetStatusListForNotPaidInCash()
        {
            return GetStatusList(OBTransactionStatus.Approved, OBTransactionStatus.Pending);
        }

        private List<Lookup> GetStatusList(params OBTransactionStatus[] statuses)
        {
            // Each status becomes a Lookup whose Identifier is the enum key value, the same string
            // stored in TransactionStatusId, and whose Description is the text shown.
            return statuses.Select(status => new Lookup() { Identifier = EnumsHelper.GetKeyValue(status), Description = EnumsHelper.GetDescription(status) }).ToList();
        }

        private async Task SetCashCurrencyAndCurrencyListAsync(CancellationToken token)
        {
            List<AccountStatusDetail> response = null;

            this.AddIsBusy();
            try
            {
                // A single call fetches both Crew and Cash accounts, and they are split by
                // AccountType below.
                response = await this.VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(new AccountStatusDetailRequest()
                {
                    VesselId = VesselId,
                    AccountType = new List<OBAccountType>() { OBAccountType.Crew, OBAccountType.Cash }
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // RemoveIsBusy sits in finally so the busy mark added above is undone even when
                // the call throws or is cancelled.
                this.RemoveIsBusy();
            }

            // After a cancelled or empty call the response is null or empty, so both currency
            // lists keep their earlier values.
            if (response != null && response.Any())
            {
                // Only accounts whose FromDate falls on the same day as SelectedStartDate are
                // kept, with the time part ignored; the currency code is both the Identifier and
                // the Description.
                CurrencyList = response.Where (z => z.AccountType == OBAccountType.Crew && z.FromDate.Date == SelectedStartDate.Date).Select(x => new Lookup() { Description = x.AccountCurrency, Identifier = x.AccountCurrency }).ToList();
                // Cash currencies also need IsAccountOpen to be true; a null value counts as
                // closed.
                CashCurrencyList = response.Where (z => z.AccountType==OBAccountType.Cash && z.FromDate.Date == SelectedStartDate.Date && z.IsAccountOpen.GetValueOrDefault())
                    .Select(x => new Lookup() { Description = x.AccountCurrency, Identifier = x.AccountCurrency }).ToList();
            }
        }

        private async Task SetCategoryListAsync(CancellationToken token)
        {
            // The list is cleared first, so after a cancelled or empty call it stays null rather
            // than showing categories from before.
            CategoryList = null;
            List<OBColumnHeader> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest()
                {
                    VesselId = VesselId
                }, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Only headers in the group named after the Crew account type's description that
                // are marked IncludeInDropdown become categories.
                CategoryList = response.Where(obj => obj.GroupName == EnumsHelper.GetDescription(OBAccountType.Crew) && obj.IncludeInDropdown).Select(obj => new Lookup() { Identifier = obj.HeaderId, Description = obj.HeaderName }).ToList();
            }
        }

        private void UpdateAllNotPaidInCashWithApprovedStatus()
        {
            // Rows paid in cash are skipped, because Approved is not in their status list.
            this.Where(entity => !entity.IsPaidInCash).ToList().ForEach(entity =>
            {
                entity.TransactionStatusId = EnumsHelper.GetKeyValue(OBTransactionStatus.Approved);
            });
        }

        /// <summary>
        /// Gets the changed and valid entities to save
        /// </summary>
        /// <returns>The entities to save, or null when the collection is empty</returns>
        public List<OBCrewExpensesDetailResponse> GetEntityListForSave()
        {
            // This returns null for an empty collection but an empty list when rows exist and none
            // is both dirty and valid.
            return this.Any() ? this.Where(entity => entity.IsDirty && entity.IsValid).Select(entity => entity.Entity).ToList() : null;
        }

        /// <summary>
        /// Validates all items when any item has changed
        /// </summary>
        /// <returns>True when an item has changed and all items are valid</returns>
        public bool IsValidAll()
        {
            // With no dirty row the result is false, and no row is validated.
            bool isValid = this.Any(obj => obj.IsDirty);
            if (isValid)
            {
                this.ToList().ForEach(obj =>
                {
                    // Validate is called before the && so every row runs its validation even after
                    // an earlier one fails. For example, with three dirty rows where the second is
                    // invalid, all three are validated and the result is false.
                    isValid = obj.Validate() && isValid;
                });
            }
            return isValid;
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (CanExecuteCommandChanged != null)
            {
                // Each handler is removed one at a time before the event is set to null, so
                // outside subscribers no longer hold this collection.
                foreach (EventHandler d in CanExecuteCommandChanged.GetInvocationList())
                {
                    this.CanExecuteCommandChanged -= d;
                }
                this.CanExecuteCommandChanged = null;
            }
            if (this.Any ())
            {
                // The row handlers are detached before the base cleanup so rows no longer call
                // back into this collection.
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnEntityPropertyChanged);
            }
            if (CashCurrencyList != null)
            {
                CashCurrencyList.Clear();
                CashCurrencyList = null;
            }
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }
            base.Cleanup();
        }
    }
}
