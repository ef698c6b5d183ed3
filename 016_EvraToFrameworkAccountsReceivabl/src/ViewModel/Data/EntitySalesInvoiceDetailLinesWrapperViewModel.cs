/*
 * Backs one editable sales-invoice detail line. It extends the base line view model with account
 * selection, auxiliary-code handling and conversion of the line amount into local, USD, EUR and
 * base amounts. The full constructor copies header context from the collection parameter, builds
 * the account lookup and registers the validation rules. Picking an account sets the line
 * currency, fetches the account's auxiliary flags together with the company HFM defaults, and
 * rebuilds the auxiliary lookups. A change of currency or alternate rate fetches any missing
 * exchange rates into the CurrHistoryList cache once and recomputes the converted amounts. Chosen
 * auxiliary codes are written both onto the line's own fields and onto an account detail object
 * that is shared with the auxiliary lookups.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.AuxiliaryControls;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using Messages = EvraTo.Framework.AccountsReceivable.Model.Messages;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// ViewModel for Sales Invoice detail wrapper
    /// </summary>
    public class EntitySalesInvoiceDetailLinesWrapperViewModel : Common.Module.ViewModelBase.EntitySalesInvoiceDetailLineViewModel
    {
        /// <summary>
        /// Callback supplied by the owner through the constructor parameter. It is invoked after
        /// each confirmed account pick, once IsServiceDateMandatory has been recomputed, so the
        /// owner can react to the new requirement. Cleanup drops it.
        /// </summary>
        private Action _showServiceDateMandatoryRequired;

        /// <summary>
        /// Set to true as the last step of the full constructor. Until then, GetAuxiliaryFlag makes
        /// no service calls, so any account selection handled while the object is still being built
        /// does not trigger flag or HFM fetches.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// When true, the customer's accounting company id is also sent as the vessel auxiliary
        /// company in the auxiliary search request. Otherwise that request field is null.
        /// </summary>
        private bool _isCustomerCompanyTypeVessel;

        /// <summary>
        /// Accounting company id. It is used for the auxiliary search, for the company HFM lookup,
        /// and as the company passed to every new AuxiliaryLookupsViewModel.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// Chart header id. It filters the account lookup and travels with the pre-selected
        /// account. It must be non-empty for the auxiliary command to fetch anything.
        /// </summary>
        private string _chartHeaderId;

        private string _customerId;

        /// <summary>
        /// Date used to fetch effective currency rates. If it is still DateTime.MinValue when rates
        /// are needed, GetCurrencyRate replaces it with the current time, and later fetches reuse
        /// that replaced value.
        /// </summary>
        private DateTime _transDate;

        /// <summary>
        /// The _customer accounting company id
        /// </summary>
        private string _customerAccountingCompanyId;

        /// <summary>
        /// Account id plus auxiliary codes for this line. The same object is handed to each new
        /// AuxiliaryLookupsViewModel, so the defaults written here (vessel, group and HFM codes)
        /// are what the lookups receive. ClearAuxiliaries empties it before a new account's flags
        /// are fetched.
        /// </summary>
        private GeneralLedgerVoucherAccount _accountEntity;

        /// <summary>
        /// The curr history list
        /// </summary>
        public List<CurrencyHistoryEntity> CurrHistoryList;

        /// <summary>
        /// Held for CalculateLineItemTotal, which copies it into IndAmountCurr. Assigning it does
        /// not trigger any conversion by itself.
        /// </summary>
        private decimal? _subTotal;

        /// <summary>
        /// Accounts whose code, when chosen as the line account, makes the service date mandatory.
        /// The list object is the one handed in through the parameter.
        /// </summary>
        private List<Common.Model.DefferedMappedAccount> _deferredIncomeAccount;

        /// <summary>
        /// Gets or sets the SubTotal
        /// </summary>
        public decimal? SubTotal
        {
            get { return _subTotal; }
            set { Set(() => SubTotal, ref _subTotal, value); }
        }

        private bool _isAuxMissing;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is aux missing.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is aux missing; otherwise, <c>false</c>.
        /// </value>
        public bool IsAuxMissing
        {
            get { return _isAuxMissing; }
            set { Set(() => IsAuxMissing, ref _isAuxMissing, value); }
        }

        private string _headerCurrency;

        /// <summary>
        /// Gets or sets the header currency.
        /// </summary>
        /// <value>
        /// The header currency.
        /// </value>
        public string HeaderCurrency
        {
            get { return _headerCurrency; }
            set { Set(() => HeaderCurrency, ref _headerCurrency, value); }
        }

        private string _baseCurrency;

        /// <summary>
        /// Gets or sets the base currency.
        /// </summary>
        /// <value>
        /// The base currency.
        /// </value>
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        private string _localCurrency;

        /// <summary>
        /// Gets or sets the local currency.
        /// </summary>
        /// <value>
        /// The local currency.
        /// </value>
        public string LocalCurrency
        {
            get { return _localCurrency; }
            set { Set(() => LocalCurrency, ref _localCurrency, value); }
        }

        private decimal? _alternateRate;

        /// <summary>
        /// Gets or sets the alternate rate.
        /// </summary>
        /// <value>
        /// The alternate rate.
        /// </value>
        public decimal? AlternateRate
        {
            get { return _alternateRate; }
            // Every assignment, even one with an unchanged value, starts
            // AfterOriginalCurrencyChangedAsync without awaiting it. The converted amounts may
            // therefore update after the setter has returned, once any missing rates are fetched.
            // A non-zero value then replaces the looked-up line rate in CalculateAmounts.
            set { Set(() => AlternateRate, ref _alternateRate, value); AfterOriginalCurrencyChangedAsync(); }
        }

        private bool _isCurrencyReadOnly;

        /// <summary>
        /// Set to true by account selection when the account's currency fixes the line currency. It
        /// is reset to false at the start of each selection.
        /// </summary>
        public bool IsCurrencyReadOnly
        {
            get { return _isCurrencyReadOnly; }
            set { Set(() => IsCurrencyReadOnly, ref _isCurrencyReadOnly, value); }
        }

        /// <summary>
        /// Number of auxiliaries the current account flags as applicable. CheckAccountFlagCount
        /// writes this field directly and raises a single change notification after counting, so
        /// intermediate counts never reach bindings.
        /// </summary>
        private int _auxiliaryCount;

        /// <summary>
        /// Auxiliary count
        /// </summary>
        public int AuxiliaryCount
        {
            get { return _auxiliaryCount; }
            set { Set(() => AuxiliaryCount, ref _auxiliaryCount, value); }
        }

        private ChartDetailAccountLookupControlViewModel _accountLookup;

        /// <summary>
        /// Account lookup
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookup
        {
            get { return _accountLookup; }
            set { Set(() => AccountLookup, ref _accountLookup, value); }
        }

        /// <summary>
        /// Rebuilt each time IsAuxiliaryVisible is set to true, and disposed when that is set to
        /// false or on Cleanup. The selected-item callback it is built with routes back to
        /// OnChangeOfAuxiliarySelectedItem.
        /// </summary>
        private AuxiliaryLookupsViewModel _auxiliaryLookups;

        public AuxiliaryLookupsViewModel AuxiliaryLookups
        {
            get { return _auxiliaryLookups; }
            set { Set(() => AuxiliaryLookups, ref _auxiliaryLookups, value); }
        }

        private ApplicableAccountAuxiliariesViewModel _accountFlag;

        /// <summary>
        /// Account flag
        /// </summary>
        public ApplicableAccountAuxiliariesViewModel AccountFlag
        {
            get { return _accountFlag; }
            set
            {
                // Assigning a flag set first recounts the applicable auxiliaries, which can
                // rebuild the lookups through IsAuxiliaryVisible. Only then is the missing-aux
                // attribute re-evaluated. This order matters because CheckForAuxMissing asks the
                // newly built lookups.
                Set(() => AccountFlag, ref _accountFlag, value);
                CheckAccountFlagCount();
                CheckForAuxMissing();

            }
        }

        /// <summary>
        /// Display descriptions of the auxiliaries the current account flags, rebuilt from an empty
        /// list on every AccountFlag assignment.
        /// </summary>
        public List<string> AvailableAuxiliary { get; set; }

        private bool _isAuxiliaryVisible;

        public bool IsAuxiliaryVisible
        {
            get { return _isAuxiliaryVisible; }
            set
            {
                // The body runs on every assignment, not only when the value changes. Setting true
                // again therefore disposes the current lookups and builds new ones.
                Set(() => IsAuxiliaryVisible, ref _isAuxiliaryVisible, value);
                if (value)
                {
                    if (AuxiliaryLookups is not null)
                    {
                        AuxiliaryLookups.Cleanup();
                    }

                    // HFM defaults are applied only when the company HFM details have arrived and
                    // the account flags HFMC1 or HFMC3. A short code already on the shared detail
                    // is kept, and only an empty or whitespace code is replaced together with its
                    // default id.
                    if (CompanyHFMAuxDetail is not null)
                    {
                        if (AccountFlag is not null && _accountEntity is not null && _accountEntity.Auxiliary is not null)
                        {
                            if (AccountFlag.Hfmc1 == true && string.IsNullOrWhiteSpace(_accountEntity.Auxiliary.Hfmc1ShortCode))
                            {
                                _accountEntity.Auxiliary.Hfmc1ShortCode = CompanyHFMAuxDetail.Hfmc1ShortCode;
                                _accountEntity.Auxiliary.Hfmc1Id = CompanyHFMAuxDetail.DefaultHfmc1;
                            }

                            if (AccountFlag.Hfmc3 == true && string.IsNullOrWhiteSpace(_accountEntity.Auxiliary.Hfmc3ShortCode))
                            {
                                _accountEntity.Auxiliary.Hfmc3ShortCode = CompanyHFMAuxDetail.Hfmc3ShortCode;
                                _accountEntity.Auxiliary.Hfmc3Id = CompanyHFMAuxDetail.DefaultHfmc3;
                            }
                        }
                    }
                    // The new lookups receive the shared _accountEntity, so they see the defaults
                    // written above and in CheckAccountFlagCount. The title string and the false
                    // flag are passed through as given.
                    AuxiliaryLookups = new AuxiliaryLookupsViewModel(_coyId, _accountEntity, AccountFlag, NavigationContext, OnChangeOfAuxiliarySelectedItem, "Aux Codes", false);
                }
                else
                {
                    // Hiding disposes and drops the lookups. Later code that checks
                    // AuxiliaryLookups for null then skips auxiliary work, and CheckForAuxMissing
                    // treats the line as not missing.
                    if (AuxiliaryLookups is not null)
                    {
                        AuxiliaryLookups.Cleanup();
                        AuxiliaryLookups = null;
                    }
                }
            }
        }

        public CompanyHFMAuxDetails _companyHFMAuxDetail;

        /// <summary>
        /// Gets or sets the company HFM aux details.
        /// </summary>
        /// <value>
        /// The company HFM aux detail.
        /// </value>
        public CompanyHFMAuxDetails CompanyHFMAuxDetail
        {
            get { return _companyHFMAuxDetail; }
            set { Set(() => CompanyHFMAuxDetail, ref _companyHFMAuxDetail, value); }
        }

        private bool _isServiceDateMandatory;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is service date mandatory.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is service date mandatory; otherwise, <c>false</c>.
        /// </value>
        public bool IsServiceDateMandatory
        {
            get { return _isServiceDateMandatory; }
            set { Set(() => IsServiceDateMandatory, ref _isServiceDateMandatory, value); }
        }

        /// <summary>Gets or sets the invoice detail attributes list.</summary>
        /// <value>The invoice detail attributes list.</value>
        public List<TableAttribute> _invoiceDetailAttributesList = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySalesInvoiceDetailLinesWrapperViewModel" /> class.
        /// </summary>
        /// <param name="parameter">Parameter</param>
        public EntitySalesInvoiceDetailLinesWrapperViewModel(EntitySalesInvoiceCollectionParameter parameter)
            : base(parameter.Entity, parameter.Context)
        {
            // Header context is copied before BindLookControls runs, because the account filter
            // reads _chartHeaderId and _baseCurrency and the pre-selection uses AccId with
            // _chartHeaderId. A new DateTime built from year, month and day alone gives today's
            // date with the time dropped.
            HeaderCurrency = parameter.Entity.CurrId;
            BaseCurrency = parameter.BaseCurr;
            LocalCurrency = parameter.LocalCurr;
            _coyId = parameter.CoyID;
            _customerAccountingCompanyId = parameter.CompanyID;
            _isCustomerCompanyTypeVessel = parameter.IsCustTypeVessel;
            _chartHeaderId = parameter.ChartHeaderId;
            _transDate = parameter.TransDate;
            CurrHistoryList = parameter.CurrHistoryList;
            _invoiceDetailAttributesList = parameter.InvoiceDetailAttributesList;

            // If transaction date is not set then copy the same from the collection entity.
            Entity.TransactionDate = Entity.TransactionDate.HasValue ? Entity.TransactionDate.Value : parameter.Entity.TransactionDate.HasValue ? parameter.Entity.TransactionDate.Value : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // Set Account Details into Accountentity object
            _accountEntity = new GeneralLedgerVoucherAccount
            {
                Auxiliary = new AuxiliaryDetail(),
            };

            // The initializer's empty Auxiliary is replaced on the next line by one filled from
            // the line's stored codes, so the account entity starts with the saved selections
            // before any lookup is built.
            _accountEntity.AccountId = parameter.Entity.AccId;
            _accountEntity.Auxiliary = SetAuxiliaryDetails(parameter.Entity);
            _deferredIncomeAccount = parameter.DeferredIncomeAccount;
            _showServiceDateMandatoryRequired = parameter.ShowServiceDateMandatoryRequired;
            // BindLookControls must precede AddValidations and the _isLoaded flag. The AccId rule
            // reads AccountLookup.SelectedItem, and setting _isLoaded last keeps GetAuxiliaryFlag
            // from calling services during construction.
            BindLookControls();
            AddValidations();
            _isLoaded = true;
            IsCurrencyReadOnly = IsCurrencyReadOnly;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySalesInvoiceDetailLinesWrapperViewModel"/> class.
        /// </summary>
        public EntitySalesInvoiceDetailLinesWrapperViewModel()
        {
        }



        /// <summary>
        /// Sets the customer.
        /// </summary>
        /// <param name="customerId">The customer identifier.</param>
        /// <param name="customerAccountingCompanyId">The customer account company id.</param>
        public void SetCustomerDetails(string customerId, string customerAccountingCompanyId)
        {
            // The accounting company id replaces the one taken from the constructor parameter. The
            // next auxiliary flag fetch sends it as the customer company, and also as the vessel
            // auxiliary company for vessel-type customers.
            _customerId = customerId;
            _customerAccountingCompanyId = customerAccountingCompanyId;
        }

        /// <summary>
        /// Sets the auxiliaries.
        /// </summary>
        /// <param name="invoiceDetail"></param>
        private AuxiliaryDetail SetAuxiliaryDetails(EntitySalesInvoiceDetailLine invoiceDetail)
        {
            // Copies each non-empty stored code into a fresh AuxiliaryDetail, so a null or empty
            // source leaves the target property at its default. IndNationality, IndRank and
            // AuoShortCode land in Aux7Id, Aux8Id and Aux9Id, and the two HFM codes land in their
            // short-code properties rather than their id properties.
            AuxiliaryDetail auxiliaryDetail = new AuxiliaryDetail();
            if (!string.IsNullOrEmpty(invoiceDetail.IndVessel))
            {
                auxiliaryDetail.EntityVesselId = invoiceDetail.IndVessel;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndAuxGen1))
            {
                auxiliaryDetail.DepartmentId = invoiceDetail.IndAuxGen1;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndAuxGen2))
            {
                auxiliaryDetail.EmployeeId = invoiceDetail.IndAuxGen2;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndAuxGen3))
            {
                auxiliaryDetail.ProjectId = invoiceDetail.IndAuxGen3;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndAuxVessel))
            {
                auxiliaryDetail.GroupId = invoiceDetail.IndAuxVessel;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndSeasonal))
            {
                auxiliaryDetail.ExpenseId = invoiceDetail.IndSeasonal;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndNationality))
            {
                auxiliaryDetail.Aux7Id = invoiceDetail.IndNationality;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndRank))
            {
                auxiliaryDetail.Aux8Id = invoiceDetail.IndRank;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.AuoShortCode))
            {
                auxiliaryDetail.Aux9Id = invoiceDetail.AuoShortCode;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndHfmc1))
            {
                auxiliaryDetail.Hfmc1ShortCode = invoiceDetail.IndHfmc1;
            }

            if (!string.IsNullOrEmpty(invoiceDetail.IndHfmc3))
            {
                auxiliaryDetail.Hfmc3ShortCode = invoiceDetail.IndHfmc3;
            }

            return auxiliaryDetail;
        }

        /// <summary>
        /// Sets the aux missing atribute value.
        /// </summary>
        /// <param name="value"></param>
        public void SetAuxMissingAttributeValue(bool value)
        {
            // Writes the backing field and raises the notification unconditionally. Bindings are
            // refreshed even when the value did not change, unlike the IsAuxMissing setter, which
            // goes through Set.
            _isAuxMissing = value;
            RaisePropertyChanged(() => IsAuxMissing);
        }

        /// <summary>
        /// Gets the auxiliary details.
        /// </summary>
        private async void GetAuxiliaryDetails()
        {
            // Fetches only when a chart header is set, the account entity exists, at least one
            // auxiliary applies and the lookups exist. It runs as the GetAuxiliariesCommand
            // action, and the command does not await it.
            if (!string.IsNullOrEmpty(_chartHeaderId) && _accountEntity is not null && AuxiliaryCount > 0 && AuxiliaryLookups is not null)
            {
                await AuxiliaryLookups.GetAuxiliaries();
            }
        }

        /// <summary>
        /// Restores the auxiliary.
        /// </summary>
        public void RestoreAuxiliary()
        {
            // Does nothing until lookups have been built, for example before an account with
            // auxiliaries is chosen.
            if (AuxiliaryLookups is not null)
            {
                AuxiliaryLookups.RestoreAuxiliary();
            }
        }

        /// <summary>
        /// Called when [change of auxiliary selected item].
        /// </summary>
        /// <param name="auxType">Type of the aux.</param>
        /// <param name="selectedAux">The selected aux.</param>
        private void OnChangeOfAuxiliarySelectedItem(Auxiliary auxType, AuxiliaryListLookupWrapper selectedAux)
        {
            // A non-null item updates only the auxiliary type it carries. Its short code goes onto
            // the line field and onto the corresponding field of the lookups' auxiliary detail.
            // Example: a Department item with code D1 sets IndAuxGen1 and DepartmentId to D1 and
            // leaves the other ten auxiliaries untouched. An AuxType not listed falls through
            // without changes.
            if (selectedAux is not null)
            {
                switch (selectedAux.AuxType)
                {
                    case Auxiliary.EntityVessel:
                        IndVessel = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.EntityVesselId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Department:
                        IndAuxGen1 = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.DepartmentId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Employee:
                        IndAuxGen2 = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.EmployeeId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Project:
                        IndAuxGen3 = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.ProjectId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Group:
                        IndAuxVessel = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.GroupId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Expense:
                        IndSeasonal = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.ExpenseId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Aux7:
                        IndNationality = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.NationalityId = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Aux8:
                        IndRank = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.Aux8Id = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Aux9:
                        AuoShortCode = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.Aux9Id = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Hfmc1:
                        IndHfmc1 = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.Hfmc1ShortCode = selectedAux.Entity.ShortCode;
                        break;
                    case Auxiliary.Hfmc3:
                        IndHfmc3 = selectedAux.Entity.ShortCode;
                        AuxiliaryLookups.Entity.Auxiliary.Hfmc3ShortCode = selectedAux.Entity.ShortCode;
                        break;
                }
            }
            else
            {
                // A null item names no single type, so all eleven line fields are resynchronised
                // from each lookup's current selection. A lookup that is missing or has no
                // selection clears its field to null. The shared auxiliary detail is not written
                // on this path.
                IndVessel = AuxiliaryLookups?.EntityVesselLookup?.SelectedItem != null ? AuxiliaryLookups.EntityVesselLookup.SelectedItem.Entity.ShortCode : null;
                IndAuxGen1 = AuxiliaryLookups?.DepartmentLookup?.SelectedItem != null ? AuxiliaryLookups.DepartmentLookup.SelectedItem.Entity.ShortCode : null;
                IndAuxGen2 = AuxiliaryLookups?.EmployeeLookup?.SelectedItem != null ? AuxiliaryLookups.EmployeeLookup.SelectedItem.Entity.ShortCode : null;
                IndAuxGen3 = AuxiliaryLookups?.ProjectLookup?.SelectedItem != null ? AuxiliaryLookups.ProjectLookup.SelectedItem.Entity.ShortCode : null;
                IndAuxVessel = AuxiliaryLookups?.GroupLookup?.SelectedItem != null ? AuxiliaryLookups.GroupLookup.SelectedItem.Entity.ShortCode : null;
                IndSeasonal = AuxiliaryLookups?.ExpenseLookup?.SelectedItem != null ? AuxiliaryLookups.ExpenseLookup.SelectedItem.Entity.ShortCode : null;
                IndNationality = AuxiliaryLookups?.Aux7Lookup?.SelectedItem != null ? AuxiliaryLookups.Aux7Lookup.SelectedItem.Entity.ShortCode : null;
                IndRank = AuxiliaryLookups?.Aux8Lookup?.SelectedItem != null ? AuxiliaryLookups.Aux8Lookup.SelectedItem.Entity.ShortCode : null;
                AuoShortCode = AuxiliaryLookups?.Aux9Lookup?.SelectedItem != null ? AuxiliaryLookups.Aux9Lookup.SelectedItem.Entity.ShortCode : null;
                IndHfmc1 = AuxiliaryLookups?.Hfmc1Lookup?.SelectedItem != null ? AuxiliaryLookups.Hfmc1Lookup.SelectedItem.Entity.ShortCode : null;
                IndHfmc3 = AuxiliaryLookups?.Hfmc3Lookup?.SelectedItem != null ? AuxiliaryLookups.Hfmc3Lookup.SelectedItem.Entity.ShortCode : null;
            }


            // Runs after both paths, so the missing-aux attribute and IsAuxMissing follow every
            // selection change.
            CheckForAuxMissing();
        }

        /// <summary>
        /// Gets the auxiliary flag.
        /// </summary>
        private async Task GetAuxiliaryFlag()
        {
            if (_isLoaded)
            {
                try
                {
                    // Once the object is loaded, the line's auxiliary codes are cleared first.
                    // Switching accounts therefore never carries codes chosen for the previous
                    // account, and an empty AccId leaves the line with no auxiliary codes at all.
                    ClearAuxiliaries();
                    if (!string.IsNullOrEmpty(AccId))
                    {
                        var token = GetCurrentCancellationToken();
                        // This busy mark is matched by the RemoveIsBusy after the try block. Each
                        // service call below also adds and removes its own mark, so the busy state
                        // spans both concurrent requests.
                        AddIsBusy();

                        AuxiliarySearchRequest auxRequest = new AuxiliarySearchRequest();
                        auxRequest.AccountId = AccId;
                        auxRequest.AccountingCompanyId = _coyId;
                        auxRequest.CustomerCompanyId = _customerAccountingCompanyId;
                        // The vessel auxiliary company is sent only for vessel-type customers,
                        // using the customer's accounting company id. Otherwise it is null.
                        auxRequest.VesselAuxCompanyId = _isCustomerCompanyTypeVessel ? _customerAccountingCompanyId : null;

                        # region Called Asynchronously to fetch Auxiliary Account Flags and Company HFM Details       
                        // The flag request and the company HFM request run concurrently. Both must
                        // finish before AccountFlag is assigned, because that assignment can
                        // rebuild the lookups, which read CompanyHFMAuxDetail to fill HFM
                        // defaults.
                        Task<ApplicableAccountAuxiliaries> accountAuxFlagsEntity = GetAuxiliaryByAccountCodes(auxRequest, token);
                        await Task.WhenAll(
                            accountAuxFlagsEntity,
                            GetCompanyHFMAux(_coyId, token)
                        );
                        # endregion

                        // GetAuxiliaryByAccountCodes returns null when cancelled, in which case
                        // AccountFlag keeps its previous value. Reading Result does not block
                        // here, because WhenAll has already completed.
                        if (accountAuxFlagsEntity is not null && accountAuxFlagsEntity.Result is not null)
                        {
                            AccountFlag = new ApplicableAccountAuxiliariesViewModel(accountAuxFlagsEntity.Result, NavigationContext, false);
                        }
                    }

                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();

                // After the flags are in place, the lookups, if any exist, load their auxiliary
                // lists. This also happens when no account is selected.
                if (AuxiliaryLookups is not null)
                {
                    await AuxiliaryLookups.GetAuxiliaries();
                }
            }
            else
            {
                if (_accountEntity is not null && _accountEntity.Auxiliary is not null && Entity is not null)
                {
                    ApplicableAccountAuxiliaries accountFlagEntity = null;
                    if (accountFlagEntity is not null)
                    {
                        AuxiliaryDetailViewModel invAuxDetail = new AuxiliaryDetailViewModel(NavigationContext, false)
                        {
                            EntityVesselId = Entity.IndVessel,
                            ProjectId = Entity.IndAuxGen3,
                            GroupId = Entity.IndAuxVessel,
                            ExpenseId = Entity.IndSeasonal,
                            EmployeeId = Entity.IndAuxGen2,
                            DepartmentId = Entity.IndAuxGen1,
                            Aux7Id = Entity.IndNationality,
                            Aux8Id = Entity.IndRank,
                            Aux9Id = Entity.AuoShortCode,
                            Hfmc1ShortCode = Entity.IndHfmc1,
                            Hfmc3ShortCode = Entity.IndHfmc3
                        };

                        AccountFlag = new ApplicableAccountAuxiliariesViewModel(invAuxDetail, NavigationContext, AccountingCompanyType.All)
                        {
                            Aux7 = accountFlagEntity.Aux7,
                            Aux8 = accountFlagEntity.Aux8,
                            Aux9 = accountFlagEntity.Aux9,
                            Expense = accountFlagEntity.Expense,
                            Group = accountFlagEntity.Group,
                            Project = accountFlagEntity.Project,
                            Employee = accountFlagEntity.Employee,
                            Department = accountFlagEntity.Department,
                            Vessel = accountFlagEntity.Vessel,
                            Hfmc1 = accountFlagEntity.Hfmc1,
                            Hfmc3 = accountFlagEntity.Hfmc3,
                        };

                        var retrievedAux = new ApplicableAccountAuxiliariesViewModel(invAuxDetail, NavigationContext, AccountingCompanyType.All)
                        {
                            AuxVessel = accountFlagEntity.AuxVessel,
                            AuxGeneral3 = accountFlagEntity.AuxGeneral3,
                            AuxClaims = accountFlagEntity.AuxClaims,
                            AuxSeasonal = accountFlagEntity.AuxSeasonal,
                            AuxNationality = accountFlagEntity.AuxNationality,
                            AuxRank = accountFlagEntity.AuxRank,
                            AuxGeneral1 = accountFlagEntity.AuxGeneral1
                        };

                        AccountFlag = retrievedAux;

                        CheckAuxIsMissing(accountFlagEntity, invAuxDetail);
                    }
                }
            }
        }


        /// <summary>
        /// Gets the Company HFM Auxiliaries
        /// </summary>
        /// <param name="coyid">The company id</param>
        /// <param name="token">The cancelation token</param>
        private async Task GetCompanyHFMAux(string coyid, CancellationToken token)
        {
            // Looks up the HFM auxiliary defaults by company id alone, with CmpId null. A
            // cancelled call leaves CompanyHFMAuxDetail unchanged, and the busy mark is removed in
            // every case.
            AddIsBusy();
            try
            {
                GetCompanyHFMAuxDetailsRequest request = new GetCompanyHFMAuxDetailsRequest()
                {
                    CmpId = null,
                    CmpCoyId = coyid
                };
                CompanyHFMAuxDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyHFMAuxDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the auxiliary by account codes.
        /// </summary>
        /// <param name="auxRequest">The aux request.</param>
        /// <param name="token">The token.</param>
        private async Task<ApplicableAccountAuxiliaries> GetAuxiliaryByAccountCodes(AuxiliarySearchRequest auxRequest, CancellationToken token)
        {
            // Starts as null so that a cancelled request yields null rather than an exception. The
            // busy mark is removed in finally, before any other exception propagates.
            ApplicableAccountAuxiliaries accountAuxFlagEntity = null;
            AddIsBusy();
            try
            {
                accountAuxFlagEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(auxRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return accountAuxFlagEntity;
        }

        /// <summary>
        /// Checks whether aux is missing or not
        /// </summary>
        /// <param name="retrievedAllAuxCount">All auxiliary count</param>
        /// <param name="invAuxiliaryDetail">Invoice detail auxiliaries</param>
        private void CheckAuxIsMissing(ApplicableAccountAuxiliaries retrievedAllAuxCount, AuxiliaryDetailViewModel invAuxiliaryDetail)
        {
            // Marks the line as missing auxiliaries when any auxiliary the account marks as
            // applicable has an empty id in the invoice detail, and clears the mark otherwise. It
            // does nothing if either argument is null. Example: Project true with ProjectId empty
            // sets IsAuxMissing to true even when every other check passes.
            if (invAuxiliaryDetail is not null && retrievedAllAuxCount is not null)
            {
                if ((retrievedAllAuxCount.Aux7.Value && string.IsNullOrEmpty(invAuxiliaryDetail.Aux7Id)) ||
                (retrievedAllAuxCount.Aux8.Value && string.IsNullOrEmpty(invAuxiliaryDetail.Aux8Id)) ||
                (retrievedAllAuxCount.Aux9.Value && string.IsNullOrEmpty(invAuxiliaryDetail.Aux9Id)) ||
                (retrievedAllAuxCount.Expense.Value && string.IsNullOrEmpty(invAuxiliaryDetail.ExpenseId)) ||
                (retrievedAllAuxCount.Group.Value && string.IsNullOrEmpty(invAuxiliaryDetail.GroupId)) ||
                (retrievedAllAuxCount.Project.Value && string.IsNullOrEmpty(invAuxiliaryDetail.ProjectId)) ||
                (retrievedAllAuxCount.Employee.Value && string.IsNullOrEmpty(invAuxiliaryDetail.EmployeeId)) ||
                (retrievedAllAuxCount.Department.Value && string.IsNullOrEmpty(invAuxiliaryDetail.DepartmentId)) ||
                (retrievedAllAuxCount.Vessel.Value && string.IsNullOrEmpty(invAuxiliaryDetail.EntityVesselId)) ||
                (retrievedAllAuxCount.Hfmc1.Value && string.IsNullOrEmpty(invAuxiliaryDetail.Hfmc1Id)) ||
                (retrievedAllAuxCount.Hfmc3.Value && string.IsNullOrEmpty(invAuxiliaryDetail.Hfmc3Id))
                )
                {
                    SetAuxMissingAttributeValue(true);
                }
                else
                {
                    SetAuxMissingAttributeValue(false);
                }
            }
        }

        /// <summary>
        /// Checks for aux missing.
        /// </summary>
        public void CheckForAuxMissing()
        {
            // With a null or empty attribute list nothing changes, including IsAuxMissing.
            // Otherwise the AuxiliaryMissing attribute is added or removed through an
            // AttributeManager built over the list, IsAuxMissing is set to match, and command
            // states are refreshed. Missing lookups count as not missing.
            if (_invoiceDetailAttributesList is not null && _invoiceDetailAttributesList.Any())
            {
                AttributeManager<TemporaryInvoiceDetailAttribute> attributeManager = new AttributeManager<TemporaryInvoiceDetailAttribute>(_invoiceDetailAttributesList);
                if (AuxiliaryLookups is not null && AuxiliaryLookups.IsSalesAuxiliaryMissing())
                {
                    attributeManager.AddAttribute(TemporaryInvoiceDetailAttribute.AuxiliaryMissing);
                    SetAuxMissingAttributeValue(true);
                }
                else
                {
                    attributeManager.RemoveAttribute(TemporaryInvoiceDetailAttribute.AuxiliaryMissing);
                    SetAuxMissingAttributeValue(false);
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Gets the currency rate.
        /// </summary>
        public async Task GetCurrencyRate()
        {
            // The cache is created on first use and only grows here. A currency already in it is
            // not requested again, however old its entry is.
            if (CurrHistoryList == null)
            {
                CurrHistoryList = new List<CurrencyHistoryEntity>();
            }

            // The USD and EUR keys are always requested along with the line, header, base and
            // local currencies that are set. Example: with line and header both currency X and
            // base equal to the USD key, the list [USD, EUR, X, X, USD] becomes [USD, EUR, X]
            // after Distinct, and then [EUR, X] if USD is already cached.
            List<string> currencyIds = new List<string>();
            currencyIds.Add(EnumsHelper.GetKeyValue(CurrencyConstants.Usd));
            currencyIds.Add(EnumsHelper.GetKeyValue(CurrencyConstants.Euro));

            if (!string.IsNullOrEmpty(CurrId))
            {
                currencyIds.Add(CurrId);
            }

            if (!string.IsNullOrEmpty(HeaderCurrency))
            {
                currencyIds.Add(HeaderCurrency);
            }

            if (!string.IsNullOrEmpty(BaseCurrency))
            {
                currencyIds.Add(BaseCurrency);
            }

            if (!string.IsNullOrEmpty(LocalCurrency))
            {
                currencyIds.Add(LocalCurrency);
            }

            currencyIds = currencyIds.Distinct().ToList();

            // Currencies already in the cache are removed, so only missing rates are requested.
            // When nothing remains, no service call is made.
            currencyIds.RemoveAll(x => CurrHistoryList.Any(y => y.CurId == x));

            if (currencyIds.Any())
            {
                try
                {
                    // The current cancellation token is released and a fresh one is created for
                    // this request before the date check and the call.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    if (_transDate == DateTime.MinValue)
                    {
                        _transDate = DateTime.Now;
                    }

                    // Results are appended without replacing existing entries, and a null result
                    // leaves the cache as it was. Cancellation is swallowed, and the method still
                    // goes on to recalculate.
                    List<CurrencyHistoryDetail> result = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencyIds, _transDate, token);
                    if (result is not null)
                    {
                        CurrHistoryList.AddRange(result.ToList().Select(x => new CurrencyHistoryEntity()
                        {
                            CurId = x.CurId,
                            CrhRate = x.CrhRate,
                            CrhDateEffective = x.CrhDateEffective,
                            CrhId = x.CrhId
                        }));
                    }
                }
                catch (OperationCanceledException)
                { }
            }

            // Recalculation runs even when nothing was fetched, so the already cached rates still
            // update the converted amounts.
            CalculateAmounts(CurrHistoryList);
        }

        /// <summary>
        /// Calculates the amounts.
        /// </summary>
        /// <param name="_currHistoryList">The _curr history list.</param>
        public void CalculateAmounts(List<CurrencyHistoryEntity> _currHistoryList)
        {
            // A null or empty rate list leaves all amounts unchanged. Rates are matched by
            // currency id with FirstOrDefault, so if an id appears more than once, the earliest
            // entry in the list wins.
            if (_currHistoryList is not null && _currHistoryList.Any())
            {
                // currency rates of header,document language,Euro and USD

                CurrencyHistoryEntity _usdCurRate = _currHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.Usd)).FirstOrDefault();
                CurrencyHistoryEntity _eurCurRate = _currHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.Euro)).FirstOrDefault();
                CurrencyHistoryEntity _lineCurRate = _currHistoryList.Where(x => x.CurId == CurrId).FirstOrDefault();
                CurrencyHistoryEntity _hdrCurRate = _currHistoryList.Where(x => x.CurId == _headerCurrency).FirstOrDefault();
                CurrencyHistoryEntity _baseCurRate = _currHistoryList.Where(x => x.CurId == _baseCurrency).FirstOrDefault();

                // The original amount is first rounded to two decimals. Math.Round on a decimal
                // uses banker's rounding by default, so 10.125 becomes 10.12.
                Entity.IndAmountCurr = IndAmountCurr.HasValue ? Math.Round(IndAmountCurr.Value, 2) : IndAmountCurr;

                decimal? curRate = null;
                decimal? lineExRate = null;
                // A non-zero AlternateRate overrides the line currency's historical rate, and zero
                // or null falls back to the cached line rate. Without either, none of the
                // converted amounts is touched.
                if (AlternateRate is not null && AlternateRate != 0)
                {
                    curRate = AlternateRate;
                }
                else if (_lineCurRate is not null && _lineCurRate.CrhRate.HasValue)
                {
                    curRate = Convert.ToDecimal(_lineCurRate.CrhRate.Value);
                }

                if (curRate is not null && curRate is not null)
                {
                    // lineExRate is the amount divided by the line rate, and each target amount is
                    // that value times the target currency's rate. Example: amount 100, line rate
                    // 1.25 and header rate 0.9 give 100 / 1.25 = 80 and a local amount of 80 × 0.9
                    // = 72.00. A null amount becomes 0 after rounding in the converting branches.
                    lineExRate = IndAmountCurr / curRate;

                    #region Local Amount Calculation
                    // A line in the header currency copies the amount unconverted. Converting also
                    // requires a cached line rate, even when AlternateRate supplied curRate;
                    // without that cached rate the local amount keeps its old value.
                    if (CurrId == _headerCurrency)
                    {
                        Entity.IndAmountLocal = IndAmountCurr;
                    }
                    else if (_hdrCurRate is not null && _lineCurRate is not null && _lineCurRate.CrhRate.HasValue)
                    {
                        // The header rate is turned into a decimal through its string form before
                        // multiplying, and the product is rounded to two decimals.
                        Entity.IndAmountLocal = lineExRate * decimal.Parse(_hdrCurRate.CrhRate.Value.ToString(), System.Globalization.NumberStyles.Float);
                        Entity.IndAmountLocal = Math.Round(Entity.IndAmountLocal.HasValue ? Entity.IndAmountLocal.Value : 0, 2);
                    }
                    #endregion

                    #region USD Amount Calculation
                    // The USD amount follows the same pattern and also needs the cached USD rate.
                    // A missing USD rate leaves IndAmountUsd unchanged.
                    if (CurrId == EnumsHelper.GetKeyValue(CurrencyConstants.Usd))
                    {
                        Entity.IndAmountUsd = IndAmountCurr;
                    }
                    else if (_usdCurRate is not null && _usdCurRate.CrhRate.HasValue && _lineCurRate is not null && _lineCurRate.CrhRate.HasValue)
                    {
                        Entity.IndAmountUsd = lineExRate * decimal.Parse(_usdCurRate.CrhRate.Value.ToString(), System.Globalization.NumberStyles.Float);
                        Entity.IndAmountUsd = Math.Round(Entity.IndAmountUsd.HasValue ? Entity.IndAmountUsd.Value : 0, 2);
                    }
                    #endregion

                    #region EUR Amount Calculation
                    // The EUR amount works like the USD amount, using the cached EUR rate.
                    if (CurrId == EnumsHelper.GetKeyValue(CurrencyConstants.Euro))
                    {
                        Entity.IndAmountEuro = IndAmountCurr;
                    }
                    else if (_eurCurRate is not null && _eurCurRate.CrhRate.HasValue && _lineCurRate is not null && _lineCurRate.CrhRate.HasValue)
                    {
                        Entity.IndAmountEuro = lineExRate * decimal.Parse(_eurCurRate.CrhRate.Value.ToString(), System.Globalization.NumberStyles.Float);
                        Entity.IndAmountEuro = Math.Round(Entity.IndAmountEuro.HasValue ? Entity.IndAmountEuro.Value : 0, 2);
                    }
                    #endregion

                    #region Base Amount Calculation
                    // The base amount is copied when the line currency equals BaseCurrency.
                    // Otherwise it is converted with the cached base rate, which this branch
                    // checks only for existence.
                    if (CurrId == BaseCurrency)
                    {
                        Entity.IndAmountBase = IndAmountCurr;
                    }
                    else if (_baseCurRate is not null && _lineCurRate is not null && _lineCurRate.CrhRate.HasValue)
                    {
                        Entity.IndAmountBase = lineExRate * decimal.Parse(_baseCurRate.CrhRate.Value.ToString(), System.Globalization.NumberStyles.Float);
                        Entity.IndAmountBase = Math.Round(Entity.IndAmountBase.HasValue ? Entity.IndAmountBase.Value : 0, 2);
                    }
                    #endregion
                }

                // Only IndAmountBase gets a notification here. The other converted values are
                // written straight onto Entity.
                RaisePropertyChanged(() => IndAmountBase);
            }
        }


        /// <summary>
        /// Binds the look controls.
        /// </summary>
        public void BindLookControls()
        {
            // Selection changes from this lookup are routed to
            // AccountCodeLookupSelectedItemChanged under the given messenger token.
            AccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCodeLookupSelectedItemChanged, "ChartDetailMessengerToken");
            // The filter set next limits the search to posting-and-reporting accounts in the
            // line's chart and base currency, with IsPayingAccount false, active accounts only, a
            // debtor account required and IsZPDiscarded set. The control-account and
            // retained-earnings restrictions apply only when the matching module security key
            // exists and its permission is false. A missing key leaves them unrestricted.
            AccountLookup.AllowLookup = true;

            // Chart Detail Account Search Request Filter
            AccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = _chartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.PostingAndReporting),
                BaseCurrencyId = _baseCurrency,
                // For Sales Invoice
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = true,
                IsDebtorAccountRequired = true,
                IsZPDiscarded = true,
                RestrictControlAccounts = VMService.ModuleService.GetSecurityKey("AccountsReceivable", "1587BA90-38A1-48A4-ABA2-EC607D3BD003") is not null ? !VMService.ModuleService.GetSecurityKey("AccountsReceivable", "1587BA90-38A1-48A4-ABA2-EC607D3BD003").Permission : false,
                RestrictRetEarningsAccounts = VMService.ModuleService.GetSecurityKey("AccountsReceivable", "844EF946-B5AF-4E6F-835A-74704F38C778") is not null ? !VMService.ModuleService.GetSecurityKey("AccountsReceivable", "844EF946-B5AF-4E6F-835A-74704F38C778").Permission : false
            };


            // An existing account is pre-selected with a minimal response carrying only the
            // account id and chart header. Other response fields, such as the chart currency, are
            // not filled in by this step.
            if (AccId is not null)
            {
                AccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse() { AccountId = AccId, ChartHeaderId = _chartHeaderId }, NavigationContext);
            }
        }


        /// <summary>
        /// Handles the lookup's selection callback as async void. The auxiliary fetch at the end is
        /// awaited here but not by the lookup that raised the callback.
        /// </summary>
        private async void AccountCodeLookupSelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            IsCurrencyReadOnly = false;
            if (selectedItem != null)
            {
                // An account with its own currency forces the line to that currency. It locks the
                // currency when there is no header currency, when it matches the header, or when
                // the account is of base-currency type. Example: header Y and a single-currency
                // account in X make CurrId X and leave it editable, and the AccId validation then
                // reports the mismatch.
                if (!string.IsNullOrEmpty(selectedItem.ChartCurrencyId))
                {
                    CurrId = selectedItem.ChartCurrencyId;
                    if (string.IsNullOrEmpty(HeaderCurrency) || selectedItem.ChartCurrencyId == HeaderCurrency
                        || (selectedItem.ChartCurrencyType == ChartDetailCurrencyType.BaseCurrency))
                    {
                        IsCurrencyReadOnly = true;
                    }
                }
                else
                {
                    // Without an account currency, only base-currency accounts change the line:
                    // they set it to BaseCurrency and lock it. Any other account leaves CurrId as
                    // it was.
                    if (selectedItem.ChartCurrencyType == ChartDetailCurrencyType.BaseCurrency)
                    {
                        IsCurrencyReadOnly = true;
                        CurrId = BaseCurrency;
                    }
                }

                // The lookup's own current selection is checked, not the argument. If that
                // selection is already null, the account id is cleared instead of being taken from
                // the argument.
                if (AccountLookup.SelectedItem is not null)
                {
                    _accountEntity.AccountId = selectedItem.AccountId;
                    AccId = selectedItem.AccountId;
                    // The service date becomes mandatory only when the chosen code appears in the
                    // deferred income list, and a null list makes it optional. The owner's
                    // callback then runs, whatever the outcome.
                    if (_deferredIncomeAccount != null && _deferredIncomeAccount.Any(x => x.AccountCode == AccId))
                    {
                        IsServiceDateMandatory = true;
                    }
                    else
                    {
                        IsServiceDateMandatory = false;
                    }
                    if (_showServiceDateMandatoryRequired != null)
                    {
                        _showServiceDateMandatoryRequired();
                    }
                }
                else
                {
                    _accountEntity.AccountId = null;
                    AccId = null;
                }

                // Auxiliary flags are fetched again for every non-null selection, including a
                // re-pick of the same account. Because the fetch clears the line's auxiliary
                // codes, a re-pick also discards them.
                await GetAuxiliaryFlag();
            }
            else
            {
                // A cleared selection only drops the account id. Auxiliary codes, flags, lookups
                // and the currency lock stay as they were.
                AccId = null;
            }
            IsCurrencyReadOnly = IsCurrencyReadOnly;
        }

        /// <summary>
        /// Recounts from zero on every AccountFlag assignment and collects a description for each
        /// applicable auxiliary. A null AccountFlag resets the count without a notification and
        /// leaves IsAuxiliaryVisible as it was. Example: Vessel and Department flagged give a count
        /// of 2, two descriptions and visible lookups.
        /// </summary>
        private void CheckAccountFlagCount()
        {
            _auxiliaryCount = 0;
            AvailableAuxiliary = new List<string>();
            if (AccountFlag is not null)
            {
                if (AccountFlag.Vessel is not null && AccountFlag.Vessel == true)
                {
                    // The vessel is defaulted from the flag set's VesselId only when the shared
                    // detail has no vessel code yet.
                    if (_accountEntity is not null && _accountEntity.Auxiliary is not null && string.IsNullOrEmpty(_accountEntity.Auxiliary.EntityVesselId))
                    {
                        _accountEntity.Auxiliary.EntityVesselId = AccountFlag.VesselId;
                    }

                    AvailableAuxiliary.Add(Auxiliary.EntityVessel.GetDescription());
                    _auxiliaryCount++;
                }

                // AuxVessel counts towards the total and adds its description, but gets no default
                // value.
                if (AccountFlag.AuxVessel is not null && AccountFlag.AuxVessel == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Vessel.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Department is not null && AccountFlag.Department == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Department.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Employee is not null && AccountFlag.Employee == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Employee.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Project is not null && AccountFlag.Project == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Project.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Group is not null && AccountFlag.Group == true)
                {
                    // The group is defaulted from AuxGroupId only when the shared detail has no
                    // group code yet, in the same way as the vessel.
                    if (_accountEntity is not null && _accountEntity.Auxiliary is not null && string.IsNullOrEmpty(_accountEntity.Auxiliary.GroupId))
                    {
                        _accountEntity.Auxiliary.GroupId = AccountFlag.AuxGroupId;
                    }

                    AvailableAuxiliary.Add(Auxiliary.Group.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Expense is not null && AccountFlag.Expense == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Expense.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Aux7 is not null && AccountFlag.Aux7 == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Aux7.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Aux8 is not null && AccountFlag.Aux8 == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Aux8.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Aux9 is not null && AccountFlag.Aux9 == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Aux9.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Hfmc1 is not null && AccountFlag.Hfmc1 == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Hfmc1.GetDescription());
                    _auxiliaryCount++;
                }

                if (AccountFlag.Hfmc3 is not null && AccountFlag.Hfmc3 == true)
                {
                    AvailableAuxiliary.Add(Auxiliary.Hfmc3.GetDescription());
                    _auxiliaryCount++;
                }

                RaisePropertyChanged(() => AuxiliaryCount);

                // Visibility is set last, so lookups rebuilt through the IsAuxiliaryVisible setter
                // see the vessel and group defaults written above.
                IsAuxiliaryVisible = (AuxiliaryCount > 0) ? true : false;
            }
        }


        /// <summary>
        /// Checks the auxiliary account.
        /// </summary>
        private bool CheckAuxiliaryAccount()
        {
            // Returns false at the first auxiliary that the lookups mark as required but whose
            // line field is empty. With no applicable auxiliaries it returns true. It reads the
            // requirement flags from the lookups, so AuxiliaryLookups must exist while
            // AuxiliaryCount is positive.
            if (AuxiliaryCount > 0)
            {
                if (_auxiliaryLookups.IsAuxiliaryAux7Required && string.IsNullOrEmpty(IndNationality))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryAux8Required && string.IsNullOrEmpty(IndRank))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryAux9Required && string.IsNullOrEmpty(AuoShortCode))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryDepartmentRequired && string.IsNullOrEmpty(IndAuxGen1))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryEmployeeRequired && string.IsNullOrEmpty(IndAuxGen2))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryEntityVesselRequired && string.IsNullOrEmpty(IndVessel))
                {
                    return false;
                }

                // The seasonal requirement is checked against IndSeasonal, the line field that
                // receives the expense lookup's code.
                if (_auxiliaryLookups.IsAuxiliarySeasonalRequired && string.IsNullOrEmpty(IndSeasonal))
                {
                    return false;
                }

                // The group requirement is checked against IndAuxVessel, the line field that
                // receives the group lookup's code.
                if (_auxiliaryLookups.IsAuxiliaryGroupRequired && string.IsNullOrEmpty(IndAuxVessel))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryProjectRequired && string.IsNullOrEmpty(IndAuxGen3))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryHfmc1Required && string.IsNullOrEmpty(IndHfmc1))
                {
                    return false;
                }

                if (_auxiliaryLookups.IsAuxiliaryHfmc3Required && string.IsNullOrEmpty(IndHfmc3))
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Clears the entity auxilaries.
        /// </summary>
        public void ClearAuxiliaries()
        {
            // Clears the line's own eleven auxiliary fields first, then every id and name on the
            // shared account detail. Lookups built afterwards therefore start from empty values,
            // apart from defaults written later by the flag count and the visibility setter.
            ClearEntityAuxiliaries();

            if (_accountEntity is not null && _accountEntity.Auxiliary is not null)
            {
                _accountEntity.Auxiliary.SeasonalId = null;
                _accountEntity.Auxiliary.SeasonalDescription = null;
                _accountEntity.Auxiliary.NationalityId = null;
                _accountEntity.Auxiliary.NationalityDescription = null;
                _accountEntity.Auxiliary.VesselManagementId = null;
                _accountEntity.Auxiliary.VesselName = null;
                _accountEntity.Auxiliary.CrewRankId = null;
                _accountEntity.Auxiliary.CrewRankDescription = null;
                _accountEntity.Auxiliary.General1Id = null;
                _accountEntity.Auxiliary.General1Description = null;
                _accountEntity.Auxiliary.General3Id = null;
                _accountEntity.Auxiliary.General3Description = null;
                _accountEntity.Auxiliary.EntityVesselId = null;
                _accountEntity.Auxiliary.EntityVesselName = null;
                _accountEntity.Auxiliary.DepartmentId = null;
                _accountEntity.Auxiliary.DepartmentName = null;
                _accountEntity.Auxiliary.EmployeeId = null;
                _accountEntity.Auxiliary.EmployeeName = null;
                _accountEntity.Auxiliary.ProjectId = null;
                _accountEntity.Auxiliary.ProjectName = null;
                _accountEntity.Auxiliary.GroupId = null;
                _accountEntity.Auxiliary.GroupName = null;
                _accountEntity.Auxiliary.ExpenseId = null;
                _accountEntity.Auxiliary.ExpenseName = null;
                _accountEntity.Auxiliary.Aux7Id = null;
                _accountEntity.Auxiliary.Aux7Name = null;
                _accountEntity.Auxiliary.Aux8Id = null;
                _accountEntity.Auxiliary.Aux8Name = null;
                _accountEntity.Auxiliary.Aux9Id = null;
                _accountEntity.Auxiliary.Aux9Name = null;
                _accountEntity.Auxiliary.Hfmc1ShortCode = null;
                _accountEntity.Auxiliary.Hfmc1Name = null;
                _accountEntity.Auxiliary.Hfmc3ShortCode = null;
                _accountEntity.Auxiliary.Hfmc3Name = null;
            }
        }

        /// <summary>
        /// Clears the entity auxiliaries.
        /// </summary>
        private void ClearEntityAuxiliaries()
        {
            IndVessel = null;
            IndAuxGen1 = null;
            IndAuxGen2 = null;
            IndAuxGen3 = null;
            IndAuxVessel = null;
            IndSeasonal = null;
            IndNationality = null;
            IndRank = null;
            AuoShortCode = null;
            IndHfmc1 = null;
            IndHfmc3 = null;
        }

        /// <summary>
        /// Adds the validations.
        /// </summary>
        private void AddValidations()
        {
            // Each rule returns an error message, or null when valid. For a single-currency
            // account with its own currency, the header and line currencies must both equal that
            // currency. For a base-currency account, the header and line currencies must both
            // equal BaseCurrency. Example: base X and header Y make any base-currency account
            // invalid, whatever CurrId is.
            AddPropertyValidation(() => AccId, () =>
            {
                if (!string.IsNullOrWhiteSpace(AccId))
                {
                    // Currency checks are skipped when the lookup or its selection is absent, so
                    // only a non-blank AccId is required then.
                    if (AccountLookup is not null && AccountLookup.SelectedItem is not null)
                    {
                        if (AccountLookup.SelectedItem.ChartCurrencyType == ChartDetailCurrencyType.SingleCurrency
                            && !string.IsNullOrEmpty(AccountLookup.SelectedItem.ChartCurrencyId)
                            && !string.IsNullOrEmpty(HeaderCurrency)
                            && (AccountLookup.SelectedItem.ChartCurrencyId != HeaderCurrency || AccountLookup.SelectedItem.ChartCurrencyId != CurrId))
                        {
                            return "Invoice detail line currency should be same as header currency for single & base currency account type";
                        }
                        else if (AccountLookup.SelectedItem.ChartCurrencyType == ChartDetailCurrencyType.BaseCurrency
                                && !string.IsNullOrEmpty(BaseCurrency) && !string.IsNullOrEmpty(HeaderCurrency) && (BaseCurrency != HeaderCurrency || CurrId != BaseCurrency))
                        {
                            return "Invoice detail line currency should be same as header currency for single & base currency account type";
                        }
                    }

                }
                else
                {
                    return "Account Code is missing";
                }

                return null;
            });

            AddPropertyValidation(() => CurrId, () =>
            {
                if (string.IsNullOrWhiteSpace(CurrId))
                {
                    return "Currency is missing";
                }

                return null;
            });

            AddPropertyValidation(() => TransactionDate, () =>
            {
                if (!TransactionDate.HasValue)
                {
                    return "Date is missing";
                }

                return null;
            });

            AddPropertyValidation(() => IndText1, () =>
            {
                if (string.IsNullOrWhiteSpace(IndText1))
                {
                    return "Description is missing";
                }

                return null;
            });

            // The message for a missing original amount comes from the module's shared Messages
            // class.
            AddPropertyValidation(() => IndAmountCurr, () =>
            {
                if (!IndAmountCurr.HasValue)
                {
                    return Messages.OriginalAmountMessage;
                }

                return null;
            });

            // Tied to the AuxiliaryCount property. A positive count with any required but empty
            // auxiliary gives the mandatory-aux message.
            AddPropertyValidation(() => AuxiliaryCount, () =>
            {
                if (AuxiliaryCount > 0)
                {
                    if (!CheckAuxiliaryAccount())
                    {
                        return "Mandatory aux fields are missing at detail level.";
                    }
                }

                return null;
            });
        }

        /// <summary>
        /// Calculates the line item total.
        /// </summary>
        private void CalculateLineItemTotal()
        {
            IndAmountCurr = SubTotal;
        }

        /// <summary>
        /// Afters the original currency changed asynchronous.
        /// </summary>
        protected override async void AfterOriginalCurrencyChangedAsync()
        { // to do the process of converting original amount to other currencies.
            // Recalculates straight from the cache only when the USD, EUR, line, header and base
            // rates are all present. Otherwise GetCurrencyRate fetches the missing ones and
            // recalculates itself. The local currency is not part of this check.
            if (CurrHistoryList is not null && CurrHistoryList.Any())
            {
                // currency rates of header,document language,Euro and USD

                CurrencyHistoryEntity _usdCurRate = CurrHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.Usd)).FirstOrDefault();
                CurrencyHistoryEntity _eurCurRate = CurrHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.Euro)).FirstOrDefault();
                CurrencyHistoryEntity _lineCurRate = CurrHistoryList.Where(x => x.CurId == CurrId).FirstOrDefault();
                CurrencyHistoryEntity _hdrCurRate = CurrHistoryList.Where(x => x.CurId == _headerCurrency).FirstOrDefault();
                CurrencyHistoryEntity _baseCurRate = CurrHistoryList.Where(x => x.CurId == _baseCurrency).FirstOrDefault();

                if (_usdCurRate is not null && _eurCurRate is not null && _lineCurRate is not null && _hdrCurRate is not null && _baseCurRate is not null)
                {
                    CalculateAmounts(CurrHistoryList);
                }
                else
                {
                    await GetCurrencyRate();
                }
            }
            else
            {
                await GetCurrencyRate();
            }

            // The base implementation runs after the rates are handled. Because this method is
            // async void, callers such as the AlternateRate setter and SelectedCurrChanged carry
            // on before this point whenever a fetch is needed.
            base.AfterOriginalCurrencyChangedAsync();
        }

        protected override void SelectedCurrChanged()
        {
            // The recalculation is started but not awaited, so base.SelectedCurrChanged can run
            // before fetched rates have updated the amounts.
            AfterOriginalCurrencyChangedAsync();
            base.SelectedCurrChanged();
        }

        private RelayCommand _getAuxiliariesCommand;

        /// <summary>
        /// Gets the get auxiliaries command.
        /// </summary>
        /// <value>
        /// The get auxiliaries command.
        /// </value>
        public RelayCommand GetAuxiliariesCommand
        {
            get
            {
                // The command is created lazily on first access and dropped by Cleanup; an access
                // after Cleanup creates a new one.
                return _getAuxiliariesCommand ?? (_getAuxiliariesCommand = new RelayCommand(GetAuxiliaryDetails));
            }
        }


        /// <summary>Cleanups this instance.</summary>
        public override void Cleanup()
        {
            // Child view models are cleaned up and released before the base cleanup, so none of
            // them outlives this line's view model.
            if (_accountLookup is not null)
            {
                _accountLookup.Cleanup();
                _accountLookup = null;
            }

            if (_auxiliaryLookups is not null)
            {
                _auxiliaryLookups.Cleanup();
                _auxiliaryLookups = null;
            }

            if (_accountFlag is not null)
            {
                _accountFlag.Cleanup();
                _accountFlag = null;
            }

            if (_getAuxiliariesCommand is not null)
            {
                _getAuxiliariesCommand = null;
            }

            if (_accountEntity is not null)
            {
                _accountEntity = null;
            }

            if (CurrHistoryList is not null)
            {
                CurrHistoryList = null;
            }

            if (_invoiceDetailAttributesList is not null)
            {
                _invoiceDetailAttributesList = null;
            }

            if (_companyHFMAuxDetail is not null)
            {
                _companyHFMAuxDetail = null;
            }
            // Clear empties the list object that was handed in through the parameter. Any other
            // holder of that same list sees it empty afterwards.
            if (_deferredIncomeAccount != null)
            {
                _deferredIncomeAccount.Clear();
            }
            if (_showServiceDateMandatoryRequired is not null)
            {
                _showServiceDateMandatoryRequired = null;
            }
            // The base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
    }
}
