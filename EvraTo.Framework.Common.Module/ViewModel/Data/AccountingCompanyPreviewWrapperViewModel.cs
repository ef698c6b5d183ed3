/*
 * Wraps an accounting company preview (through AccountingCompanyPreviewViewModel) and adds the
 * company's additional details plus the state of the page that opens it. The constructor seeds the
 * purchase ledger cut-off and the financial year from the preview.
 * GetAccountCompanyAdditionalInfo, or its variant without the busy mark, later overwrites them
 * from the accounts service and keeps the whole AccountingCompanyDetail. Once loaded, that detail
 * takes precedence over the preview for the sales and general ledger cut-off dates, and it backs
 * LastPOAccrualDate. ShowCoyDetails separately fills the parent and child company list from the
 * finance service. The remaining properties hold values that callers set for the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// An accounting company as the accounts pages open and show it: its preview, and the
    /// additional details (ledger cut-off dates, management dates, last accruals) that
    /// GetAccountCompanyAdditionalInfo reads from the accounts service.
    /// </summary>
    public class AccountingCompanyPreviewWrapperViewModel : EvraTo.Framework.Common.Module.ViewModelBase.AccountingCompanyPreviewViewModel
    {
        #region Fields

        /// <summary>
        /// Stays null until a load returns a detail; until then the cut-off getters fall back to
        /// the preview entity.
        /// </summary>
        private AccountingCompanyDetail _accountingCompanyDetail;
        /// <summary>
        /// Seeded from the preview in the constructor and replaced by the loaded detail's value.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _vesselManagementStartDate;
        private DateTime? _vesPurchManagementStartDate;
        private DateTime? _financialYearStart;
        private DateTime? _financialYearEnd;
        private string _vesselId;
        private string _voucherNumber;
        private string _payrunNumber;
        private string _functionalCurrency;
        private string _paymentMtehod;
        /// <summary>
        /// Three states: null means it was never set, which is distinct from false.
        /// </summary>
        private bool? _isPostFixtureDataloy;
        private bool _isFromElectronicPaymentBatchProcess;
        private bool _isFromElectronicPaymentBatchStatus;
        private bool _isFromVessel;
        private DateTime? _accLastCashAccrual;
        private DateTime? _accLastDisbAccrual;
        private DateTime? _accLastCrwWAccrual;
        private DateTime? _accLastCrwTAccrual;
        private DateTime? _accLastSDryAccrual;
        private DateTime? _accLastInvAccrual;

        #endregion

        #region Constructors

        /// <summary>
        /// No entity is supplied here, so the entity-backed getters return null, false or 0 and
        /// their setters do nothing.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel()
        {
        }

        /// <summary>
        /// Equivalent to opening with no voucher and not from an electronic payment batch.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel(AccountingCompanyPreview entity, INavigationContext context)
            : this(entity, context, null, false)
        {
        }

        /// <summary>
        /// voucherNumber: the voucher the page opens on.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel(AccountingCompanyPreview entity, INavigationContext context, string voucherNumber, bool isFromElectronicPaymentBatchProcess)
            : base(entity, context)
        {
            // Fields are written directly, so no change notices are raised during construction.
            _voucherNumber = voucherNumber;
            _isFromElectronicPaymentBatchProcess = isFromElectronicPaymentBatchProcess;
            // A null entity leaves the purchase ledger cut-off and the financial year dates null.
            if (entity != null)
            {
                _purchaseLedgerCutOffDate = entity.PurchaseLedgerCutOffDate;
                _financialYearStart = entity.FinancialYearStartDate;
                _financialYearEnd = entity.FinancialYearEndDate;
            }
        }

        #endregion

        #region Company

        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null)
                {
                    // Unlike most setters here, there is no equality check, so every assignment
                    // raises the change notice.
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                }
            }
        }

        public string AccountingCompanyName => Entity?.AccountingCompanyName;

        /// <summary>
        /// The key of the company's AccountingCompanyType.
        /// </summary>
        public string AccountingCompanyType
        {
            get { return Entity?.AccountingCompanyType; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyType, value))
                {
                    Entity.AccountingCompanyType = value;
                    RaisePropertyChanged(() => AccountingCompanyType);
                }
            }
        }

        /// <summary>
        /// Shows the id only; CoyAndCoyNameDisplay adds the name.
        /// </summary>
        public string AccountingCompanyDisplay => Entity?.AccountingCompanyId;

        /// <summary>
        /// For id "C1" and name "Main" this gives "C1 - Main". A blank name gives just "C1", and no
        /// entity gives an empty string.
        /// </summary>
        public string CoyAndCoyNameDisplay => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(Entity.AccountingCompanyName)
                ? Entity.AccountingCompanyId
                : string.Format("{0} - {1}", Entity.AccountingCompanyId, Entity.AccountingCompanyName);

        public string AccountingCompanyTitle => CoyAndCoyNameDisplay;

        public string AccountingCompanyIdAndName => CoyAndCoyNameDisplay;

        /// <summary>
        /// Raises the change notice of every property.
        /// </summary>
        public void RaiseProperties()
        {
            // Under the INotifyPropertyChanged convention, an empty property name tells listeners
            // that all properties may have changed.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// False when there is no entity.
        /// </summary>
        public bool IsCoyInactive => Entity != null && Entity.IsInactive;

        public bool IsInactive => IsCoyInactive;

        public bool IsTravelType
        {
            get { return Entity != null && Entity.IsTravelType; }
            set
            {
                // Compares before writing, so an unchanged value raises no notice.
                if (Entity != null && Entity.IsTravelType != value)
                {
                    Entity.IsTravelType = value;
                    RaisePropertyChanged(() => IsTravelType);
                }
            }
        }

        public string BaseCurrency => Entity?.BaseCurrency;

        public string ChartHeaderId => Entity?.ChartHeaderId;

        public string ChartName => Entity?.ChartName;

        /// <summary>
        /// Whether the company's chart is deleted; null when the preview does not say.
        /// </summary>
        public bool? IsChartDeleted => Entity?.IsChartDeleted;

        public string VesselName => Entity?.VesselName;

        public int PrePaymentInvoicesCount
        {
            // Reads 0 when there is no entity.
            get { return Entity != null ? Entity.PrePaymentInvoicesCount : 0; }
            set
            {
                if (Entity != null && Entity.PrePaymentInvoicesCount != value)
                {
                    Entity.PrePaymentInvoicesCount = value;
                    RaisePropertyChanged(() => PrePaymentInvoicesCount);
                }
            }
        }

        public int DeferredInvoicesCount
        {
            get { return Entity != null ? Entity.DeferredInvoicesCount : 0; }
            set
            {
                if (Entity != null && Entity.DeferredInvoicesCount != value)
                {
                    Entity.DeferredInvoicesCount = value;
                    RaisePropertyChanged(() => DeferredInvoicesCount);
                }
            }
        }

        public DateTime? FinancialYearStartDate => Entity?.FinancialYearStartDate;

        public DateTime? SalesLedgerCutOffDate
        {
            // Once the detail is loaded it wins even when its own value is null; the preview's
            // date is not used as a fallback in that case.
            get { return _accountingCompanyDetail != null ? _accountingCompanyDetail.SalesLedgerCutOffDate : Entity?.SalesLedgerCutOffDate; }
            set
            {
                // Only one target is written: the detail when it is loaded, otherwise the preview.
                if (_accountingCompanyDetail != null)
                {
                    _accountingCompanyDetail.SalesLedgerCutOffDate = value;
                }
                else if (Entity != null)
                {
                    Entity.SalesLedgerCutOffDate = value;
                }
                // The notice is raised on every assignment, even when the value is unchanged or
                // there is no target.
                RaisePropertyChanged(() => SalesLedgerCutOffDate);
            }
        }

        public DateTime? GeneralLedgerCutOffDate
        {
            get { return _accountingCompanyDetail != null ? _accountingCompanyDetail.GeneralLedgerCutOffDate : Entity?.GeneralLedgerCutOffDate; }
            set
            {
                if (_accountingCompanyDetail != null)
                {
                    // GetValueOrDefault turns null into DateTime.MinValue, so assigning null
                    // stores that value rather than clearing the date.
                    _accountingCompanyDetail.GeneralLedgerCutOffDate = value.GetValueOrDefault();
                }
                else if (Entity != null)
                {
                    Entity.GeneralLedgerCutOffDate = value.GetValueOrDefault();
                }
                RaisePropertyChanged(() => GeneralLedgerCutOffDate);
            }
        }

        /// <summary>
        /// True when the transaction date is on or after the first date open to agent advances
        /// (after the ledger cut-off) and before the limit the callers pass (the day after the
        /// last allowed date).
        /// </summary>
        public bool CalculateValidations(DateTime? transactionDate, DateTime leastAgentADVSelectableDate, DateTime poAllowedDate)
        {
            // Time parts are ignored and the lower bound is inclusive while the upper bound is
            // exclusive. For example, with the least date on day 10 and poAllowedDate on day 20,
            // days 10 to 19 pass and day 20 fails. A null transaction date always fails.
            return transactionDate.HasValue
                && transactionDate.Value.Date >= leastAgentADVSelectableDate.Date
                && transactionDate.Value.Date < poAllowedDate.Date;
        }

        #endregion

        #region Additional details

        /// <summary>
        /// The company's details as GetAccountCompanyAdditionalInfo read them.
        /// </summary>
        public AccountingCompanyDetail AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            // Set by GetAccountCompanyAdditionalInfoWithoutBusy when the service returns a detail.
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public DateTime? PurchaseLedgerCutOffDate
        {
            get { return _purchaseLedgerCutOffDate; }
            set { Set(() => PurchaseLedgerCutOffDate, ref _purchaseLedgerCutOffDate, value); }
        }

        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set { Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value); }
        }

        /// <summary>
        /// Alias that reads VesselManagementStartDate.
        /// </summary>
        public DateTime? ManagementStartDate => VesselManagementStartDate;

        /// <summary>
        /// The start of the vessel's purchasing management.
        /// </summary>
        public DateTime? VesPurchManagementStartDate
        {
            get { return _vesPurchManagementStartDate; }
            set { Set(() => VesPurchManagementStartDate, ref _vesPurchManagementStartDate, value); }
        }

        public DateTime? FinancialYearStart
        {
            get { return _financialYearStart; }
            set { Set(() => FinancialYearStart, ref _financialYearStart, value); }
        }

        public DateTime? FinancialYearEnd
        {
            get { return _financialYearEnd; }
            set { Set(() => FinancialYearEnd, ref _financialYearEnd, value); }
        }

        private DateTime? _lastPOAccrualDate;

        /// <summary>
        /// The last PO accrual date, as the owner sets it or the company's details give it.
        /// </summary>
        public DateTime? LastPOAccrualDate
        {
            // The value set here wins. Only while it is null does the loaded detail's date show
            // through, so setting null reverts to the detail's value.
            get { return _lastPOAccrualDate ?? _accountingCompanyDetail?.LastPOAccrualDate; }
            set { Set(() => LastPOAccrualDate, ref _lastPOAccrualDate, value); }
        }

        public DateTime? AccLastCashAccrual
        {
            get { return _accLastCashAccrual; }
            set { Set(() => AccLastCashAccrual, ref _accLastCashAccrual, value); }
        }

        public DateTime? AccLastDisbAccrual
        {
            get { return _accLastDisbAccrual; }
            set { Set(() => AccLastDisbAccrual, ref _accLastDisbAccrual, value); }
        }

        public DateTime? AccLastCrwWAccrual
        {
            get { return _accLastCrwWAccrual; }
            set { Set(() => AccLastCrwWAccrual, ref _accLastCrwWAccrual, value); }
        }

        public DateTime? AccLastCrwTAccrual
        {
            get { return _accLastCrwTAccrual; }
            set { Set(() => AccLastCrwTAccrual, ref _accLastCrwTAccrual, value); }
        }

        public DateTime? AccLastSDryAccrual
        {
            get { return _accLastSDryAccrual; }
            set { Set(() => AccLastSDryAccrual, ref _accLastSDryAccrual, value); }
        }

        public DateTime? AccLastInvAccrual
        {
            get { return _accLastInvAccrual; }
            set { Set(() => AccLastInvAccrual, ref _accLastInvAccrual, value); }
        }

        #endregion

        #region Page state

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { Set(() => VoucherNumber, ref _voucherNumber, value); }
        }

        public string PayrunNumber
        {
            get { return _payrunNumber; }
            set { Set(() => PayrunNumber, ref _payrunNumber, value); }
        }

        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        /// <summary>
        /// The payment method (key) of the invoice the page opens on.
        /// </summary>
        public string PaymentMtehod
        {
            get { return _paymentMtehod; }
            set { Set(() => PaymentMtehod, ref _paymentMtehod, value); }
        }

        public bool? IsPostFixtureDataloy
        {
            get { return _isPostFixtureDataloy; }
            set { Set(() => IsPostFixtureDataloy, ref _isPostFixtureDataloy, value); }
        }

        public bool IsFromElectronicPaymentBatchProcess
        {
            get { return _isFromElectronicPaymentBatchProcess; }
            set { Set(() => IsFromElectronicPaymentBatchProcess, ref _isFromElectronicPaymentBatchProcess, value); }
        }

        public bool IsFromElectronicPaymentBatchStatus
        {
            get { return _isFromElectronicPaymentBatchStatus; }
            set { Set(() => IsFromElectronicPaymentBatchStatus, ref _isFromElectronicPaymentBatchStatus, value); }
        }

        public bool IsFromVessel
        {
            get { return _isFromVessel; }
            set { Set(() => IsFromVessel, ref _isFromVessel, value); }
        }

        #endregion

        #region Load

        /// <summary>
        /// Reads the company's additional details from the accounts service, showing the page as
        /// busy meanwhile.
        /// </summary>
        public async Task GetAccountCompanyAdditionalInfo()
        {
            // The busy mark is removed in finally, so a failed load still clears it.
            AddIsBusy();
            try
            {
                await GetAccountCompanyAdditionalInfoWithoutBusy();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reads the company's additional details from the accounts service.
        /// </summary>
        public async Task GetAccountCompanyAdditionalInfoWithoutBusy()
        {
            // Without a company id the service is not called and nothing changes.
            if (string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                return;
            }

            try
            {
                // Uses the view model's current token. A cancellation is swallowed below and
                // leaves all earlier values in place.
                var detail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, GetCurrentCancellationToken());
                if (detail == null)
                {
                    // An empty response also leaves the earlier values, including those seeded
                    // from the preview.
                    return;
                }

                // The detail is stored first, so the notices raised below for the detail-backed
                // getters already read the new values.
                AccountingCompanyDetail = detail;
                // Each of these overwrites the previous value, including with null when the detail
                // lacks that date.
                PurchaseLedgerCutOffDate = detail.PurchaseLedgerCutOffDate;
                VesselManagementStartDate = detail.ManagementStartDate;
                VesPurchManagementStartDate = detail.PurchMgmtStartDate;
                FinancialYearStart = detail.FinancialYearStartDate;
                FinancialYearEnd = detail.FinancialYearEndDate;
                AccLastCashAccrual = detail.VesselCashCommitDate;
                AccLastDisbAccrual = detail.DisbursementsCommitDate;
                AccLastCrwWAccrual = detail.CrewWagesCommitDate;
                AccLastCrwTAccrual = detail.CrewTravelCommitDate;
                AccLastSDryAccrual = detail.SundyCommitDate;
                AccLastInvAccrual = detail.LastInvoiceAccrualDate;
                // These three getters read the detail directly and have no setter call in this
                // load, so their notices must be raised here.
                RaisePropertyChanged(() => SalesLedgerCutOffDate);
                RaisePropertyChanged(() => GeneralLedgerCutOffDate);
                RaisePropertyChanged(() => LastPOAccrualDate);
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyStatusDescription"/>
        /// </summary>
        public string AccountingCompanyStatusDescription
        {
            get { return Entity != null ? Entity.AccountingCompanyStatusDescription : default(string); }
            set
            {
                // Compares before writing, so reassigning the same status raises nothing.
                if (Entity != null && !Equals(Entity.AccountingCompanyStatusDescription, value))
                {
                    Entity.AccountingCompanyStatusDescription = value;
                    RaisePropertyChanged(() => AccountingCompanyStatusDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyPreview.AccountingCompanyStatusId"/>
        /// </summary>
        public string AccountingCompanyStatusId
        {
            get { return Entity != null ? Entity.AccountingCompanyStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyStatusId, value))
                {
                    Entity.AccountingCompanyStatusId = value;
                    RaisePropertyChanged(() => AccountingCompanyStatusId);
                }
            }
        }


        private bool _isAPSupplierGroup;
        /// <summary>
        /// True for an AP supplier group company.
        /// </summary>
        public bool IsAPSupplierGroup
        {
            get { return _isAPSupplierGroup; }
            set { Set(() => IsAPSupplierGroup, ref _isAPSupplierGroup, value); }
        }

        /// <summary>
        /// Null until the first ShowCoyDetails call creates it.
        /// </summary>
        private SpecialisedObservableCollection<AccCompanyHierarchyResponse> _parentChildCoyList;

        public SpecialisedObservableCollection<AccCompanyHierarchyResponse> ParentChildCoyList
        {
            get { return _parentChildCoyList; }
            set { Set(() => ParentChildCoyList, ref _parentChildCoyList, value); }
        }

        private bool _isChildCoy;

        public bool IsChildCoy
        {
            get { return _isChildCoy; }
            set { Set(() => IsChildCoy, ref _isChildCoy, value); }
        }
        #endregion

        /// <summary>
        /// Loads the company's parent and child companies; IsChildCoy tells whether any came back.
        /// </summary>
        public async Task ShowCoyDetails(string coyId, CancellationToken token)
        {
            // The existing list is reused and reset on each call; it is created only the first
            // time.
            if (ParentChildCoyList != null)
            {
                ParentChildCoyList.Reset();
            }
            else
            {
                ParentChildCoyList = new SpecialisedObservableCollection<AccCompanyHierarchyResponse>(NavigationContext);
            }

            List<AccCompanyHierarchyResponse> response = null;
            // The busy mark is put on the list, not on the page.
            ParentChildCoyList.AddIsBusy();
            try
            {
                // A cancellation leaves the response null, so IsChildCoy becomes false and nothing
                // is added.
                response = await VMService.DataService.SSFinanceAPI.GetAccCompanyHierarchyDetail(coyId, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                ParentChildCoyList.RemoveIsBusy();
            }

            // A null or empty response gives false. If two rows come back, this is true and both
            // rows are added.
            IsChildCoy = response != null && response.Any();
            if (IsChildCoy)
            {
                ParentChildCoyList.AddRange(response);
            }
        }

        private string _selectedVoucher;
        private string _childCoyId;
        private bool _isNegativeAmount;

        /// <summary>
        /// The voucher of a child company that the consolidated screen opens on.
        /// </summary>
        public string SelectedVoucher
        {
            get { return _selectedVoucher; }
            set { Set(() => SelectedVoucher, ref _selectedVoucher, value); }
        }

        /// <summary>
        /// The child company of SelectedVoucher.
        /// </summary>
        public string ChildCoyId
        {
            get { return _childCoyId; }
            set { Set(() => ChildCoyId, ref _childCoyId, value); }
        }

        /// <summary>
        /// Whether the voucher looked up is a negative (credit) amount.
        /// </summary>
        public bool IsNegativeAmount
        {
            get { return _isNegativeAmount; }
            set { Set(() => IsNegativeAmount, ref _isNegativeAmount, value); }
        }
    }
}
