/*
 * Holds the editable state of a single account request. Picker selections are turned into the key
 * values stored on the base request fields, such as AcrAcctype, AcrAccposting, AcrAcccurrType,
 * AcrCurId and ArsId. Choosing a posting/summary type sets IsPosting. IsPosting clears the
 * currency type when it becomes false, and the currency type in turn decides whether a single
 * currency may stay selected. Validation rules are held by key in the base ValidationRules, and
 * the two currency rules are added or removed as the posting type changes. Most edits end by
 * calling the owner's change callback.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Constant = EvraTo.Framework.Common.Constant;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class AccountRequestViewModel : AccountRequestMainViewModel
    {
        #region Private Variables 

        private string _createdByUserName;
        private ChartDetailAccountType? _selectedAccountType;
        private SpecialisedObservableCollection<Lookup> _currencyList;
        private SpecialisedObservableCollection<Lookup> _summaryPosting;
        private Lookup _selectedSummaryPostingType;
        private ChartDetailCurrencyType? _selectedCurrencyType;
        private Lookup _selectedCurrency;
        private AccountRequestStatus _status;
        private bool _isSingleCurrencySelected;
        /// <summary>
        /// Owner callback passed only by the first constructor. It stays null for the entity
        /// constructor and is set to null again by Cleanup, which is why every call uses ?.
        /// </summary>
        private Action _raiseChangesAction;
        private bool _isPosting;

        #endregion

        #region Properties
        #region UI Specific

        public string CreatedByUserName
        {
            get { return _createdByUserName; }
            set { Set(() => CreatedByUserName, ref _createdByUserName, value); }
        }

        /// <summary>
        /// A new enum data source is built on every read, so bindings get a fresh sequence each
        /// time.
        /// </summary>
        public IEnumerable<KeyValuePair<ChartDetailAccountType, string>> AccountTypeList
        {
            get { return EnumsHelper.GetEnumDataSource<ChartDetailAccountType>(); }
        }

        /// <summary>
        /// Only a real change writes AcrAcctype, so value.Value is read only after a new value was
        /// stored. Setting this back to null after a value clears AcrAcctype.
        /// </summary>
        public ChartDetailAccountType? SelectedAccountType
        {
            get { return _selectedAccountType; }
            set
            {
                if (Set(() => SelectedAccountType, ref _selectedAccountType, value))
                {
                    AcrAcctype = value.HasValue ? EnumsHelper.GetKeyValue(value.Value) : null;
                }
                // Runs even when Set reports no change, so re-selecting the same account type
                // still notifies the owner.
                _raiseChangesAction?.Invoke();
            }
        }

        public SpecialisedObservableCollection<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> SummaryPosting
        {
            get { return _summaryPosting; }
            set { Set(() => SummaryPosting, ref _summaryPosting, value); }
        }

        public Lookup SelectedSummaryPostingType
        {
            get { return _selectedSummaryPostingType; }
            set
            {
                Set(() => SelectedSummaryPostingType, ref _selectedSummaryPostingType, value);
                if (value != null)
                {
                    AcrAccposting = value.Identifier;
                    // Identifier "P" makes IsPosting true and any other identifier makes it false.
                    // A false value clears SelectedCurrencyType through the IsPosting setter. A
                    // null selection leaves IsPosting as it was.
                    IsPosting = value.Identifier == "P" ? true : false;
                }
                else
                {
                    AcrAccposting = null;
                }
                // Runs after IsPosting is updated, so the currency rules it adds already see the
                // current posting state.
                OnPostingSummaryChanged();
                _raiseChangesAction?.Invoke();
            }
        }

        public IEnumerable<KeyValuePair<ChartDetailCurrencyType, string>> CurrencyTypeList
        {
            get { return EnumsHelper.GetEnumDataSource<ChartDetailCurrencyType>(); }
        }

        public ChartDetailCurrencyType? SelectedCurrencyType
        {
            get { return _selectedCurrencyType; }
            set
            {
                // The Set result is not checked, so AcrAcccurrType is rewritten and the currency
                // cascade runs even when the same value is assigned again.
                Set(() => SelectedCurrencyType, ref _selectedCurrencyType, value);
                if (value != null)
                {
                    AcrAcccurrType = EnumsHelper.GetKeyValue(value.Value);
                }
                else
                {
                    AcrAcccurrType = null;
                }
                // Receives the value just stored. A non-single or null type clears
                // SelectedCurrency, which also nulls AcrCurId.
                OnCurrecyTypeSelectionChanged(SelectedCurrencyType);
                _raiseChangesAction?.Invoke();
            }
        }

        public Lookup SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
                if (value != null)
                {
                    AcrCurId = value.Identifier;
                }
                else
                {
                    AcrCurId = null;
                }
                _raiseChangesAction?.Invoke();
            }
        }

        public AccountRequestStatus Status
        {
            get { return _status; }
            set
            {
                Set(() => Status, ref _status, value);
                // Keeps the ArsId key in step with the enum. This setter does not call the owner
                // callback.
                ArsId = EnumsHelper.GetKeyValue(value);
            }
        }

        public bool IsSingleCurrencySelected
        {
            get { return _isSingleCurrencySelected; }
            set { Set(() => IsSingleCurrencySelected, ref _isSingleCurrencySelected, value); }
        }
        public bool IsPosting
        {
            get { return _isPosting; }
            set
            {
                Set(() => IsPosting, ref _isPosting, value);
                // Cascade example: posting type "S" sets IsPosting to false, which clears
                // SelectedCurrencyType (AcrAcccurrType becomes null), which makes
                // IsSingleCurrencySelected false and clears SelectedCurrency (AcrCurId becomes
                // null).
                if (!value && SelectedCurrencyType.HasValue)
                {
                    SelectedCurrencyType = null;
                }
            }
        }

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Starts from an empty request, and the caller's callback is kept for later edits.
        /// </summary>
        public AccountRequestViewModel(INavigationContext navigationContext, Action raiseChangeAction) : base(new Contracts.DtoClasses.AccountRequestMain(), navigationContext, false)
        {
            _raiseChangesAction = raiseChangeAction;
            AddValidationRules();
            if (IsInDesignMode)
            {
                CreatedByUserName = "Joe Bloggs";
            }
            AcrCreatedOn = DateTime.Now;
            CurrencyList = new SpecialisedObservableCollection<Lookup>();
            GetSummaryPostingList();
            // Assigning InProgress through the property also writes its key into ArsId on the new
            // request.
            Status = AccountRequestStatus.InProgress;
        }

        /// <summary>
        /// Wraps an existing request without an owner callback, so edits made through this instance
        /// notify nobody.
        /// </summary>
        public AccountRequestViewModel(Contracts.DtoClasses.AccountRequestMain entity, INavigationContext navigationContext) : base(entity, navigationContext)
        {
            AddValidationRules();
            if (IsInDesignMode)
            {
                CreatedByUserName = "Joe Bloggs";
            }
            AcrCreatedOn = DateTime.Now;
            CurrencyList = new SpecialisedObservableCollection<Lookup>();
            GetSummaryPostingList();
            // ArsId is mapped back to an enum member name and then parsed. When ArsId is empty,
            // Status keeps its default and ArsId is left untouched.
            if (!string.IsNullOrEmpty(entity.ArsId))
            {
                Status = (AccountRequestStatus)Enum.Parse(typeof(AccountRequestStatus),
                                              EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountRequestStatus), entity.ArsId));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Base hooks for the plain text fields, forwarded so the owner can refresh after each
        /// edit.
        /// </summary>
        public override void AfterAccIdChanged()
        {
            _raiseChangesAction?.Invoke();
        }

        public override void AfterAccDescriptionChanged()
        {
            _raiseChangesAction?.Invoke();
        }

        public override void AfterAccNotesChanged()
        {
            _raiseChangesAction?.Invoke();
        }

        #endregion

        #region Private Methods

        private void AddValidationRules()
        {
            // Each rule is added only if its key is absent, so running this again for an already
            // populated ValidationRules does not add a duplicate.
            if (!ValidationRules.ContainsKey(nameof(AccId)))
            {
                ValidationRules.Add(nameof(AccId), () =>
                {
                    string error = null;

                    if (String.IsNullOrWhiteSpace(AccId))
                    {
                        error = "Account code is missing.";
                    }
                    return error;
                });
            }
            // Uses IsNullOrEmpty, unlike the account code rule, so a description made only of
            // spaces passes.
            if (!ValidationRules.ContainsKey(nameof(AcrAccdescription)))
            {
                ValidationRules.Add(nameof(AcrAccdescription), () =>
                {
                    if (string.IsNullOrEmpty(AcrAccdescription))
                    {
                        return "Account description is missing.";
                    }
                    return null;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(SelectedAccountType)))
            {
                // The rule is keyed by the picker property but checks AcrAcctype, the key value
                // the picker setter writes.
                ValidationRules.Add(nameof(SelectedAccountType), () =>
                {
                    if (string.IsNullOrEmpty(AcrAcctype))
                    {
                        return "Account type is missing.";
                    }
                    return null;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(SelectedSummaryPostingType)))
            {
                ValidationRules.Add(nameof(SelectedSummaryPostingType), () =>
                {
                    // Both the stored key and the selected lookup must be present for the
                    // posting/summary type to pass.
                    if (string.IsNullOrEmpty(AcrAccposting) || SelectedSummaryPostingType == null)
                    {
                        return "P/S type is missing.";
                    }
                    return null;
                });
            }
        }

        private void OnPostingSummaryChanged()
        {
            // Posting types get the currency-type and currency rules. Any other type, or none,
            // removes them.
            if(SelectedSummaryPostingType != null && SelectedSummaryPostingType.Identifier == EnumsHelper.GetKeyValue(AccountType.Posting))
            {
                if (!ValidationRules.ContainsKey(nameof(SelectedCurrencyType)))
                {
                    ValidationRules.Add(nameof(SelectedCurrencyType), () =>
                    {
                        // The rule also checks IsPosting, so it stays silent while a posting type
                        // is selected but IsPosting is false.
                        if (IsPosting && (string.IsNullOrEmpty(AcrAcccurrType) || !SelectedCurrencyType.HasValue))
                        {
                            return "Currency type is missing.";
                        }
                        return null;
                    });
                }
                if (!ValidationRules.ContainsKey(nameof(SelectedCurrency)))
                {

                    ValidationRules.Add(nameof(SelectedCurrency), () =>
                    {
                        // A currency is required only while a currency type is chosen and its
                        // stored key equals "1".
                        if (SelectedCurrencyType.HasValue && AcrAcccurrType == "1")
                        {
                            if (string.IsNullOrEmpty(AcrCurId) || SelectedCurrency == null)
                            {
                                return "Currency is missing.";
                            }
                        }
                        return null;
                    });
                }
            }
            else
            {
                if (ValidationRules.ContainsKey(nameof(SelectedCurrencyType)))
                {
                    ValidationRules.Remove(nameof(SelectedCurrencyType));
                }
                if (ValidationRules.ContainsKey(nameof(SelectedCurrency)))
                {
                    ValidationRules.Remove(nameof(SelectedCurrency));
                }
            }
            // Both properties are raised so the bound pickers re-query the rules that were just
            // added or removed.
            RaisePropertyChanged(() => SelectedCurrencyType);
            RaisePropertyChanged(() => SelectedCurrency);
        }

        private void OnCurrecyTypeSelectionChanged(ChartDetailCurrencyType? selectCurrencyTypeOption)
        {
            // True only when the chosen type is Single. A null value gives false.
            IsSingleCurrencySelected = (selectCurrencyTypeOption.HasValue && selectCurrencyTypeOption == ChartDetailCurrencyType.Single);
            if (!IsSingleCurrencySelected)
            {
                SelectedCurrency = null;
            }
            RaisePropertyChanged(() => SelectedCurrency);
        }

        private void GetSummaryPostingList()
        {
            // Replaces the collection with a new instance filled from
            // Constant.PostingSummaryTypeList, so each call discards any earlier list.
            SummaryPosting = new SpecialisedObservableCollection<Lookup>();
            List<Lookup> postingSummaryList = new List<Lookup>();
            postingSummaryList = Constant.PostingSummaryTypeList.ToList();
            if (postingSummaryList != null)
            {
                SummaryPosting.AddRange(postingSummaryList);
            }
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Fields are cleared directly rather than through the setters, so no change notifications
        /// or cascades fire during teardown. Nulling the callback stops later edits from reaching
        /// the owner.
        /// </summary>
        public override void Cleanup()
        {
            if (_currencyList != null)
            {
                _currencyList.Cleanup();
                _currencyList = null;
            }
            if (_summaryPosting != null)
            {
                _summaryPosting.Cleanup();
                _summaryPosting = null;
            }
            _selectedCurrency = null;
            _selectedSummaryPostingType = null;
            _raiseChangesAction = null;
            base.Cleanup();
        }

        #endregion

    }
}
