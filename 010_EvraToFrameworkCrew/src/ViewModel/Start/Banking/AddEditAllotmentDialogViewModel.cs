/*
 * Drives a dialog that adds or edits one crew member's bank allotment. Each constructor calls
 * Initialised, which creates the bank-name and approver lookups, then runs the lookup-list and
 * flag loads together under one cancellation token. After that it either loads the existing
 * allotment by id or builds a new one with defaults, deduction priorities and the crew's
 * primary-address country. Each later edit to AllotmentDetails re-evaluates SaveCommand. Save
 * normalises a zero amount, then ValidateCrewBankCode strips whitespace from the codes, checks the
 * country's bank-code-type and regex rules, and calls SaveCrewAllotment either directly or after a
 * confirmation. A successful SaveExecuted runs Cancel, and Cleanup releases the lists, lookups and
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using System.Threading;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Crew;
using System.Text.RegularExpressions;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class AddEditAllotmentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled from the global settings in InitialiseGlobalSettings. Together with the regex
        /// below, it is the fallback IBAN check in ValidateCrewBankCode when no per-country rule
        /// matches the chosen country and code type.
        /// </summary>
        private string _allomentIBANValidationMessage;
        private string _allomentIBANValidationRegex;

        /// <summary>
        /// Invoked with true after a successful save, but only when the dialog was constructed with
        /// isApprovedAllotment set.
        /// </summary>
        public Action<bool> OnRejectedAllotmentApproved
        {
            get { return _onRejectedAllotmentApproved; }
            set { Set(() => OnRejectedAllotmentApproved, ref _onRejectedAllotmentApproved, value); }
        }

        /// <summary>
        /// When not null at save time, its Description overwrites AllotmentDetails.AlloteeName in
        /// SaveCrewAllotment.
        /// </summary>
        public Lookup SelectedNextOfKin
        {
            get { return _selectedNextOfKin; }
            set { Set(() => SelectedNextOfKin, ref _selectedNextOfKin, value); }
        }

        /// <summary>
        /// Rebuilt by every Initialised call. Its selection callback is SelectedBankChanged and its
        /// SearchTextChanged event is handled by BankSearchTextChanged. Cancel sets it to null.
        /// </summary>
        public BankNameLookupControlViewModel BankNameList
        {
            get { return _bankNameList; }
            set { Set(() => BankNameList, ref _bankNameList, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// True when the priority list has more than 10 entries. For example, 10 existing
        /// priorities on a new allotment give entries 1 to 11, so the flag becomes true.
        /// </summary>
        public bool IsPriorityExceded
        {
            get { return _isPriorityExceded; }
            set { Set(() => IsPriorityExceded, ref _isPriorityExceded, value); }
        }

        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        /// <summary>
        /// Holds entries "1" to "n", with matching Identifier and Description, built by
        /// GetDeductionPriority.
        /// </summary>
        public List<Lookup> DeductionPriorityList
        {
            get { return _deductionPriorityList; }
            set { Set(() => DeductionPriorityList, ref _deductionPriorityList, value); }
        }

        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public List<Lookup> Beneficiaries
        {
            get { return _beneficiaries; }
            set { Set(() => Beneficiaries, ref _beneficiaries, value); }
        }

        /// <summary>
        /// IsBeneficiaryChanged runs on every assignment, even when Set reports no change. Either
        /// way, the field belonging to the other mode is cleared.
        /// </summary>
        public Boolean IsBeneficiary
        {
            get { return _isBeneficiary; }
            set
            {
                Set(() => IsBeneficiary, ref _isBeneficiary, value);
                IsBeneficiaryChanged();
            }
        }

        public CrewAllotmentDetailsViewModel AllotmentDetails
        {
            get { return _allotmentDetails; }
            set { Set(() => AllotmentDetails, ref _allotmentDetails, value); }
        }

        /// <summary>
        /// Set once by CheckSalaryAccountExists during Initialised. It stays false if that call is
        /// cancelled.
        /// </summary>
        public Boolean IsSalaryAccountAvailable
        {
            get { return _isSalaryAccountAvailable; }
            set { Set(() => IsSalaryAccountAvailable, ref _isSalaryAccountAvailable, value); }
        }

        /// <summary>
        /// Set once by CheckExpenseAccountExistsAsync during Initialised. It stays false if that
        /// call is cancelled.
        /// </summary>
        public bool IsExpenseAccountAvailable
        {
            get { return _isExpenseAccountAvailable; }
            set { Set(() => IsExpenseAccountAvailable, ref _isExpenseAccountAvailable, value); }
        }

        /// <summary>
        /// On a real change, the new country is pushed into the bank lookup as its CountryId. While
        /// _isIntialLoad is true, which happens only in edit mode, the search text, the selected
        /// bank and AllotmentDetails.BankId are kept, so the bank loaded with the allotment
        /// survives the first country assignment. Every later change resets the bank.
        /// </summary>
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (BankNameList != null)
                    {
                        // A null country, or one with a blank identifier, is passed to the lookup
                        // as a null CountryId.
                        BankNameList.CountryId = value != null && !string.IsNullOrWhiteSpace(value.Identifier) ? value.Identifier : null;
                    }

                    if (BankNameList != null && !_isIntialLoad)
                    {
                        BankNameList.SearchText = null;
                        BankNameList.SelectedItem = null;
                    }

                    // Bank selection is enabled only when the new country has a non-blank
                    // identifier. Selecting a null country clears BankId and disables bank
                    // picking.
                    if (AllotmentDetails != null && !_isIntialLoad)
                    {
                        AllotmentDetails.BankId = null;
                        AllotmentDetails.IsBankSelectionEnabled = SelectedCountry != null && !string.IsNullOrWhiteSpace(SelectedCountry.Identifier);
                    }

                    // The flag is cleared only inside a real change, so exactly the first changing
                    // assignment after an edit load skips the reset.
                    if (_isIntialLoad)
                    {
                        _isIntialLoad = false;
                    }
                }
            }
        }

        public List<Lookup> AccCurrencyList
        {
            get { return _accCurrencyList; }
            set { Set(() => AccCurrencyList, ref _accCurrencyList, value); }
        }
        /// <summary>
        /// Comes straight from the constructor's inInViewMode argument.
        /// </summary>
        public Boolean CanViewAllotments
        {
            get
            {
                return _canViewAllotments;
            }
            set { Set(() => CanViewAllotments, ref _canViewAllotments, value); }
        }

        /// <summary>
        /// Ordered by BitValue. ValidateCrewBankCode reads the Description of the entry whose
        /// BitValue a country rule requires and uses it in its alert.
        /// </summary>
        public List<CrewAttributeDef> CrewAllotmentBankCodeType1List
        {
            get { return _crewAllotmentBankCodeType1List; }
            set { Set(() => CrewAllotmentBankCodeType1List, ref _crewAllotmentBankCodeType1List, value); }
        }
        public List<CrewAttributeDef> CrewAllotmentBankCodeType2List
        {
            get { return _crewAllotmentBankCodeType2List; }
            set { Set(() => CrewAllotmentBankCodeType2List, ref _crewAllotmentBankCodeType2List, value); }
        }
        /// <summary>
        /// Holds per-country bank rules, each with a country id, a required code type, a regex, a
        /// skip flag and a warning message. ValidateCrewBankCode picks the first rule that matches.
        /// </summary>
        public List<CrewBankValidationResponse> CrewBankValidationList
        {
            get { return _crewBankValidationList; }
            set { Set(() => CrewBankValidationList, ref _crewBankValidationList, value); }
        }

        /// <summary>
        /// Its selection callback, SelectedApprovedOnItemChanged, writes the chosen user into
        /// AllotmentDetails.AmountApprovedBy and AmountApprovedByName.
        /// </summary>
        public UserLookupControlViewModel ApprovedByLookup
        {
            get { return _approvedByLookup; }
            set { Set(() => ApprovedByLookup, ref _approvedByLookup, value); }
        }
        public Boolean IsCrewBankAccountDescriptionOptional
        {
            get
            {
                return _isCrewBankAccountDescriptionOptional;
            }
            set { Set(() => IsCrewBankAccountDescriptionOptional, ref _isCrewBankAccountDescriptionOptional, value); }
        }

        /// <summary>
        /// Code in this class changes the flag through SetCanConfirmAmountInternal, which skips the
        /// stamping and clearing done by this setter. Only assignments through the property, such
        /// as a UI binding, reach the logic below.
        /// </summary>
        public Boolean CanConfirmAmount
        {
            get
            {
                return _canConfirmAmount;
            }
            set
            {
                // When Set reports a change to true, the date is stamped with today and the
                // approver with the current user. Otherwise, the date and approver are cleared,
                // provided both AllotmentDetails and ApprovedByLookup exist.
                if (Set(() => CanConfirmAmount, ref _canConfirmAmount, value) && value)
                {
                    // Set amount updated date to today and approved by to logged-in user
                    if (AllotmentDetails != null)
                    {
                        AllotmentDetails.AmountApprovedOn = DateTime.Now.Date;
                    }

                    if (ApprovedByLookup != null)
                    {
                        // If GetCurrentUser did not load a user, the approver selection is set to
                        // null instead of the current user.
                        ApprovedByLookup.SelectedItem = _userDetail != null
                            ? new BaseScrollItem<UserSearchResponse>
                            {
                                Entity = new UserSearchResponse
                                {
                                    UserId = _userDetail.UserId,
                                    UserName = _userDetail.UserDisplayName
                                }
                            }
                            : null;
                    }
                }
                else
                {
                    // Clear values when unchecked
                    if (AllotmentDetails != null && ApprovedByLookup != null)
                    {
                        AllotmentDetails.AmountApprovedOn = null;
                        ApprovedByLookup.SelectedItem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Created on first access. Cleanup nulls the field, so the next access builds a new
        /// command.
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        /// <summary>
        /// Enabled only while CanSave returns true, and re-queried by RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// Does its work only in the designer, where it builds the bank lookup and runs the
        /// edit-mode initialisation.
        /// </summary>
        public AddEditAllotmentDialogViewModel() : base("Bank Allotments", "Bank Allotments")
        {
            if (IsInDesignMode)
            {
                BankNameList = new BankNameLookupControlViewModel(NavigationContext, SelectedBankChanged);
                Initialised(true);
            }
        }

        /// <summary>
        /// A blank allotmentId starts a new allotment. Any other value turns on edit mode and
        /// _isIntialLoad. Initialised is async void, so this constructor returns before any data
        /// has loaded.
        /// </summary>
        public AddEditAllotmentDialogViewModel(String crewId,
            Boolean isApprovedAllotment, String allotmentId, string crewNationality, Boolean inInViewMode,
            Action<string> onAllotmentSaved,
            INavigationContext navigationContext, bool isCrewBankAccountDescriptionOptional)
            : base("Bank Allotments", "Bank Allotments", navigationContext, null)
        {
            _crewId = crewId;
            _isApprovedAllotment = isApprovedAllotment;
            _crewNationality = crewNationality;
            _onAllotmentSaved = onAllotmentSaved;
            CanViewAllotments = inInViewMode;
            IsCrewBankAccountDescriptionOptional = isCrewBankAccountDescriptionOptional;

            if (String.IsNullOrWhiteSpace(allotmentId))
            {
                Initialised(false);
            }
            else
            {
                _allotmentId = allotmentId;
                _isEdit = true;
                _isIntialLoad = true;
                Initialised(true);
            }
        }

        /// <summary>
        /// If the call is cancelled, _userDetail stays null, and checking CanConfirmAmount
        /// afterwards sets no approver.
        /// </summary>
        private async Task GetCurrentUser()
        {
            try
            {
                _userDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// A null selection, or one without an entity, clears both BankId and BankName, so the
        /// saved allotment carries no stale bank.
        /// </summary>
        private void SelectedBankChanged(BaseScrollItem<Lookup> selectedBank)
        {
            if (selectedBank != null && selectedBank.Entity != null)
            {
                if (AllotmentDetails != null)
                {
                    AllotmentDetails.BankId = selectedBank.Entity.Identifier;
                    AllotmentDetails.BankName = selectedBank.Entity.Description;
                }
                   
            }
            else
            {
                if (AllotmentDetails != null)
                {
                    AllotmentDetails.BankId = null;
                    AllotmentDetails.BankName = null;
                }
            }
        }

        /// <summary>
        /// Non-blank search text is copied into BankName. Blank or whitespace text leaves the
        /// current name untouched.
        /// </summary>
        private void BankSearchTextChanged(string searchText)
        {
            if (AllotmentDetails != null && !string.IsNullOrWhiteSpace(searchText))
            {
                AllotmentDetails.BankName = searchText;
            }
        }

        /// <summary>
        /// Order matters here. Both lookups are created first because the edit path later writes
        /// BankNameList.SelectedItem and ApprovedByLookup.SelectedItem. After the parallel loads
        /// and the edit or new branch, the currency defaults to USD, CanConfirmAmountChanged is
        /// hooked up, and the dirty flags are cleared. This makes loaded data and defaults count as
        /// unchanged, so Save stays disabled until the user edits something.
        /// </summary>
        private async void Initialised(Boolean isEdit)
        {
            ApprovedByLookup = new UserLookupControlViewModel(NavigationContext, null, null,
                SelectedApprovedOnItemChanged, false);


            BankNameList = new BankNameLookupControlViewModel(NavigationContext, SelectedBankChanged);

            if (BankNameList != null)
                BankNameList.SearchTextChanged += BankSearchTextChanged;


            // Any earlier token is released and a fresh one is created. That one token is shared
            // by all the parallel loads below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // Each loader catches its own OperationCanceledException, so a cancelled load
                // leaves its list or flag unset while the others keep their results.
                // GetCurrentUser is the one load that takes no token.
                await Task.WhenAll(GetBeneficiaries(token), GetCountries(token),
                    CheckSalaryAccountExists(token),
                    GetAccountCurrency(token),
                    GetCrewAllotmentBankCodeType1(token),
                    GetCrewAllotmentBankCodeType2(token),
                    GetCrewBankValidation(token),
                    InitialiseGlobalSettings(token),
                    CheckExpenseAccountExistsAsync(token),
                    GetCurrentUser());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs even when a load fails, so each AddIsBusy here is matched by one
                // RemoveIsBusy.
                RemoveIsBusy();
            }

            // Built from an enumeration, with no service call, so it does not need to join the
            // parallel loads.
            GetCurrencyList();

            if (isEdit)
            {
                await GetAllotmentDetails();
            }
            else
            {
                // Defaults for a new allotment are active, neither a salary nor an expense
                // account, and an amount of 0.
                AllotmentDetails = new CrewAllotmentDetailsViewModel(new CrewAllotmentDetails(), NavigationContext);
                AllotmentDetails.CrewId = _crewId;
                AllotmentDetails.IsActive = true;
                AllotmentDetails.IsSalaryAccount = false;
                AllotmentDetails.IsExpenseAccount = false;
                AllotmentDetails.Amount = 0;

                // A new token is created for the priority fetch because the shared one above was
                // used by the parallel loads.
                ReleaseCurrentCancelationToken();
                CancellationToken tokens = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    await GetDeductionPriority(AllotmentDetails.IsFixedAllotment, tokens);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();


                // The default is the last entry in the list. For example, 3 existing priorities
                // give the list 1 to 4, so the new allotment starts at priority 4.
                AllotmentDetails.NewDeductionPriority = DeductionPriorityList.Count;

                if (DeductionPriorityList != null && DeductionPriorityList.Count > 10)
                {
                    IsPriorityExceded = true;
                }
                else
                {
                    IsPriorityExceded = false;
                }

                // When the crew's primary address has a country, it is pre-filled and bank picking
                // is enabled. If there is no address or its country is blank, both stay unset.
                CrewPrimaryAddress crewPrimaryAddressDetails = await GetCrewPrimaryAddress();
                if (crewPrimaryAddressDetails != null && !string.IsNullOrWhiteSpace(crewPrimaryAddressDetails.CountryId))
                {
                    AllotmentDetails.CountryId = crewPrimaryAddressDetails.CountryId;
                    AllotmentDetails.IsBankSelectionEnabled = true;
                }

                // This is subscribed only after the defaults are set, so only later edits
                // re-evaluate SaveCommand.
                AllotmentDetails.PropertyChanged += AllotmentDetails_PropertyChanged;
            }

            if (AllotmentDetails != null)
            {
                // The flag from the constructor is copied into the details here, on both the edit
                // path and the new path.
                AllotmentDetails.IsCrewBankAccountDescriptionOptional = IsCrewBankAccountDescriptionOptional;

                if (string.IsNullOrWhiteSpace(AllotmentDetails.CurrencyCode))
                {
                    // Only a blank currency is replaced, so a currency loaded in edit mode is
                    // kept.
                    AllotmentDetails.CurrencyCode = EnumsHelper.GetKeyValue(CurrencyConstants.USD);
                }

                // Changes that the details model reports are routed through
                // SetCanConfirmAmountInternal, which avoids re-stamping the date and approver.
                AllotmentDetails.CanConfirmAmountChanged += OnCanConfirmAmountChanged;
                AllotmentDetails.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                // The navigation context is also marked clean, so closing right after opening does
                // not count as unsaved work.
                NavigationContext.ClearIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Updates the flag without going through the CanConfirmAmount setter, so the stored
        /// approval date and approver stay as they are.
        /// </summary>
        private void OnCanConfirmAmountChanged(bool canConfirm)
        {
            SetCanConfirmAmountInternal(canConfirm);
        }

        /// <summary>
        /// _allotmentId is sent with the crew id and is null for a new allotment. The boolean
        /// result becomes IsExpenseAccountAvailable.
        /// </summary>
        private async Task CheckExpenseAccountExistsAsync(CancellationToken token)
        {
            try
            {
                CrewExpenseBankAccountSearchRequest request = new CrewExpenseBankAccountSearchRequest();
                request.CrewId = _crewId;
                request.AllotmentId = _allotmentId;
                request.SkipExpensePayrollCardCheck = false;
                IsExpenseAccountAvailable =  await VMService.DataService.SSCrewingAPI.CheckCrewExpenseAccountExists(request, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Starts from an empty address, so a cancelled call returns an object with no CountryId.
        /// The service result itself may be null, and the caller checks for that.
        /// </summary>
        private async Task<CrewPrimaryAddress> GetCrewPrimaryAddress()
        {
            CrewPrimaryAddress data = new CrewPrimaryAddress();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPrimaryAddressDetails(_crewId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            return data;
        }


        /// <summary>
        /// Copies the picked user into the details, or nulls both fields when the selection is
        /// cleared. The confirm flag becomes true only when an approver and an approval date are
        /// both present. For example, picking a user while AmountApprovedOn is null leaves the flag
        /// false.
        /// </summary>
        private void SelectedApprovedOnItemChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (AllotmentDetails == null) return;

            var user = selectedItem?.Entity;
            AllotmentDetails.AmountApprovedBy = user?.UserId;
            AllotmentDetails.AmountApprovedByName = user?.UserName;

            SetCanConfirmAmountInternal(!string.IsNullOrWhiteSpace(AllotmentDetails.AmountApprovedBy) && AllotmentDetails.AmountApprovedOn.HasValue);

        }
        /// <summary>
        /// Writes the backing field directly and raises PropertyChanged, so bindings update without
        /// the setter's side effects.
        /// </summary>
        private void SetCanConfirmAmountInternal(bool canConfirm)
        {
            _canConfirmAmount = canConfirm;
            RaisePropertyChanged(() => CanConfirmAmount);
        }

        /// <summary>
        /// If the fetch is cancelled, data stays an empty CrewAllotmentDetails and a blank view
        /// model is built. If the service returns null, AllotmentDetails stays unset.
        /// PropertyChanged is subscribed only at the end, so the loading steps here do not
        /// re-evaluate SaveCommand.
        /// </summary>
        private async Task GetAllotmentDetails()
        {
            CrewAllotmentDetails data = new CrewAllotmentDetails();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsById(_allotmentId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            if (data != null)
            {
                AllotmentDetails = new CrewAllotmentDetailsViewModel(data, NavigationContext)
                {
                    CrewNationality = _crewNationality
                };

                // A bank id or a bank name is enough to enable bank selection and to seed the
                // lookup with a wrapper built from the stored values. Otherwise the lookup gets an
                // empty wrapper.
                if ((!string.IsNullOrWhiteSpace(AllotmentDetails.BankId) ||
                     !String.IsNullOrWhiteSpace(AllotmentDetails.BankName)) && BankNameList != null)
                {

                    AllotmentDetails.IsBankSelectionEnabled = true;
                    BankNameList.SelectedItem = new BaseEntityWrapper<Lookup>
                    {
                        Entity = new Lookup { Identifier = AllotmentDetails.BankId, Description = AllotmentDetails.BankName }
                    };
                }
                else
                {
                    if (BankNameList != null)
                        BankNameList.SelectedItem = new BaseEntityWrapper<Lookup>();
                }


                // Setting IsBeneficiary to true runs IsBeneficiaryChanged, which nulls AlloteeName
                // when a next-of-kin id is present.
                if (!string.IsNullOrWhiteSpace(AllotmentDetails.CrewNOKId))
                {
                    IsBeneficiary = true;
                }

                // Set CanConfirmAmount based on existing data
                SetCanConfirmAmountInternal(!string.IsNullOrWhiteSpace(AllotmentDetails.AmountApprovedBy) &&
                                     AllotmentDetails.AmountApprovedOn.HasValue);

                // The lookup is seeded for display only when an approver id is stored. Otherwise
                // it keeps its current selection.
                if (ApprovedByLookup != null)
                {
                    if (!string.IsNullOrWhiteSpace(AllotmentDetails.AmountApprovedBy))
                    {
                        ApprovedByLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>
                        {
                            Entity = new UserSearchResponse
                            {
                                UserId = AllotmentDetails.AmountApprovedBy,
                                UserName = AllotmentDetails.AmountApprovedByName
                            }
                        };
                    }
                }

                // Each fetch gets a fresh token, because the shared token from Initialised has
                // already been used.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    await GetDeductionPriority(AllotmentDetails.IsFixedAllotment, token);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();

                // In edit mode the list length depends on IsFixedAllotment. For example, 5
                // existing priorities give 1 to 5 for a fixed allotment and 1 to 6 otherwise, and
                // the count becomes NewDeductionPriority.
                AllotmentDetails.NewDeductionPriority = DeductionPriorityList.Count;

                if (DeductionPriorityList != null && DeductionPriorityList.Count > 10)
                {
                    IsPriorityExceded = true;
                }
                else
                {
                    IsPriorityExceded = false;
                }

                AllotmentDetails.PropertyChanged += AllotmentDetails_PropertyChanged;
            }
        }


        private async Task CheckSalaryAccountExists(CancellationToken token)
        {
            try
            {
                // _allotmentId is passed along with the crew id and is null for a new allotment.
                IsSalaryAccountAvailable =  await VMService.DataService.CrewingDataserviceAPI.CheckCrewSalaryAccountExists(_crewId, _allotmentId, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Any property change on the details re-queries CanSave through RaiseCommandChanges.
        /// </summary>
        private void AllotmentDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task GetBeneficiaries(CancellationToken token)
        {
            try
            {
                Beneficiaries =
                    await VMService.DataService.CrewingDataserviceAPI.GetCrewBeneficiaryByCrewId(_crewId, token);
            }
            catch (OperationCanceledException) { }
        }

        private async Task GetCountries(CancellationToken token)
        {
            try
            {
                // Empty filters and false are passed. The resulting list feeds the country picker.
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Builds entries "1" to "n" from the crew's existing priorities. If there are none, or the
        /// fetch is cancelled, n is 1. For a new allotment, or an edit of a non-fixed one, n is the
        /// existing count plus 1. For an edit of a fixed allotment, n equals the existing count.
        /// For example, 3 existing priorities on a new allotment give 1, 2, 3 and 4.
        /// </summary>
        private async Task GetDeductionPriority(bool isFixed, CancellationToken token)
        {
            List<Lookup> existingDeductionPriorities = null;
            try
            {
                existingDeductionPriorities = await VMService.DataService.CrewingDataserviceAPI.GetCrewDeductionPriorities(_crewId, token);
            }
            catch (OperationCanceledException) { }

            int priorityCount = 0;
            List<Lookup> deductionPriorityList = new List<Lookup>();
            if (existingDeductionPriorities != null && existingDeductionPriorities.Any())
            {
                if (_isEdit)
                {
                    if (isFixed)
                    {
                        priorityCount = existingDeductionPriorities.Count;
                    }
                    else
                    {
                        priorityCount = existingDeductionPriorities.Count + 1;
                    }
                }
                else
                {
                    priorityCount = existingDeductionPriorities.Count + 1;
                }
            }
            else
            {
                priorityCount = 1;
            }

            for (int i = 1; i <= priorityCount; i++)
            {
                deductionPriorityList.Add(new Lookup { Description = i.ToString(), Identifier = i.ToString() });
            }


            DeductionPriorityList = deductionPriorityList;
        }

        private void GetCurrencyList()
        {
            // Each enum value becomes an entry whose Identifier is its key and whose Description
            // is "key - description".
            var currencyList = EnumsHelper.GetValues<BankAllotmentPreferredCurrencyList>().Select(currency =>
                new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(currency),
                    Description = EnumsHelper.GetKeyValue(currency) + " - " + EnumsHelper.GetDescription(currency)
                }).ToList();

            CurrencyList = currencyList;
        }

        /// <summary>
        /// Marks the navigation context and the details clean before dropping them. Nulling
        /// AllotmentDetails makes CanSave false. The successful-save path also ends here.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (AllotmentDetails != null)
            {
                AllotmentDetails.ClearIsDirty();
            }
            AllotmentDetails = null;
            BankNameList = null;
            ApprovedByLookup = null;
            IsExpanded = false;
        }

        private bool CanSave()
        {
            // Save is enabled only when the details exist and report unsaved changes.
            return AllotmentDetails != null && AllotmentDetails.IsDirty;
        }

        /// <summary>
        /// Nothing happens unless Validate passes. A null or zero amount with both an approver and
        /// an approval date counts as a confirmed zero: the amount is set to 0 and the currency is
        /// kept or defaults to USD. Without approval, the currency is cleared. ValidateCrewBankCode
        /// then decides whether SaveCrewAllotment runs.
        /// </summary>
        private void Save()
        {
            if (AllotmentDetails != null && AllotmentDetails.Validate())
            {
                if (AllotmentDetails.Amount == null || AllotmentDetails.Amount == 0)
                {
                    if (!string.IsNullOrWhiteSpace(AllotmentDetails.AmountApprovedBy) && AllotmentDetails.AmountApprovedOn.HasValue)
                    {
                        // Confirmed wage: normalize and save
                        AllotmentDetails.Amount = 0;
                        AllotmentDetails.CurrencyCode = AllotmentDetails.CurrencyCode ?? CurrencyConstants.USD.GetCachedKey();
                    }
                    else
                    {
                        // Unconfirmed zero wage , clear it
                        AllotmentDetails.CurrencyCode = null;
                    }
                }

                ValidateCrewBankCode();
            }



        }

        /// <summary>
        /// The handler is removed before it is added, so repeated save attempts leave exactly one
        /// subscription. The _onAllotmentSaved callback runs before the details' Save, with
        /// whatever AllotmentId holds at that moment.
        /// </summary>
        private async Task SaveCrewAllotment()
        {
            AllotmentDetails.SaveExecuted -= AllotmentDetails_SaveExecuted;
            AllotmentDetails.SaveExecuted += AllotmentDetails_SaveExecuted;

            TrimTextValues();

            if (SelectedNextOfKin != null)
            {
                AllotmentDetails.AlloteeName = SelectedNextOfKin.Description;
            }
            _onAllotmentSaved?.Invoke(AllotmentDetails.AllotmentId);

            // The flag comes from the constructor and is copied onto the details just before they
            // save.
            AllotmentDetails.IsApprovedAllotment = _isApprovedAllotment;
            await AllotmentDetails.Save();
        }

        /// <summary>
        /// Only a reported success acts. A false result leaves the dialog and its data in place.
        /// </summary>
        private void AllotmentDetails_SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e.Data)
            {
                if (_bankNameList != null)
                {
                    _bankNameList.SearchTextChanged -=BankSearchTextChanged;
                }

                if (_isApprovedAllotment)
                {
                    // Reached only when the dialog was opened for an approved allotment.
                    OnRejectedAllotmentApproved(true);
                }

                Cancel();
            }

        }
        /// <summary>
        /// Keeps the two ways of naming the allottee exclusive. Beneficiary mode clears the
        /// free-text AlloteeName, and the other mode clears CrewNOKId.
        /// </summary>
        private void IsBeneficiaryChanged()
        {
            if (AllotmentDetails != null)
            {
                if (IsBeneficiary)
                {
                    AllotmentDetails.AlloteeName = null;
                }
                else
                {
                    AllotmentDetails.CrewNOKId = null;
                }
            }
        }
        /// <summary>
        /// Removes leading and trailing whitespace from each free-text field and leaves null fields
        /// as null. The IBAN and short code have already had all whitespace removed by
        /// ValidateCrewBankCode.
        /// </summary>
        private void TrimTextValues()
        {
            if (AllotmentDetails != null)
            {
                if (AllotmentDetails.AlloteeName != null)
                {
                    AllotmentDetails.AlloteeName = AllotmentDetails.AlloteeName.Trim();
                }

                if (AllotmentDetails.Description != null)
                {
                    AllotmentDetails.Description = AllotmentDetails.Description.Trim();
                }

                if (AllotmentDetails.AccountNumber != null)
                {
                    AllotmentDetails.AccountNumber = AllotmentDetails.AccountNumber.Trim();
                }

                if (AllotmentDetails.BankIBANCode != null)
                {
                    AllotmentDetails.BankIBANCode = AllotmentDetails.BankIBANCode.Trim();
                }

                if (AllotmentDetails.BankShortCode != null)
                {
                    AllotmentDetails.BankShortCode = AllotmentDetails.BankShortCode.Trim();
                }

                if (AllotmentDetails.BankBranch != null)
                {
                    AllotmentDetails.BankBranch = AllotmentDetails.BankBranch.Trim();
                }

                if (AllotmentDetails.BankAddress != null)
                {
                    AllotmentDetails.BankAddress = AllotmentDetails.BankAddress.Trim();
                }

                if (AllotmentDetails.BankCity != null)
                {
                    AllotmentDetails.BankCity = AllotmentDetails.BankCity.Trim();
                }

                if (AllotmentDetails.BankPostalCode != null)
                {
                    AllotmentDetails.BankPostalCode = AllotmentDetails.BankPostalCode.Trim();
                }

                if (AllotmentDetails.CorrespondentInstructions != null)
                {
                    AllotmentDetails.CorrespondentInstructions = AllotmentDetails.CorrespondentInstructions.Trim();
                }

                if (AllotmentDetails.ForwardInstructions != null)
                {
                    AllotmentDetails.ForwardInstructions = AllotmentDetails.ForwardInstructions.Trim();
                }
            }
        }

        /// <summary>
        /// The service is called only while the list is still null. Each entry's Description
        /// becomes "id - description". If the call is cancelled, the list stays null.
        /// </summary>
        private async Task GetAccountCurrency(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_accCurrencyList == null)
                {
                    List<Lookup> localCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                    if (localCurrencyList != null)
                    {
                        AccCurrencyList = new List<Lookup>(localCurrencyList.Select(item => new Lookup { Identifier = item.Identifier, Description = item.Identifier + " - " + item.Description }));
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Entries are sorted by BitValue and converted to int values. An empty or cancelled
        /// response leaves the list unset.
        /// </summary>
        private async Task GetCrewAllotmentBankCodeType1(CancellationToken token)
        {
            List<TableAttribute> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(AttributeDefKeyName.CrewAllotmentBankCodeType1.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                CrewAllotmentBankCodeType1List =
                  response.OrderBy(type => type.BitValue).Select(att => new CrewAttributeDef()
                  {
                      Description = att.AttributeDescription,
                      BitValue = (int)att.BitValue
                  }).ToList();
            }
        }

        /// <summary>
        /// Works the same way as the type-1 loader, but reads the type-2 attribute set.
        /// </summary>
        private async Task GetCrewAllotmentBankCodeType2(CancellationToken token)
        {
            AddIsBusy();
            List<TableAttribute> response = null;
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(AttributeDefKeyName.CrewAllotmentBankCodeType2.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                CrewAllotmentBankCodeType2List =
                  response.OrderBy(type => type.BitValue).Select(att => new CrewAttributeDef()
                  {
                      Description = att.AttributeDescription,
                      BitValue = (int)att.BitValue
                  }).ToList();
            }
        }

        /// <summary>
        /// On cancellation the list stays null, and ValidateCrewBankCode then uses only the
        /// fallback IBAN check.
        /// </summary>
        private async Task GetCrewBankValidation(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CrewBankValidationList = await VMService.DataService.CrewingDataserviceAPI.GetCrewBankValidation(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Decides whether the save runs, in this order: whitespace removal, the country's required
        /// code type, then the country's regex rule, and finally a fallback global IBAN regex. Each
        /// failing step shows an alert and stops without saving. SaveCrewAllotment is reached only
        /// when a check passes, when no check applies, or when a permitted user confirms an
        /// override.
        /// </summary>
        private void ValidateCrewBankCode()
        {
            if (AllotmentDetails != null && !String.IsNullOrWhiteSpace(AllotmentDetails.BankIBANCode))
            {
                // Removes every whitespace character, not just the outer ones. For example, " GB12
                // 3456 " becomes "GB123456".
                AllotmentDetails.BankIBANCode = Regex.Replace(AllotmentDetails.BankIBANCode.Trim(), @"\s", "");
            }

            if (AllotmentDetails != null && !String.IsNullOrWhiteSpace(AllotmentDetails.BankShortCode))
            {
                AllotmentDetails.BankShortCode = Regex.Replace(AllotmentDetails.BankShortCode.Trim(), @"\s", "");
            }

            // Applies only when the country has a rule, a type-1 code is chosen and an IBAN is
            // entered. It compares the code type of the country's first rule with the chosen type.
            if (AllotmentDetails != null && CrewBankValidationList != null && CrewBankValidationList.Any(x => x.CNT_ID == AllotmentDetails.CountryId) && AllotmentDetails.BankCodeType1 != null &&
                !string.IsNullOrWhiteSpace(AllotmentDetails.BankIBANCode))
            {
                // A match is found here because the Any above has already confirmed that one
                // exists for this country.
                int bankCode = CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId).BankCodeType;
                if (bankCode != AllotmentDetails.BankCodeType1 && SelectedCountry != null && CrewAllotmentBankCodeType1List != null)
                {
                    // The alert names the required type by its Description in
                    // CrewAllotmentBankCodeType1List and the country by SelectedCountry's
                    // Description.
                    VMService.DialogService.Alert(string.Format("Please select the {0} bank code type for country {1} .",
                        CrewAllotmentBankCodeType1List.FirstOrDefault(x => x.BitValue == bankCode).Description, SelectedCountry.Description));
                    return;
                }
            }

            // Looks for a rule that matches both the country and the chosen type-1 code. The same
            // predicate is repeated in each FirstOrDefault below.
            if (AllotmentDetails != null && CrewBankValidationList != null && CrewBankValidationList.Any((x) => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1))
            {
                Regex regx = new Regex(CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1).RegexValidation, RegexOptions.IgnoreCase);
                // The match ignores case, and a null IBAN is tested as an empty string.
                bool isMatchesRegx = regx.IsMatch(AllotmentDetails.BankIBANCode ?? string.Empty);
                // If the rule does not allow skipping, a failed match blocks the save with the
                // rule's warning.
                if (!CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1).SkipRegexValidation && !isMatchesRegx)
                {
                    VMService.DialogService.Alert(CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1).WarningMessage);
                }
                else if (!isMatchesRegx)
                {
                    #region
                    // Whether the user may override a failed match depends on this permission from
                    // the Crew module.
                    var security = VMService.ModuleService.GetSecurityKey("Crew", "40696902-A4F4-4E76-BCE7-214B06A456FC");
                    if (security.Permission)
                    {
                        // Saving from the Closed callback happens only on Yes. No leaves the
                        // dialog unchanged.
                        VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = $"{CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1).WarningMessage}\nDo you still want to continue?",
                            Closed = (result) =>
                            {
                                if (result == true)
                                {
                                    #region
                                    SaveCrewAllotment();
                                    #endregion
                                }
                            }
                        });
                    }
                    else
                    {
                        VMService.DialogService.Alert(CrewBankValidationList.FirstOrDefault(x => x.CNT_ID == AllotmentDetails.CountryId && x.BankCodeType == AllotmentDetails.BankCodeType1).WarningMessage);
                    }
                    #endregion
                }
                else
                {
                    SaveCrewAllotment();
                }
            }
            else
            {
                // The fallback runs only when BankCodeType1 equals 1 and both global settings are
                // non-blank. In every other case the save goes ahead without a regex check.
                if (AllotmentDetails.BankCodeType1 == 1 && !string.IsNullOrWhiteSpace(_allomentIBANValidationRegex) && !string.IsNullOrWhiteSpace(_allomentIBANValidationMessage))
                {
                    Regex regx = new Regex(_allomentIBANValidationRegex, RegexOptions.IgnoreCase);
                    bool isMatchesRegx = regx.IsMatch(AllotmentDetails.BankIBANCode ?? string.Empty);
                    if (!isMatchesRegx)
                    {
                        VMService.DialogService.Alert(_allomentIBANValidationMessage);
                    }
                    else { SaveCrewAllotment(); }
                }
                else
                {

                    SaveCrewAllotment();
                }

            }
        }
        /// <summary>
        /// The token is not passed to the settings call. If the settings are missing, both fields
        /// stay null and the fallback check in ValidateCrewBankCode is skipped.
        /// </summary>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            GlobalSettings globalSetting = null;
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }

            if (globalSetting != null)
            {
                _allomentIBANValidationMessage = globalSetting.AllomentIBANValidationMessage;
                _allomentIBANValidationRegex = globalSetting.AllomentIBANValidationRegex;
            }
        }

        /// <summary>
        /// Re-queries CanSave on SaveCommand, then lets the base refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications are raised. The
        /// bank-search handler is detached before the lookup's own Cleanup. The child view models
        /// are cleaned up, the lists are emptied and nulled, and the callbacks are dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedNextOfKin != null)
            {
                _selectedNextOfKin = null;
            }
            if (_bankNameList != null)
            {
                _bankNameList.SearchTextChanged -= BankSearchTextChanged;
                _bankNameList.Cleanup();
                _bankNameList = null;
            }
            if (_allotmentDetails != null)
            {
                _allotmentDetails.Cleanup();
                _allotmentDetails = null;
            }

            if (_countries != null)
            {
                _countries.Clear();
                _countries = null;
            }
            if (_deductionPriorityList != null)
            {
                _deductionPriorityList.Clear();
                _deductionPriorityList = null;
            }
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }
            if (_beneficiaries != null)
            {
                _beneficiaries.Clear();
                _beneficiaries = null;
            }

            if (_selectedCountry != null)
            {
                _selectedCountry = null;
            }
            if (_accCurrencyList != null)
            {
                _accCurrencyList.Clear();
                _accCurrencyList = null;
            }
            if (_crewAllotmentBankCodeType1List != null)
            {
                _crewAllotmentBankCodeType1List.Clear();
                _crewAllotmentBankCodeType1List = null;
            }
            if (_crewAllotmentBankCodeType2List != null)
            {
                _crewAllotmentBankCodeType2List.Clear();
                _crewAllotmentBankCodeType2List = null;
            }
            if (_crewBankValidationList != null)
            {
                _crewBankValidationList = null;
            }

            if (_onAllotmentSaved != null)
            {
                // Each handler in the invocation list is removed before the field is nulled.
                foreach (Action<string> handler in _onAllotmentSaved.GetInvocationList())
                {
                    _onAllotmentSaved -= handler;
                }
                _onAllotmentSaved = null;
            }
            if (_onRejectedAllotmentApproved != null)
            {
                _onRejectedAllotmentApproved = null;
            }

            if (_approvedByLookup != null)
            {
                _approvedByLookup.Cleanup();
                _approvedByLookup = null;
            }

            if (_userDetail != null)
            {
                _userDetail = null;
            }

            // Nulling the fields makes the command properties build fresh commands on their next
            // access.
            _cancelCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }


        private System.Action<string> _onAllotmentSaved;
        /// <summary>
        /// Holds the session's current user from GetCurrentUser. Checking CanConfirmAmount uses it
        /// as the default approver.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.User _userDetail;
        private System.Action<bool> _onRejectedAllotmentApproved;
        private Lookup _selectedNextOfKin;


        private BankNameLookupControlViewModel _bankNameList;
        private bool _isExpanded;
        private bool _isPriorityExceded;
        private List<Lookup> _countries;
        private List<Lookup> _deductionPriorityList;
        private List<Lookup> _currencyList;
        private List<Lookup> _beneficiaries;
        private bool _isBeneficiary;

        private CrewAllotmentDetailsViewModel _allotmentDetails;
        private bool _isSalaryAccountAvailable;
        private bool _isExpenseAccountAvailable;
        /// <summary>
        /// Passed to every crew-specific service call and to new allotments.
        /// </summary>
        private readonly string _crewId;
        private readonly string _crewNationality;

        /// <summary>
        /// Null for a new allotment. In edit mode it identifies the record fetched by
        /// GetAllotmentDetails.
        /// </summary>
        private readonly string _allotmentId;
        private readonly Boolean _isApprovedAllotment;
        /// <summary>
        /// True only when an allotment id was given. It changes how GetDeductionPriority counts
        /// entries.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// True from an edit-mode construction until the first real SelectedCountry change.
        /// </summary>
        private bool _isIntialLoad;
        private Lookup _selectedCountry;
        private List<Lookup> _accCurrencyList;
        private Boolean _canViewAllotments;
        private List<CrewAttributeDef> _crewAllotmentBankCodeType1List;
        private List<CrewAttributeDef> _crewAllotmentBankCodeType2List;
        private List<CrewBankValidationResponse> _crewBankValidationList;
        private UserLookupControlViewModel _approvedByLookup;
        private Boolean _isCrewBankAccountDescriptionOptional;
        private Boolean _canConfirmAmount;

        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
    }
}
