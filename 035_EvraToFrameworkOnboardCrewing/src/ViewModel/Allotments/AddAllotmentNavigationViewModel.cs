/*
 * Drives the screen that adds or edits an extra or fixed allotment for one crew member.
 * RefreshAsync reads the start parameter and fills the crew header. It then loads lookups and
 * vessel data in parallel, and either fetches a stored allotment or builds a new
 * OBCrewBankingDetailsViewModel and attaches its handlers. While that loading runs, _isInitialLoad
 * keeps the amount setters from marking the navigation context dirty; after it, the first amount
 * change marks it dirty and re-queries SaveCommand. Saving validates the allotment and this view
 * model, shapes the transaction list in SetSave and calls Allotment.Save, while the SaveExecuted
 * handler broadcasts refresh messages and closes the screen.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public class AddAllotmentNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Crew identifier taken from whichever header source was applied last. GetBeneficiaries
        /// skips its request when it is blank, and a new allotment falls back to it when the
        /// parameter carries no crew id.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Account status rows for the vessel's transaction accounts, filled by
        /// GetaccountStatusListAsync. It stays null if that request is cancelled on first load, and
        /// RefreshAsync then selects no account.
        /// </summary>
        private List<AccountStatusDetail> _accountStatusDetailList;
        /// <summary>
        /// Crew row from the search screen when the start parameter carries one. Its contract and
        /// pay centre values are applied to the allotment after those of _crewDetails, so they win
        /// when both are set.
        /// </summary>
        private OnboardCrewSearchResponseViewModel _selectedCrew;
        /// <summary>
        /// Set only when the start parameter's SelectedCrew is an allotment detail view model. It
        /// supplies the header through SetCrewValues and the contract and pay centre data for the
        /// allotment.
        /// </summary>
        private OBCrewAllotmentDetailEntityViewModel _crewDetails;
        /// <summary>
        /// True only while RefreshAsync loads data. Both amount setters check it, so values loaded
        /// from the server do not mark the screen dirty.
        /// </summary>
        private bool _isInitialLoad;
        private string _payCentre;
        private decimal? _allotmentAmount;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Backing field that RefreshAsync writes directly, so the setter's reset of the amount is
        /// skipped when an existing transaction is loaded.
        /// </summary>
        private bool _addToAllotments;
        private bool _isInViewMode;
        private OnboardCrewingStartParameter _parameter;
        private BankNameLookupControlViewModel _bankNameList;
        private List<Lookup> _currencyList;
        private OBCrewBankingDetailsViewModel _allotment;
        private List<Lookup> _accCurrencyList;
        private List<Lookup> _countries;
        private List<Lookup> _beneficiaries;
        private Lookup _selectedCountry;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        private string _crewRank;
        private string _crewStatus;
        private int? _age;
        private string _pCN;
        private string _nationality;
        private string _crewName;
        private string _vesselName;
        private DateTime? _dateOfBirth;
        private KPI _statusColor;
        private bool _isFromAllotmentDetail;
        private decimal? _fixedAllotmentAmount;
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        public string PayCentre
        {
            get { return _payCentre; }
            set { Set(() => PayCentre, ref _payCentre, value); }
        }

        public decimal? AllotmentAmount
        {
            get
            {
                return _allotmentAmount;
            }

            set
            {
                if (Set(() => AllotmentAmount, ref _allotmentAmount, value))
                {
                    // Only the first real edit marks the context dirty: the check is skipped
                    // during loading, and once IsDirty is true AddIsDirty is not repeated.
                    // RaiseCommandChanges then re-queries CanSave, which depends on IsDirty.
                    if (!_isInitialLoad && NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool AddToAllotments
        {
            get
            {
                return _addToAllotments;
            }

            set
            {
                if (Set(() => AddToAllotments, ref _addToAllotments, value))
                {
                    // Any toggle resets the amount to zero through the AllotmentAmount setter,
                    // which also marks the screen dirty once loading is over. For example,
                    // unticking after entering 250 leaves AllotmentAmount at 0.
                    AllotmentAmount = default(decimal);
                    if (Allotment != null)
                    {
                        // Passes the new state to the allotment's IsPayCentreValidation flag, so
                        // its own validation follows the box.
                        Allotment.IsPayCentreValidation = AddToAllotments;
                    }
                }
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }

            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public OnboardCrewingStartParameter Parameter
        {
            get
            {
                return _parameter;
            }

            set { Set(() => Parameter, ref _parameter, value); }
        }

        public BankNameLookupControlViewModel BankNameList
        {
            get
            {
                return _bankNameList;
            }

            set { Set(() => BankNameList, ref _bankNameList, value); }
        }

        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }

            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        public OBCrewBankingDetailsViewModel Allotment
        {
            get
            {
                return _allotment;
            }

            set { Set(() => Allotment, ref _allotment, value); }
        }

        public List<Lookup> AccCurrencyList
        {
            get
            {
                return _accCurrencyList;
            }

            set { Set(() => AccCurrencyList, ref _accCurrencyList, value); }
        }

        public List<Lookup> Countries
        {
            get
            {
                return _countries;
            }

            set { Set(() => Countries, ref _countries, value); }
        }

        public List<Lookup> Beneficiaries
        {
            get
            {
                return _beneficiaries;
            }

            set { Set(() => Beneficiaries, ref _beneficiaries, value); }
        }

        public Lookup SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }

            set
            {
                // Changing country narrows the bank lookup to that country's identifier and clears
                // the selected bank, so a bank picked under the previous country is not kept. A
                // null country passes a null id.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (BankNameList != null)
                    {
                        BankNameList.CountryId = SelectedCountry?.Identifier;
                        BankNameList.SelectedItem = null;
                    }
                }
            }
        }

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }

            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        public string CrewRank
        {
            get
            {
                return _crewRank;
            }

            set { Set(() => CrewRank, ref _crewRank, value); }
        }

        public string CrewStatus
        {
            get
            {
                return _crewStatus;
            }

            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        public int? Age
        {
            get
            {
                return _age;
            }

            set { Set(() => Age, ref _age, value); }
        }

        public string PCN
        {
            get
            {
                return _pCN;
            }

            set { Set(() => PCN, ref _pCN, value); }
        }

        public string Nationality
        {
            get
            {
                return _nationality;
            }

            set { Set(() => Nationality, ref _nationality, value); }
        }

        public string CrewName
        {
            get
            {
                return _crewName;
            }

            set { Set(() => CrewName, ref _crewName, value); }
        }

        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public DateTime? DateOfBirth
        {
            get
            {
                return _dateOfBirth;
            }

            set { Set(() => DateOfBirth, ref _dateOfBirth, value); }
        }

        public KPI StatusColor
        {
            get
            {
                return _statusColor;
            }

            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        public bool IsFromAllotmentDetail
        {
            get
            {
                return _isFromAllotmentDetail;
            }

            set { Set(() => IsFromAllotmentDetail, ref _isFromAllotmentDetail, value); }
        }

        public decimal? FixedAllotmentAmount
        {
            get
            {
                return _fixedAllotmentAmount;
            }

            set
            {
                if (Set(() => FixedAllotmentAmount, ref _fixedAllotmentAmount, value))
                {
                    // Follows the same dirty rule as AllotmentAmount. It is ignored while loading,
                    // so GetAllotmentDetail can fill the fixed amount without enabling Save.
                    if (!_isInitialLoad && NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. Save can run only while CanSave reports a dirty
                // navigation context.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        /// <summary>
        /// Registers the two amount validations before any property is set. Outside the designer no
        /// data is loaded here; RefreshAsync does that. In design mode it fills sample lookups, an
        /// allotment and a bank selection so the view renders with content.
        /// </summary>
        public AddAllotmentNavigationViewModel() : base(string.Empty, string.Empty, null)
        {
            CreateValidation();
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now.AddMonths(-1).AddDays(-1);
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                CurrencyList = new List<Lookup>()
                {
                    new Lookup { Identifier = "Currency-001", Description = "USD"},
                };
                Countries = new List<Lookup>()
                {
                    new Lookup { Description = "IND", LongDescription = "India", Identifier = "1"},
                };
                Beneficiaries = new List<Lookup>()
                {
                    new Lookup { Identifier = "Test001", Description = "Test Beneficiary Name" },
                };
                Allotment = new OBCrewBankingDetailsViewModel(NavigationContext)
                {
                    Description = "Test",
                    AlloteeName = "Test Allottee name",
                    AccountCurrency = "TRY",
                    CrewNOKId = Beneficiaries.FirstOrDefault().Identifier,
                    AccountNumber = "Test - 123",
                    BankIBANCode = "Test BanCode",
                    BankShortCode = "Test Short Code",
                    BankBranch = "Test Branch",
                    BankAddress = "Test \n\nAddress",
                    BankCity = "Test City",
                    BankPostalCode = "Test Postal Code",
                    CorrespondentInstructions = "Test instructions",
                    CurrencyCode = CurrencyList.FirstOrDefault().Identifier,
                    ForwardInstructions = "Test Forward Instructions",
                    IsActive = true,
                    IsSalaryAccount = true,
                    Amount = 124,
                    BankName = "Test Bank Name",
                    CountryId = Countries.FirstOrDefault().Identifier,
                    IsBeneficiary = true
                };
                BankNameList = new BankNameLookupControlViewModel(NavigationContext, SelectedBankChanged);
                BankNameList.SelectedItem = new BaseScrollItem<Lookup>
                {
                    Entity = new Lookup
                    {
                        Identifier = "Id",
                        Description = "Test Bank Name"
                    }
                };
            }
        }

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter or one of another type leaves Parameter null and skips all loading;
            // only _isInitialLoad is reset at the end.
            Parameter = parameter as OnboardCrewingStartParameter;
            if (Parameter != null)
            {
                IsFromAllotmentDetail = Parameter.IsEditFromAllotmentDetail;
                _selectedCrew = Parameter.SelectedCrew as OnboardCrewSearchResponseViewModel;
                // When the search row has no crew id, the parameter's CrewId is copied into its
                // entity, so later steps that read the crew id find one.
                if (_selectedCrew != null && string.IsNullOrWhiteSpace(_selectedCrew.CrewId))
                {
                    _selectedCrew.Entity.CrewId = Parameter.CrewId;
                }
                // SetValues runs first. When SelectedCrew is an allotment detail view model,
                // SetCrewValues then overwrites the same header fields. Both also set _crewId,
                // which GetBeneficiaries needs, so they must run before InitialiseData.
                SetValues();
                if (Parameter.SelectedCrew is OBCrewAllotmentDetailEntityViewModel)
                {
                    _crewDetails = Parameter.SelectedCrew as OBCrewAllotmentDetailEntityViewModel;
                    SetCrewValues();
                }
                // Set here so that every amount assigned during loading leaves the context clean.
                // This covers FixedAllotmentAmount in GetAllotmentDetail and AllotmentAmount
                // below.
                _isInitialLoad = true;
                var token = CreateCurrentCancelationToken();
                // InitialiseData must finish before GetAllotmentDetail, because that method reads
                // AccCurrencyList and writes BankNameList.SelectedItem, both set up during
                // initialisation.
                await InitialiseData(token);
                await GetaccountStatusListAsync(token);
                AccountStatusDetail selectedAccount = null;
                if (_accountStatusDetailList != null)
                {
                    // Picks the first transaction account whose status is Open. With none,
                    // selectedAccount stays null, no OahId is sent and the dates below are not
                    // set.
                    if (_accountStatusDetailList.Any(x => x.AccountType == OBAccountType.transaction && x.AccountStatus == OBAccountStatus.Open))
                        selectedAccount = _accountStatusDetailList.FirstOrDefault(x => x.AccountType == OBAccountType.transaction && x.AccountStatus == OBAccountStatus.Open);
                }
                // Edit mode needs a non-blank AllotmentId to fetch the stored allotment. Otherwise
                // a fresh active allotment is built, using the parameter's CrewId or, if that is
                // blank, _crewId.
                if (_parameter.IsInEditMode && !string.IsNullOrWhiteSpace(Parameter.AllotmentId))
                {
                    await GetAllotmentDetail(Parameter.AllotmentId, selectedAccount?.OahId, token);
                }
                else
                {
                    Allotment = new OBCrewBankingDetailsViewModel(NavigationContext, false)
                    {
                        CrewId = !(Parameter == null || string.IsNullOrWhiteSpace(Parameter.CrewId)) ? Parameter.CrewId : _crewId,
                        IsFromAllotment = Parameter.IsFromAllotment,
                        IsActive = true
                    };
                }
                // Allotment is still null here when the edit fetch on first load was cancelled or
                // found nothing. In that case no values or handlers are attached.
                if (Allotment != null)
                {
                    if (selectedAccount != null)
                    {
                        // The open account's period becomes the screen's dates, and its start date
                        // becomes the allotment's transaction month. OahId ties the allotment to
                        // that account.
                        FromDate = selectedAccount.FromDate;
                        ToDate = selectedAccount.ToDate;
                        Allotment.TransactionMonth = FromDate.Value;
                        Allotment.OahId = selectedAccount.OahId;
                    }
                    if (_crewDetails != null)
                    {
                        Allotment.ContractId = _crewDetails.ContractId;
                        Allotment.PayCentreId = _crewDetails.PayCenterId;
                        Allotment.IsInAPS = _crewDetails.IsInAPS;
                        // Null when the pay centre id is blank. Otherwise it is true only on an
                        // exact, case-sensitive match with the literal, and false for any other
                        // id.
                        Allotment.IsShipManOfficePayCentre = (string.IsNullOrWhiteSpace(_crewDetails.PayCenterId)) ? (bool?)null : _crewDetails.PayCenterId.Equals("GLAS00000001");
                        Allotment.SetPayCentreValidations();
                    }
                    // Runs after the _crewDetails block, so when both sources exist the search
                    // row's contract and pay centre values are the ones kept.
                    if (_selectedCrew != null)
                    {
                        Allotment.ContractId = _selectedCrew.ContractId;
                        Allotment.PayCentreId = _selectedCrew.PayCentreId;
                        Allotment.IsInAPS = _selectedCrew.IsInAPS;
                        Allotment.IsShipManOfficePayCentre = (string.IsNullOrWhiteSpace(_selectedCrew.PayCentreId)) ? (bool?)null : _selectedCrew.PayCentreId.Equals("GLAS00000001");
                        Allotment.SetPayCentreValidations();
                    }
                    Allotment.VesselId = Parameter.VesselId;
                    Allotment.SetStartMarkDirty();
                    // Handlers are attached only after all loaded values are set, so those
                    // assignments do not re-query SaveCommand through Allotment_PropertyChanged.
                    Allotment.PropertyChanged += Allotment_PropertyChanged;
                    // IsActiveChange is assigned rather than subscribed, so this replaces any
                    // callback set earlier.
                    Allotment.IsActiveChange = AllotmentActiveStatusChanged;
                    Allotment.SaveExecuted += Allotment_SaveExecuted;
                    // An allotment that already has transactions is shown as an extra allotment.
                    // The field is set directly so the setter does not reset the amount, and the
                    // change is announced by hand. The first transaction's amount is then loaded
                    // while _isInitialLoad still suppresses dirty marking.
                    if (Allotment.Entity != null && Allotment.Entity.TransactionList != null && Allotment.Entity.TransactionList.Any())
                    {
                        _addToAllotments = true;
                        RaisePropertyChanged(() => AddToAllotments);
                        AllotmentAmount = Allotment.Entity.TransactionList.FirstOrDefault().Amount;
                    }
                }
            }
            // Cleared outside the parameter check, so edits made after loading mark the screen
            // dirty even when no parameter was given.
            _isInitialLoad = false;
        }

        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command on first access. This refreshes its
            // CanExecute before the base class raises its own command changes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is allowed when this view model is idle. While it is busy, closing is
            // allowed only when an allotment exists that is not busy itself.
            return !IsBusy || (Allotment != null && !Allotment.IsBusy);
        }

        private void AllotmentActiveStatusChanged()
        {
            // Called by the allotment when its active state changes. Clearing AddToAllotments also
            // resets AllotmentAmount to zero through its setter, and the allotment's own amount is
            // zeroed too.
            AddToAllotments = false;
            Allotment.Amount = 0;
        }

        private async Task GetaccountStatusListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Only transaction accounts of the parameter's vessel are requested. Cancellation
                // is swallowed and leaves the previous list. Other exceptions reach RefreshAsync
                // after the finally block has run RemoveIsBusy.
                _accountStatusDetailList = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(
                    new AccountStatusDetailRequest
                    {
                        VesselId = Parameter.VesselId,
                        AccountType = new List<OBAccountType>()
                        {
                           OBAccountType.transaction,
                        },
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetAccountCurrency(CancellationToken token)
        {
            List<Lookup> localCurrencyList = null;
            AddIsBusy();
            try
            {
                localCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves the local list null and AccCurrencyList unchanged. Each
            // entry keeps its identifier but displays both parts, so identifier USD with
            // description US Dollar appears as USD - US Dollar. GetAllotmentDetail matches on the
            // identifier.
            if (localCurrencyList != null)
            {
                AccCurrencyList = new List<Lookup>(localCurrencyList.Select(item => new Lookup
                {
                    Identifier = item.Identifier,
                    Description = item.Identifier + " - " + item.Description
                }));
            }
        }

        /// <summary>
        /// AllotmentAmount is checked only for extra allotments, meaning AddToAllotments is true
        /// and IsFromAllotmentDetail is false. FixedAllotmentAmount is checked only when
        /// IsFromAllotmentDetail is true. An empty string means valid.
        /// </summary>
        private void CreateValidation()
        {
            AddPropertyValidation(() => AllotmentAmount, () =>
            {
                // For an extra allotment, null gives the blank message, 0 or -5 gives the greater
                // than zero message, and 250 passes. A null amount is caught by the first test, so
                // the lifted comparison never decides it.
                return AddToAllotments && (!AllotmentAmount.HasValue && !IsFromAllotmentDetail) ? "Amount cannot be blank" : AddToAllotments && !IsFromAllotmentDetail && AllotmentAmount <= default(decimal) ? "Amount should be greater than zero" : string.Empty;
            });

            AddPropertyValidation(() => FixedAllotmentAmount, () =>
            {
                // Gives the same two messages for the fixed amount. When not coming from allotment
                // detail, both tests are false and the rule always passes.
                return !FixedAllotmentAmount.HasValue && IsFromAllotmentDetail ? "Amount cannot be blank" : IsFromAllotmentDetail && FixedAllotmentAmount <= default(decimal) ? "Amount should be greater than zero" : string.Empty;
            });
        }

        /// <summary>
        /// Fills the header from the search row, or clears it when there is none. SasId 1 shows
        /// ONBOARD with a green status; any other value shows SIGNED OFF with no colour.
        /// </summary>
        private void SetValues()
        {
            if (_selectedCrew != null)
            {
                CrewRank = _selectedCrew.Rank;
                CrewStatus = _selectedCrew.SasId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                PCN = _selectedCrew.PersonalCompanyNumber;
                Nationality = _selectedCrew.Nationality;
                CrewName = _selectedCrew.FullName;
                StatusColor = _selectedCrew.SasId == 1 ? KPI.Green : KPI.None;
                _crewId = _selectedCrew.CrewId;
                DateOfBirth = _selectedCrew.BirthDate;
                PayCentre = _selectedCrew.PayCentre;
            }
            else
            {
                CrewRank = null;
                CrewStatus = "Signed Off".ToUpper();
                PCN = null;
                Nationality = null;
                CrewName = null;
                StatusColor = KPI.None;
                _crewId = null;
                DateOfBirth = null;
                PayCentre = null;
            }
            // Age is the whole days since the birth date multiplied by the factor, then truncated.
            // For example, 10000 days gives 27.379..., so 27. Without a birth date Age is 0.
            Age = DateOfBirth == null ? 0 : Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(DateOfBirth.Value.Date).TotalDays * 0.0027379092633269355));
        }

        /// <summary>
        /// Applies the same header mapping as SetValues but from the allotment detail entry, using
        /// its rank description, PCN number and pay centre name. The status and age rules are
        /// identical.
        /// </summary>
        private void SetCrewValues()
        {
            if (_crewDetails != null)
            {
                CrewRank = _crewDetails.RankDescription;
                CrewStatus = _crewDetails.SasId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                PCN = _crewDetails.PCNNumber;
                Nationality = _crewDetails.Nationality;
                CrewName = _crewDetails.CrewFullName;
                StatusColor = _crewDetails.SasId == 1 ? KPI.Green : KPI.None;
                _crewId = _crewDetails.CrewId;
                DateOfBirth = _crewDetails.DOB;
                PayCentre = _crewDetails.PayCenterName;
            }
            else
            {
                CrewRank = null;
                CrewStatus = "Signed Off".ToUpper();
                PCN = null;
                Nationality = null;
                CrewName = null;
                StatusColor = KPI.None;
                _crewId = null;
                DateOfBirth = null;
                PayCentre = null;
            }
            Age = DateOfBirth == null ? 0 : Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(DateOfBirth.Value.Date).TotalDays * 0.0027379092633269355));
        }

        private void AllotmentTransactionList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles the allotment's SaveExecuted event. When Data is true, the bank search handler
        /// is detached. Whatever the result, the messages below go out and the screen closes.
        /// </summary>
        private void Allotment_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            if (eventOccurred.Data)
            {
                if (_bankNameList != null)
                {
                    _bankNameList.SearchTextChanged -= BankSearchTextChanged;
                }
            }
            // The saved message carries whether the extra allotment box was ticked. The fleet
            // overview is refreshed only in that case.
            Messenger.Default.Send(AddToAllotments, "AllotmentSaved");
            Messenger.Default.Send(true, "RefreshLandingPage");
            Messenger.Default.Send(true, "RefreshTransactions");
            Messenger.Default.Send(true, "CloseCrewList");
            if (AddToAllotments)
            {
                Messenger.Default.Send(true, "RefreshFleetOverviewPage");
            }
            CloseAfterSave();
            ClearIsBusy();
        }

        private async Task InitialiseData(CancellationToken token)
        {
            string title;
            // Edit mode with IsFixedAllotment true gives Edit Fixed Allotment, and edit mode
            // otherwise gives Edit Extra Allotment. Add mode always gives Add Extra Allotment. The
            // same text goes to Description and Title.
            Description = title = _parameter.IsInEditMode ? _parameter.IsFixedAllotment.HasValue && _parameter.IsFixedAllotment == true ? "Edit Fixed Allotment" : "Edit Extra Allotment" : "Add Extra Allotment";
            Title = title;
            // A new bank lookup is created on each refresh. Its search text is mirrored into the
            // allotment's bank name through BankSearchTextChanged.
            BankNameList = new BankNameLookupControlViewModel(NavigationContext, SelectedBankChanged);
            BankNameList.SearchTextChanged += BankSearchTextChanged;
            // The five loads run concurrently and each swallows cancellation, so WhenAll completes
            // on cancel with the affected lists left as they were.
            await Task.WhenAll(
                GetCountries(token),
                GetBeneficiaries(token),
                GetCurrencyList(token),
                GetVesselHeaderDetailAsync(token),
                GetAccountCurrency(token)
            );
        }

        private bool CanSave()
        {
            // Saving needs a navigation context that has been marked dirty. With no context the
            // command stays disabled.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // RelayCommand takes a synchronous action, so the save task is started here and not
            // awaited.
            var t = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // The allotment's validation runs first and short-circuits, so this view model's
            // amount rules are checked only when the allotment is valid. SetSave must run before
            // Allotment.Save so the amount and transaction list it writes are included.
            if (Allotment != null && Allotment.Validate() && Validate())
            {
                SetSave();
                AddIsBusy();
                await Allotment.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handles three cases. With the extra allotment box unticked outside allotment detail,
        /// existing transactions are marked deleted. From allotment detail, the fixed amount is
        /// copied. Otherwise, when a search row exists, the transaction list is rebuilt with one
        /// entry.
        /// </summary>
        private void SetSave()
        {
            if (!AddToAllotments && !IsFromAllotmentDetail)
            {
                if (Allotment.Entity != null && Allotment.Entity.TransactionList != null && Allotment.Entity.TransactionList.Any())
                {
                    Allotment.Entity.TransactionList.ForEach(x => x.IsDeleted = true);
                }
            }
            else
            {
                if (IsFromAllotmentDetail)
                {
                    // Value cannot be null here, because validation rejects a blank fixed amount
                    // when IsFromAllotmentDetail is true. The decimal is narrowed to float for the
                    // allotment.
                    Allotment.Amount = (float)FixedAllotmentAmount.Value;
                }
                else
                {
                    // Missing contract and pay centre ids do not stop the save; they are recorded
                    // as text on the transaction. With both missing, the text is the contract
                    // message, a comma, then the pay centre message. With only the pay centre
                    // missing, it starts with a comma.
                    string validationErrors = string.Empty;
                    if (_selectedCrew != null)
                    {
                        if (string.IsNullOrWhiteSpace(Allotment.ContractId))
                        {
                            validationErrors = EnumsHelper.GetDescription(AllotmentValidationErrors.ContractDetailsMissing);
                        }
                        if (string.IsNullOrWhiteSpace(Allotment.PayCentreId))
                        {
                            validationErrors += "," + EnumsHelper.GetDescription(AllotmentValidationErrors.PayCentreDetailsMissing);
                        }
                        // Reaching this branch means AddToAllotments is true and
                        // IsFromAllotmentDetail is false, so validation has already rejected a
                        // null AllotmentAmount. Any earlier transactions are replaced by this
                        // single one.
                        Allotment.Amount = (float)AllotmentAmount.Value;
                        Allotment.Entity.TransactionList = new List<ExtraAllotmentsTransactionDetails>();
                        Allotment.Entity.TransactionList.Add(new ExtraAllotmentsTransactionDetails()
                        {
                            Amount = AllotmentAmount,
                            ValidationErrorForPayroll = validationErrors
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Event method to call when property has changed.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="eventOccurred">The event Occurred.</param>
        private void Allotment_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any change inside the allotment re-queries CanSave through RaiseCommandChanges.
            RaiseCommandChanges();
        }

        private async Task GetBeneficiaries(CancellationToken token)
        {
            // Without a crew id no request is made, and Beneficiaries keeps its current value.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();
                try
                {
                    Beneficiaries = await VMService.DataService.CrewingDataserviceAPI.GetCrewBeneficiaryByCrewId(_crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetCountries(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Cancellation leaves Countries unchanged. Other errors surface through the
                // WhenAll in InitialiseData.
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(String.Empty, string.Empty, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback handed to the bank lookup. A selection with an entity copies its identifier and
        /// description into the allotment; a null selection or entity clears both.
        /// </summary>
        private void SelectedBankChanged(BaseScrollItem<Lookup> selectedBank)
        {
            if (selectedBank != null && selectedBank.Entity != null && Allotment != null)
            {
                Allotment.BankId = selectedBank.Entity.Identifier;
                Allotment.BankName = selectedBank.Entity.Description;
            }
            else
            {
                if (Allotment != null)
                {
                    Allotment.BankId = Allotment.BankName = null;
                    Allotment.BankName = null;
                }
            }
        }

        private async Task GetCurrencyList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Cancellation leaves CurrencyList unchanged. Other errors surface through the
                // WhenAll in InitialiseData.
                CurrencyList = await VMService.DataService.VesselOnboardCrewService.GetApplicableCurrencyList(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads a stored allotment by its id and the open account's OahId. A cancelled request or
        /// no match leaves Allotment as it was, which is null on the first load.
        /// </summary>
        private async Task GetAllotmentDetail(string allotmentId, string oahId, CancellationToken token)
        {
            OBCrewBankingDetails allotment = null;
            AddIsBusy();
            try
            {
                allotment = await VMService.DataService.VesselOnboardCrewService.GetOBAllotmentDetailsById(allotmentId, oahId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (allotment != null)
            {
                // The allotment counts as a beneficiary entry when CrewNOKId is set and
                // AlloteeName is blank.
                Allotment = new OBCrewBankingDetailsViewModel(allotment, NavigationContext, false)
                {
                    IsFromAllotment = _parameter.IsFromAllotment,
                    IsBeneficiary = !string.IsNullOrWhiteSpace(allotment.CrewNOKId) && string.IsNullOrWhiteSpace(allotment.AlloteeName),
                };
                // The account currency lookup is matched by identifier so the picker shows the
                // stored currency. With no match, the selection is left untouched.
                if (AccCurrencyList != null && AccCurrencyList.Any(x => x.Identifier == Allotment.AccountCurrency))
                {
                    Allotment.SelectedAccountCurrency = AccCurrencyList.FirstOrDefault(x => x.Identifier == allotment.AccountCurrency);
                }

                if (BankNameList != null)
                {
                    // The bank lookup is seeded with the stored bank id and name, so the existing
                    // bank appears selected.
                    BankNameList.SelectedItem = new BaseScrollItem<Lookup>
                    {
                        Entity = new Lookup
                        {
                            Identifier = allotment.BankId,
                            Description = allotment.BankName
                        }
                    };
                }
                if (IsFromAllotmentDetail)
                {
                    // Only the allotment detail path shows the fixed amount. It is set while
                    // _isInitialLoad is true, so converting the float amount to decimal does not
                    // mark the screen dirty.
                    FixedAllotmentAmount = Convert.ToDecimal(Allotment.Amount);
                }
            }
        }

        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves the vessel summary and VesselName unchanged.
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(Parameter.VesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
                VesselName = VesselSummaryDetails?.VesselName;
            }
        }

        /// <summary>
        /// Keeps free text typed in the bank search as the allotment's bank name, so a bank not
        /// chosen from the list is still set on the allotment.
        /// </summary>
        private void BankSearchTextChanged(string searchText)
        {
            if (Allotment != null)
            {
                Allotment.BankName = searchText;
            }
        }

        #endregion Methods

        #region Cleanup

        /// <summary>
        /// Event handlers are detached before the child view models are cleaned up, so those
        /// children no longer call into this instance. Lists are emptied and released, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (AccCurrencyList != null)
            {
                AccCurrencyList.Clear();
                AccCurrencyList = null;
            }
            if (Allotment != null)
            {
                Allotment.SaveExecuted -= Allotment_SaveExecuted;
                Allotment.PropertyChanged -= Allotment_PropertyChanged;
                Allotment.Cleanup();
                Allotment = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }
            if (BankNameList != null)
            {
                BankNameList.SearchTextChanged -= BankSearchTextChanged;
                BankNameList.Cleanup();
                BankNameList = null;
            }
            if (_selectedCrew != null)
            {
                _selectedCrew.Cleanup();
                _selectedCrew = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            if (Beneficiaries != null)
            {
                Beneficiaries.Clear();
                Beneficiaries = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
