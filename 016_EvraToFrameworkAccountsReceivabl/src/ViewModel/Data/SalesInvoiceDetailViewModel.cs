using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using Messages = EvraTo.Framework.AccountsReceivable.Model.Messages;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// The Sales invoice view model
    /// </summary>
    public class SalesInvoiceDetailViewModel
        : EvraTo.Framework.Common.Module.ViewModelBase.SalesLedgerInvoiceDetailViewModel
    {
        #region Members

        private CompanyEntityDetailsViewModel _customerDetail;
        /// <summary>
        /// The is selection pinned
        /// </summary>
        public Boolean IsSelectionPinned = false;
        /// <summary>
        /// The _is inter company
        /// </summary>
        private Boolean _isInterCompany;

        /// <summary>
        /// The _ is check selected
        /// </summary>
        private Boolean _isCheckSelected;

        /// <summary>
        /// The is selected
        /// </summary>
        private Boolean _isSelected;

        /// <summary>
        /// The received amount entered
        /// </summary>
        private Decimal? _receivedAmountEntered;

        /// <summary>
        /// The _on selection
        /// </summary>
        private Action _onSelection;

        /// <summary>
        /// The _is view editable
        /// </summary>
        private Boolean _isViewEditable;

        /// <summary>
        /// The _is paid type
        /// </summary>
        private Boolean _isPaidType;

        /// <summary>
        /// The _invoice list
        /// </summary>
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoiceList;
        /// <summary>
        /// The _currency header
        /// </summary>
        private String _currencyHeader;

        /// <summary>
        /// The _is entity
        /// </summary>
        private Boolean _isEntity;

        /// <summary>
        /// The _calc func currency
        /// </summary>
        private Decimal? _calcFuncCurrency;

        /// <summary>
        /// The _error message
        /// </summary>
        private String _errorMessage;

        /// <summary>
        /// The _customer detail command
        /// </summary>
        private RelayCommand<string> _customerDetailCommand;

        /// <summary>
        /// The _get invoice detail command
        /// </summary>
        private RelayCommand _getInvoiceDetailCommand;
        #endregion

        #region Properties
        public CompanyEntityDetailsViewModel CustomerDetail
        {
            get
            {
                return _customerDetail;
            }
            set
            {
                Set(() => CustomerDetail, ref _customerDetail, value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is check selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is check selected; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsCheckSelected
        {
            get
            {
                return _isCheckSelected;
            }
            set
            {
                // Set returns false when the value is unchanged, so IsSelected and its side
                // effects only run on a real change.
                if (Set(() => IsCheckSelected, ref _isCheckSelected, value))
                {
                    IsSelected = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is selected; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isCheckSelected = value;
                _isSelected = value;
                if (!value)
                {
                    // On deselection _isCheckSelected was just set to false, so this only keeps
                    // value false; the amounts are always cleared below.
                    if (_isCheckSelected || ReceivedAmount != null) { value = _isCheckSelected; }

                    // Deselecting drops both the signed received amount and the typed figure, so a
                    // later reselection starts again from the outstanding amount.
                    if (!_isCheckSelected)
                    {
                        ReceivedAmount = (decimal?)null;
                        ReceivedAmountEntered = (decimal?)null;
                    }
                }
                else
                {
                    // An amount already present is kept on reselection; only an empty one is
                    // filled in.
                    if (ReceivedAmount == null)
                    {
                        // Inter-company rows and read-only views are never given a default
                        // received amount.
                        if (!_isInterCompany && _isViewEditable)
                        {
                            // The default settles the invoice in full: ReceivedAmount carries the
                            // outstanding sign, e.g. outstanding -250 gives -250.
                            ReceivedAmount = OutstandingAmount;
                            if (ReceivedAmountEntered == null)
                            {
                                // The entered figure is shown without sign, so outstanding -250 is
                                // entered as 250.
                                ReceivedAmountEntered = ReceivedAmount < 0 ? ReceivedAmount * -1 : ReceivedAmount;
                            }
                        }
                    }
                }
                // Both flags are raised because the backing fields were set directly above,
                // bypassing the change notification of IsCheckSelected.
                this.RaisePropertyChanged(() => IsCheckSelected);
                this.RaisePropertyChanged(() => IsSelected);

                // Runs on every assignment, including a repeat of the same value, so listeners
                // must cope with unchanged selection.
                OnSelection();
            }
        }
        /// <summary>
        /// Gets the customer type description.
        /// </summary>
        /// <value>
        /// The customer type description.
        /// </value>
        public String CustomerTypeDescription
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(CustomerType))
                {
                    return EnumsHelper.GetDescription(
                        (CustomerTypes)Enum.Parse(
                            typeof(CustomerTypes),
                            EnumsHelper.GetEnumItemFromKeyValue(typeof(CustomerTypes), CustomerType)));
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the customer status description.
        /// </summary>
        /// <value>
        /// The customer status description.
        /// </value>
        public String CustomerStatusDescription
        {
            get
            {
                if (CustomerStatusCode.HasValue)
                {
                    return EnumsHelper.GetDescription(
                        (InvoiceStatus)Enum.Parse(
                            typeof(InvoiceStatus),
                            EnumsHelper.GetEnumItemFromKeyValue(typeof(InvoiceStatus), CustomerStatusCode.ToString())));
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the amount status.
        /// </summary>
        /// <value>
        /// The amount status.
        /// </value>
        public KPI AmountStatus
        {
            get
            {
                if (Entity != null && Entity.InvoiceAmount < 0)
                {
                    return KPI.Error;
                }
                return KPI.Ok;
            }
        }

        /// <summary>
        /// Gets the remaining balance.
        /// </summary>
        /// <value>
        /// The remaining balance.
        /// </value>
        public Decimal? RemainingBalance
        {
            get
            {
                // Null when either amount is null, as lifted decimal subtraction gives null.
                return OutstandingAmount - ReceivedAmount;
            }
        }

        /// <summary>
        /// Gets or sets the received amount entered.
        /// </summary>
        /// <value>
        /// The received amount entered.
        /// </value>
        public Decimal? ReceivedAmountEntered
        {
            get
            {
                return _receivedAmountEntered;
            }
            set
            {
                // Used to flip the entered figure before comparing it with a negative outstanding
                // amount.
                Int32 oSign = -1;
                // When the row is not selected, or is inter-company, the value is stored as typed
                // and ReceivedAmount is left untouched.
                if (IsSelected)
                {
                    if (!_isInterCompany)
                    {
                        // Cleared first so that a rejected value leaves ReceivedAmount null rather
                        // than holding the previous figure.
                        ReceivedAmount = null;
                        // For unallocated cash the entry may not exceed the outstanding amount,
                        // e.g. outstanding 100 rejects 120 and restores the previous entry.
                        if (IsUnallocatedCash
                          && value > OutstandingAmount
                          && OutstandingAmount >= 0)
                        {
                            value = _receivedAmountEntered;
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error,
                                     Messages.InvalidReceivedAmountMessageForUnallocatedCash);
                        }
                        else if (IsUnallocatedCash
                       && (value * oSign) < OutstandingAmount
                       && OutstandingAmount < 0)
                        {
                            value = _receivedAmountEntered;
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error,
                                     Messages.InvalidReceivedAmountMessageForUnallocatedCash);
                        }
                        else if (value < 0)
                        {
                            value = _receivedAmountEntered;
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, Messages.ReceivedAmountLessThanZeroMessage);
                        }
                        else
                        {
                            // Restores the outstanding sign on the stored amount, e.g. entry 40
                            // against outstanding -100 gives ReceivedAmount -40.
                            Int32? iSign = OutstandingAmount < 0 ? -1 : 1;
                            // A null entry leaves ReceivedAmount null.
                            ReceivedAmount = value * iSign;
                        }
                    }
                }
                // On rejection value holds the previous entry, so the field keeps its old figure
                // while the alert is shown.
                Set(() => ReceivedAmountEntered, ref _receivedAmountEntered, value);
            }
        }

        /// <summary>
        /// Gets the over due status description.
        /// </summary>
        /// <value>
        /// The over due status description.
        /// </value>
        public String OverDueStatusDescription
        {
            get
            {
                if (OverDueStatus == KPI.Error)
                {
                    // Days since the due date; reached only when OverDueStatus has already
                    // confirmed Entity and DueDate are non-null.
                    return String.Format(Messages.AlreadyOverDueMessage(DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days));
                }
                else if (OverDueStatus == KPI.Warning)
                {
                    return String.Format(Messages.InOverDueRangeMessage(DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days));
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the status of the over due.
        /// </summary>
        /// <value>
        /// The status of the over due.
        /// </value>
        public KPI OverDueStatus
        {
            get
            {
                if (Entity != null && Entity.DueDate != null)
                {
                    // Compared by calendar date, so an invoice due today is not yet overdue.
                    if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                    {
                        return KPI.Error;
                    }
                    // Due within the next threshold days, counting today, is a warning; the
                    // threshold comes from the payables setting.
                    if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.Warning;
                    }
                }
                return KPI.Ok;
            }
        }
        /// <summary>
        /// Occurs when [on is selected changed].
        /// </summary>
        public event Action<SalesInvoiceDetailViewModel> OnIsSelectedChanged;

        /// <summary>
        /// Gets or sets the invoice list.
        /// </summary>
        /// <value>
        /// The invoice list.
        /// </value>
        public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> InvoiceList
        {
            get
            {
                return _invoiceList;
            }
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        /// <summary>
        /// Gets the currency header.
        /// </summary>
        /// <value>
        /// The currency header.
        /// </value>
        public String CurrencyHeader
        {
            get
            {
                return _currencyHeader;
            }
        }

        /// <summary>
        /// Gets or sets the calc func currency.
        /// </summary>
        /// <value>
        /// The calc func currency.
        /// </value>
        public Decimal? CalcFuncCurrency
        {
            get
            {
                return _calcFuncCurrency;
            }
            set
            {
                Set(() => CalcFuncCurrency, ref _calcFuncCurrency, value);
            }
        }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public String ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                Set(() => ErrorMessage, ref _errorMessage, value);
            }
        }

        public RelayCommand<string> CustomerDetailCommand
        {
            get { return _customerDetailCommand ?? (_customerDetailCommand = new RelayCommand<string>(GetCustomerDetail)); }
        }

        /// <summary>
        /// Gets the get invoice_detail command.
        /// </summary>
        /// <value>
        /// The get invoice_detail command.
        /// </value>
        public RelayCommand GetInvoiceDetailCommand
        {
            get { return _getInvoiceDetailCommand ?? (_getInvoiceDetailCommand = new RelayCommand(GetInvoiceDetail)); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SalesInvoiceDetailViewModel"/> class.
        /// </summary>
        public SalesInvoiceDetailViewModel()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SalesInvoiceDetailViewModel" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="onSelectionChanged">The on selection changed.</param>
        /// <param name="isInterCompany">if set to <c>true</c> [is inter company].</param>
        /// <param name="isViewEditable">if set to <c>true</c> [is view editable].</param>
        public SalesInvoiceDetailViewModel(
            SalesLedgerInvoiceDetail entity,
            INavigationContext navigationContext,
            Action onSelectionChanged,
            Boolean isInterCompany,
            Boolean isViewEditable)
            : base(entity, navigationContext)
        {
            _onSelection = onSelectionChanged;
            _isInterCompany = isInterCompany;
            _isViewEditable = isViewEditable;
            // Falls back to a constant when the invoice has no currency, so the header always
            // names one.
            this._currencyHeader = String.Format("AMOUNT ({0})", entity.CurrencyID ?? Resource.Helpers.Constants.DefaultCurrencyTargetNullValue);
            RaisePropertyChanged(() => CurrencyHeader);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SalesInvoiceDetailViewModel" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="onSelectionChanged">The on selection changed.</param>
        /// <param name="isInterCompany">if set to <c>true</c> [is inter company].</param>
        /// <param name="isViewEditable">if set to <c>true</c> [is view editable].</param>
        /// <param name="isEntity"></param>
        public SalesInvoiceDetailViewModel(
           SalesLedgerInvoiceDetail entity,
           INavigationContext navigationContext,
           Action onSelectionChanged,
           Boolean isInterCompany,
           Boolean isViewEditable,
           Boolean isEntity)
           : base(entity, navigationContext)
        {
            _onSelection = onSelectionChanged;
            _isInterCompany = isInterCompany;
            _isViewEditable = isViewEditable;
            this._currencyHeader = String.Format("AMOUNT ({0})", entity.CurrencyID ?? Resource.Helpers.Constants.DefaultCurrencyTargetNullValue);
            RaisePropertyChanged(() => CurrencyHeader);
            _isEntity = isEntity;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesInvoiceDetailViewModel" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="isPaidType">if set to <c>true</c> [is paid type].</param>
        /// <param name="onSelectionChanged">The on selection changed.</param>
        /// <param name="isInterCompany">if set to <c>true</c> [is inter company].</param>
        public SalesInvoiceDetailViewModel(
            SalesLedgerInvoiceDetail entity,
            INavigationContext navigationContext,
            Boolean isPaidType,
            Action onSelectionChanged,
            Boolean isInterCompany)
            : base(entity, navigationContext)
        {
            _onSelection = onSelectionChanged;
            _isInterCompany = isInterCompany;
            _isPaidType = isPaidType;
            this._currencyHeader = String.Format("AMOUNT ({0})", entity.CurrencyID ?? Resource.Helpers.Constants.DefaultCurrencyTargetNullValue);
            RaisePropertyChanged(() => CurrencyHeader);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when [selection for all].
        /// </summary>
        /// <param name="isChecked">if set to <c>true</c> [is checked].</param>
        public void OnSelectionForAll(Boolean isChecked)
        {
            IsCheckSelected = isChecked;
        }

        /// <summary>
        /// Des the select.
        /// </summary>
        public void DeSelect()
        {
            ReceivedAmount = null;
            ReceivedAmountEntered = (decimal?)null;
            // Fields are set directly to skip the IsSelected setter, so selection callbacks do
            // not fire.
            _isSelected = false;
            _isCheckSelected = false;
            RaisePropertyChanged(() => IsSelected);
            RaisePropertyChanged(() => IsCheckSelected);
            // Leaves the row clean after deselection so the cleared amount is not reported as a
            // user change.
            ClearIsDirty();
        }

        /// <summary>
        /// Called when [selection].
        /// </summary>
        private void OnSelection()
        {
            if (_onSelection != null)
            {
                _onSelection();
            }
            if (OnIsSelectedChanged != null)
            {
                OnIsSelectedChanged(this);
            }
        }

        /// <summary>
        /// Afters the received amount changed.
        /// </summary>
        protected override void AfterReceivedAmountChanged()
        {
            RaisePropertyChanged(() => RemainingBalance);

            base.AfterReceivedAmountChanged();
        }

        /// <summary>
        /// Afters the initialised.
        /// </summary>
        protected override void AfterInitialised()
        {
            if (this.OutstandingAmount.HasValue && !_isInterCompany)
            {
                // Starts the entry at the unsigned outstanding amount, matching the sign-free form
                // used by ReceivedAmountEntered.
                _receivedAmountEntered = Math.Abs(this.OutstandingAmount.Value);
            }
            this.AddPropertyValidation(
                () => this.ReceivedAmountEntered, () =>
                {
                    // The paid-type rows skip the check, so only selected rows of other types need
                    // a positive entry.
                    if (this.IsSelected && !_isPaidType)
                    {
                        if (!this.ReceivedAmountEntered.HasValue)
                            return Messages.EnterReceivedAmountMessage;
                        else if (ReceivedAmountEntered.Value <= decimal.Zero)
                            return Messages.ReceivedAmountShouldBeGreaterThanZeroMessage;
                        else
                            return null;
                    }
                    else
                        return null;
                });

            // need to set, otherwise, for the first wash, before any user's input, the new added invoice record will pop up error, because, the ReceivedAmount is null. This is a issue for project "ODOCO-9219"
            this.Validate();

            base.AfterInitialised();
        }

        /// <summary>
        /// Gets the customer detail.
        /// </summary>
        private void GetCustomerDetail(string customerId)
        {
            var _ = GetCustomerDetailAsync(customerId);
        }
        private async Task GetCustomerDetailAsync(string customerId)
        {
            if (!string.IsNullOrWhiteSpace(customerId))
            {
                // The previous detail is cleaned up before reloading so a new customer id never
                // shows stale details.
                if (_customerDetail != null)
                {
                    _customerDetail.Cleanup();
                    _customerDetail = null;
                }

                // Cancels any earlier load of this row so an older reply cannot overwrite a newer
                // one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails result = null;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(customerId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty lookup still yields an empty detail model rather than null.
                if (result != null)
                {
                    CustomerDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                }
                else
                {
                    CustomerDetail = new CompanyEntityDetailsViewModel(NavigationContext);
                }
            }
        }
        private void GetInvoiceDetail()
        {
            var _ = GetInvoiceDetailAsync();
        }
        private async Task GetInvoiceDetailAsync()
        {
            // Loaded only once; later calls reuse the list already built.
            if (InvoiceList == null)
            {
                EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.PurchaseLedgerInvoiceRequest filterRequest = new EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts.PurchaseLedgerInvoiceRequest();

                filterRequest.SalesAccountingCompanyId = AccountingCompanyId;
                filterRequest.CurrencyID = CurrencyID;
                filterRequest.PayRunNo = !string.IsNullOrEmpty(PayRunNo) ? PayRunNo : null;
                // Without a paid date the current time is used for the lookup.
                filterRequest.PaidDate = PaidDate != null ? PaidDate.Value : DateTime.Now;
                filterRequest.PayNoteNo = !string.IsNullOrWhiteSpace(PayNoteNo) ? PayNoteNo : null;
                filterRequest.InvoicePayType = InvoicePayType;
                filterRequest.InvoicePayMethod = InvoicePayMethod;
                filterRequest.BankAccount = BankAccount;
                List<SalesLedgerInvoiceDetail> invoiceList = null;
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // A pay run number takes priority; with neither pay run nor pay note the
                    // customer's invoices are fetched; a pay note alone fetches nothing.
                    if (!string.IsNullOrEmpty(filterRequest.PayRunNo))
                        invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetSalesInvoicesByCoyAndPayRun(filterRequest, token);
                    else if (filterRequest.PayRunNo == null && filterRequest.PayNoteNo == null)
                    {
                        filterRequest.CustomerId = CustomerId;
                        invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetSalesInvoicesByCoyAndOtherDetails(filterRequest, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // The list is set even when the fetch fails, so a failure is not retried on the
                // next command.
                InvoiceList = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(NavigationContext);
                if (invoiceList != null && invoiceList.Any())
                {
                    // Related invoices are built read-only, not inter-company and with no
                    // selection callback.
                    InvoiceList.AddRange(invoiceList.Select(x => new EvraTo.Framework.AccountsReceivable.ViewModel.Data.SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)).ToList());
                }
            }
        }
        #endregion

        #region IDisposable


        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            _customerDetailCommand = null;
            _getInvoiceDetailCommand = null;
            // Drops event subscribers so this row no longer keeps handlers alive.
            OnIsSelectedChanged = null;
            if (_customerDetail != null)
            {
                _customerDetail.Cleanup();
                _customerDetail = null;
            }
            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}
