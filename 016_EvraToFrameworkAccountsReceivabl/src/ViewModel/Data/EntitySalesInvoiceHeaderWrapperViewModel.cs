/*
 * Drives the header of a sales invoice editor: it ties the customer lookup, currency, invoice and
 * transaction dates and vessel PO number to a collection of invoice lines. It also validates
 * header fields and line balances before posting. The constructor sets up the customer lookup,
 * defaults the dates, copies values from the request and starts an unawaited load of deferred
 * income accounts, then returns. Only after that load finishes is the line collection built, so
 * SalesInvoiceDetail can be null early on and most handlers check for that. Change hooks inherited
 * from the base push header changes into the lines, start PO lookups, refresh exchange rates or
 * recompute the payment date. The fields _purchaseOrder, _currHistoryList and _addDays carry state
 * between these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.AccountsReceivable.Model;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoiceHeaderWrapperViewModel : EntitySalesInvoiceRequestViewModel
    {
        #region Member Variables

        /// <summary>
        /// Holds the PO number that was in place before a currency-mismatch dialog opened, so a No
        /// answer can put it back into VesselOrderNo.
        /// </summary>
        private string _previousPoNumber;

        /// <summary>
        /// Invoked, when set, with the outcome of a PO check: true only when the user confirmed a
        /// PO whose currency differs, false when the PO was rejected or cleared.
        /// </summary>
        private Action<Boolean> _onEditPoChange;

        /// <summary>
        /// Invoked, when set, after a transaction date check: true only when the user chose to
        /// recalculate rates, false otherwise or when the date was reverted.
        /// </summary>
        private Action<Boolean> _onEditTransDateChange;

        /// <summary>
        /// Captured in BeforeTransDateChanging. AfterTransDateChanged uses it to detect a real
        /// change, and CheckTransDate restores it when the new date falls before the financial year
        /// start.
        /// </summary>
        private DateTime? _previousTransDate;

        /// <summary>
        /// Comes from the request. When null, both the TransDate validation rule and CheckTransDate
        /// skip the year-start comparison.
        /// </summary>
        private DateTime? _finYearStartDate;

        private string _baseCurrency;

        private string _localCurrency;

        /// <summary>
        /// Cached copy of the line collection's rate history, taken after each GetCurrencyRate
        /// call. AfterTotalCurChanged recalculates line amounts only when this is non-null.
        /// </summary>
        private List<CurrencyHistoryEntity> _currHistoryList;

        /// <summary>
        /// Loaded asynchronously from the finance service for the invoice's company, then handed to
        /// the line collection and read by ValidateAccountDetails.
        /// </summary>
        private List<DefferedMappedAccount> _deferredIncomeAccount;

        /// <summary>
        /// Number of credit days added to InvoiceDate to produce PaymentDate. It starts at 30 and
        /// is reset on each customer selection.
        /// </summary>
        private double _addDays = 30;

        /// <summary>
        /// Gates the rules that demand service dates because some line has IsServiceDateMandatory
        /// set.
        /// </summary>
        private bool _showServiceDateValidations;

        private string _invId;
        private string _selectedCurrency;

        private bool _showCurrBalance;

        private bool _isCreateAPEnabled;

        private bool _printOnPosting;

        private CompanyLookupControlViewModel _customerLookup;
        private EntitySalesInvoiceDetailEditableCollection _salesInvoiceDetail;

        /// <summary>
        /// Holds either the accepted purchase order or, while a currency-mismatch dialog is open,
        /// the candidate waiting for the user's answer. IsPOAvailable and GetPO both read it.
        /// </summary>
        private PurchOrderDetails _purchaseOrder;
        private bool _isServiceDateMandatoryRequired;

        #endregion

        #region Properties

        public bool IsPOAvailable
        {
            // True only when a PO number is entered, a customer accounting company is chosen and a
            // purchase order object is held.
            get { return !String.IsNullOrWhiteSpace(VesselOrderNo) && CustCoyId != null && _purchaseOrder != null; }
        }

        public string InvId
        {
            get { return _invId; }
            set { Set(() => InvId, ref _invId, value); }
        }

        public string SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // The setter raises CanUserAddNewRows only when the new value is non-null,
                // although CanUserAddNewRows itself reads CurrId and CustCmpId, not this property.
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
                if (value != null)
                {
                    RaisePropertyChanged(() => CanUserAddNewRows);
                }
            }
        }

        public bool ShowCurrBalance
        {
            get { return _showCurrBalance; }
            set { Set(() => ShowCurrBalance, ref _showCurrBalance, value); }
        }

        public bool IsCreateAPEnabled
        {
            get { return _isCreateAPEnabled; }
            set { Set(() => IsCreateAPEnabled, ref _isCreateAPEnabled, value); }
        }

        public bool PrintOnPosting
        {
            get { return _printOnPosting; }
            set { Set(() => PrintOnPosting, ref _printOnPosting, value); }
        }

        public bool CanUserAddNewRows
        {
            get
            {
                // Rows can be added only after both currency and customer are set. For example,
                // CurrId set with CustCmpId empty gives false.
                return CurrId != null && !String.IsNullOrEmpty(CustCmpId);
            }
        }

        public CompanyLookupControlViewModel CustomerLookup
        {
            get { return _customerLookup; }
            set
            {
                Set(() => CustomerLookup, ref _customerLookup, value);
            }
        }

        public EntitySalesInvoiceDetailEditableCollection SalesInvoiceDetail
        {
            get { return _salesInvoiceDetail; }
            set { Set(() => SalesInvoiceDetail, ref _salesInvoiceDetail, value); }
        }

        /// <summary>
        /// Write-only. A null value clears VesselOrderNo. A non-null value turns off isCreateAP and
        /// copies the PO currency into CurrId.
        /// </summary>
        private PurchOrderDetails PurchaseOrder
        {
            set
            {
                if (value == null)
                {
                    VesselOrderNo = null;
                }
                else
                {
                    // Clearing _purchaseOrder before CurrId is assigned means IsPOAvailable reads
                    // false while the currency change runs. The new PO is stored only at the end
                    // of the setter.
                    _purchaseOrder = null;

                    isCreateAP = false;
                    CurrId = value.CurId;
                }

                _purchaseOrder = value;
            }
        }

        public bool IsServiceDateMandatoryRequired
        {
            get { return _isServiceDateMandatoryRequired; }
            set { Set(() => IsServiceDateMandatoryRequired, ref _isServiceDateMandatoryRequired, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor that builds the view model on a design-time navigation
        /// context.
        /// </summary>
        public EntitySalesInvoiceHeaderWrapperViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        public EntitySalesInvoiceHeaderWrapperViewModel(EntitySalesInvoiceHeaderWrapperParameter request)
            : base(request.Entity, request.Context, request.MarkIsDirty)
        {
            // The customer lookup offers principals, managers' customers and fleet customers,
            // fetches AP validity, limits results to activated accounting companies and shows
            // credit. Each selection is routed to CustomerLookupSelectionChanged.
            CustomerLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>()
                {
                    CompanyTypeEnum.CO_PRINCIPAL,
                    CompanyTypeEnum.CO_MANAGERS_CUSTOMERS,
                    CompanyTypeEnum.CO_FLEET_CUSTOMER
                },
                FetchAPValid = true,
                FetchOnlyActivatedAccountingCompanies = true,
                ShowCredit = true
            }, CustomerLookupSelectionChanged, false);

            if (!InvoiceDate.HasValue)
            {
                // Only for a new invoice with no date: today is formatted as a date-only string
                // and parsed back, which drops the time part. The transaction date then starts
                // equal to it.
                string formattedDate = DateTime.Now.ToString("yyyy-MM-dd");
                InvoiceDate = Convert.ToDateTime(formattedDate);
                TransDate = InvoiceDate;
            }

            CoyId = request.CoyID;
            CoyName = request.CoyName;
            ChhId = request.ChartHeaderId;
            _finYearStartDate = request.FinYearStartDate;
            _baseCurrency = request.BaseCurr;
            _localCurrency = request.LocalCurr;
            _showServiceDateValidations = request.IsServiceDateVisible;

            // Not awaited, so the constructor returns before SalesInvoiceDetail exists. Code
            // reached early must cope with a null line collection.
            Task loadTask = GetDeferredIncomeMappedAccountAsync(request);

            AddValidationRules();
        }

        #endregion

        /// <summary>
        /// Handles customer lookup selection. A valid pick sets credit days, the payment date,
        /// customer ids, the AP flags and line-level customer data. Clearing the lookup resets
        /// them. Fleet customers are then checked against the left-management rule.
        /// </summary>
        private async void CustomerLookupSelectionChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            AccountingCompanyDetail additionalDetails = null;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // A customer that is the invoicing company itself is refused: the user is alerted,
                // the lookup is cleared and nothing else runs, not even RaiseCommandChanges.
                if (selectedItem.Entity.AccountingCompanyId == CoyId)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Customer and supplier cannot be same.");
                    CustomerLookup.Clear();
                    return;
                }
                else
                {
                    // Managers' and fleet customers always get 30 days. Others use their own
                    // CreditDays, with 0 treated as 30. For example, CreditDays 45 gives 45 and
                    // CreditDays 0 gives 30.
                    if (selectedItem.Entity.CompanyTypeAssigned.Contains(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.CO_MANAGERS_CUSTOMERS))
                        || selectedItem.Entity.CompanyTypeAssigned.Contains(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.CO_FLEET_CUSTOMER)))
                    {
                        _addDays = Convert.ToDouble(30);
                    }
                    else
                    { _addDays = Convert.ToDouble(selectedItem.Entity.CreditDays == 0 ? 30 : selectedItem.Entity.CreditDays); }

                    // Runs before the customer ids are stored so PaymentDate reflects the new
                    // credit days right away.
                    AfterInvoiceDateChanged();

                    CustCoyId = selectedItem.Entity.AccountingCompanyId;
                    CustCoyName = selectedItem.Entity.CompanyName;
                    CustCmpId = selectedItem.Entity.CompanyId;
                    // A missing IsAPValid counts as false. isCreateAP is then forced to match the
                    // enabled state.
                    IsCreateAPEnabled = selectedItem.Entity.IsAPValid.HasValue ? selectedItem.Entity.IsAPValid.Value : false;

                    if (IsCreateAPEnabled)
                    {
                        if (!isCreateAP)
                            isCreateAP = true;
                    }
                    else
                        isCreateAP = false;

                    // The lines may not exist yet if the deferred account load is still pending.
                    // In that case only the header fields change.
                    if (SalesInvoiceDetail != null)
                    {
                        SalesInvoiceDetail.CustCoyID = selectedItem.Entity.AccountingCompanyId;
                        SalesInvoiceDetail.CustCmpID = selectedItem.Entity.CompanyId;
                        // Lines are marked as vessel-customer lines only when the chosen company
                        // has the fleet customer type.
                        if (selectedItem.Entity.CompanyTypeAssigned.Contains(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.CO_FLEET_CUSTOMER)))
                            SalesInvoiceDetail.IsCustTypeVessel = true;
                        else
                            SalesInvoiceDetail.IsCustTypeVessel = false;

                    }

                    RaisePropertyChanged(() => CanUserAddNewRows);
                }
            }
            else
            {
                // A cleared selection also drops the vessel PO number and disables AP creation.
                CustCoyId = null;
                CustCoyName = null;
                CustCmpId = null;
                VesselOrderNo = null;
                IsCreateAPEnabled = false;
                RaisePropertyChanged(() => CanUserAddNewRows);

                if (SalesInvoiceDetail != null)
                {
                    SalesInvoiceDetail.CustCoyID = null;

                }
            }

            // Only fleet customers with an accounting company id are checked for having left
            // management.
            if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId) && selectedItem.Entity.CompanyTypeAssigned.Contains(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<CompanyTypeEnum>(CompanyTypeEnum.CO_FLEET_CUSTOMER)))
            {
                AddIsBusy();
                try
                {
                    // A cancelled request is ignored and leaves additionalDetails null, so no
                    // prompt appears. The busy indicator is removed in every case.
                    additionalDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(selectedItem.Entity.AccountingCompanyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (additionalDetails != null)
                {
                    // A customer counts as having left management when it is not marked deleted
                    // (null counts as not deleted), its management end date is set and already
                    // past, and its purchasing end date is absent or today or later. For example,
                    // a management end date last month with no purchasing end date triggers the
                    // prompt.
                    bool isDeletedValid = !additionalDetails.WelnerenDeleted.HasValue || !additionalDetails.WelnerenDeleted.Value;
                    bool isManagementEndDateValid = additionalDetails.ManagementEndDate != null && additionalDetails.ManagementEndDate < DateTime.Now;
                    bool isPurchMgmtEndDateValid = additionalDetails.PurchMgmtEndDate == null || additionalDetails.PurchMgmtEndDate >= DateTime.Now.Date;

                    if (isDeletedValid && isManagementEndDateValid && isPurchMgmtEndDateValid)
                    {
                        VMService.DialogService.Confirm(new DialogParameters()
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = "Are you sure you want to proceed with LEFT MANAGEMENT customer?",
                            Closed = delegate(Boolean? value)
                            {
                                // Only an explicit No clears the customer. A dialog closed without
                                // an answer (null) keeps the selection.
                                if (Object.Equals(value, false))
                                {
                                    CustomerLookup.Clear();
                                }
                            }
                        });
                    }
                }
            }
            RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            // Each rule returns an error message for its property, or null when the value is
            // acceptable. The base class's Validate is what reports them.
            AddPropertyValidation(() => CurrId, () =>
            {
                if (String.IsNullOrWhiteSpace(CurrId))
                {
                    return "Currency is missing";
                }

                return null;
            });

            AddPropertyValidation(() => InvoiceDate, () =>
            {
                if (!(InvoiceDate.HasValue))
                {
                    return "Date is missing";
                }
                return null;
            });

            AddPropertyValidation(() => PaymentDate, () =>
            {
                // A payment date earlier than the invoice date is flagged. The rule stays silent
                // when either date is missing.
                if (PaymentDate.HasValue && InvoiceDate.HasValue)
                    if (PaymentDate.Value < InvoiceDate.Value)
                        return Framework.AccountsReceivable.Model.Messages.PaymentDateMessage;

                return null;
            });

            AddPropertyValidation(() => CustCmpId, () =>
            {
                if (String.IsNullOrWhiteSpace(CustCmpId))
                {
                    return "Customer is missing";
                }
                return null;
            });

            AddPropertyValidation(() => TotalCur, () =>
            {
                if (!TotalCur.HasValue)
                {
                    return "Invoice total is missing";
                }

                return null;
            });

            AddPropertyValidation(() => TotalBaseCur, () =>
            {
                if (!TotalBaseCur.HasValue)
                {
                    return "Functional total is missing";
                }

                return null;
            });

            AddPropertyValidation(() => InvoiceNo, () =>
            {
                if (String.IsNullOrWhiteSpace(InvoiceNo))
                {
                    return Framework.AccountsReceivable.Model.Messages.InvoiceNoNotEntered;
                }

                return null;
            });

            AddPropertyValidation(() => Notes, () =>
            {
                if (String.IsNullOrWhiteSpace(Notes))
                {
                    return Framework.AccountsReceivable.Model.Messages.RefOrNotesRequired;
                }

                return null;
            });

            AddPropertyValidation(() => DepId, () =>
            {
                if (String.IsNullOrWhiteSpace(DepId))
                {
                    return "Invoice Routing is missing.";
                }

                return null;
            });

            AddPropertyValidation(() => ServiceFromDate, () =>
            {
                // The start date is required when any line needs service dates and those checks
                // are shown, or whenever an end date is entered. When both dates are present, the
                // end must not precede the start.
                if (!(ServiceFromDate.HasValue) && SalesInvoiceDetail != null && SalesInvoiceDetail.Where(x => x.IsServiceDateMandatory).Any() && _showServiceDateValidations)
                {
                    return "Service start date is missing.";
                }
                else if (!(ServiceFromDate.HasValue) && ServiceToDate.HasValue)
                {
                    return "Service start date is missing.";
                }
                else if (ServiceFromDate.HasValue && ServiceToDate.HasValue && ServiceToDate < ServiceFromDate)
                {
                    return "From date should be less than to date.";
                }
                return null;
            });

            AddPropertyValidation(() => ServiceToDate, () =>
            {
                // Mirrors the start-date rule: the end date is required by mandatory lines or by
                // an entered start date, and both rules flag an end before the start.
                if (!(ServiceToDate.HasValue) && SalesInvoiceDetail != null && SalesInvoiceDetail.Where(x => x.IsServiceDateMandatory).Any() && _showServiceDateValidations)
                {
                    return "Service end date is missing.";
                }
                else if (!(ServiceToDate.HasValue) && ServiceFromDate.HasValue)
                {
                    return "Service end date is missing.";
                }
                else if (ServiceFromDate.HasValue && ServiceToDate.HasValue && ServiceToDate < ServiceFromDate)
                {
                    return "To date should be greater than from date.";
                }
                return null;
            });

            AddPropertyValidation(() => TransDate, () =>
            {
                // When a financial year start is known, the transaction date may not fall before
                // it. The message includes both dates in the application format and the company
                // code.
                if (!TransDate.HasValue)
                {
                    return "Date is missing";
                }
                else if (TransDate.HasValue && _finYearStartDate.HasValue && TransDate < _finYearStartDate)
                {
                    return string.Format("The transaction date '{0}' is earlier than the current financial year start date '{1}' for the accounting company with code '{2}'.", TransDate.Value.ToString(Constants.ApplicationDateFormat), _finYearStartDate.Value.ToString(Constants.ApplicationDateFormat), CoyId);
                }

                return null;
            });
        }

        #region Validate Methods

        public override bool Validate()
        {
            // The non-short-circuit & makes detail validation, and its alerts, run even when
            // header validation fails.
            bool header = ValidateHeader() & ValidateDetails();
            return header;
        }

        /// <summary>
        /// Rejects a zero or negative line total with an alert. The base property rules are
        /// evaluated only when the total check passes, because of the &amp;&amp; below.
        /// </summary>
        public bool ValidateHeader()
        {
            bool command = true;
            if (SalesInvoiceDetail.TotalCur != 0)
            {
                if (SalesInvoiceDetail.TotalCur < 0)
                {
                    command = false;
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Total invoice amount cannot be negative for Sales Invoice.");
                }
            }
            else
            {
                command = false;
                VMService.DialogService.AlertOnUI(MessageType.Information, "Total invoice amount cannot be zero.");
            }
            return command && base.Validate();
        }

        public bool ValidateDetails()
        {
            // At least one line is required, and Enumerable.All stops at the first line whose
            // Validate returns false, so later lines are not validated in that pass.
            bool headerValid = SalesInvoiceDetail != null &&
                              SalesInvoiceDetail.Any() &&
                              SalesInvoiceDetail.All(x => x.Validate());

            bool isBaseBalanceValid = SalesInvoiceDetail != null && SalesInvoiceDetail.BaseBalance == 0;
            bool isCurBalanceValid = SalesInvoiceDetail != null && SalesInvoiceDetail.CurrencyBalance == 0;

            // Balance alerts appear only when the lines themselves are valid. Both alerts can
            // appear together when both balances are non-zero.
            if (!headerValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Invalid Invoice Lines");
            }
            else if (!isBaseBalanceValid || !isCurBalanceValid)
            {
                if (!isBaseBalanceValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The functional balance value must be 0");
                }
                if (!isCurBalanceValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The currency balance value must be 0");
                }
            }

            return headerValid && isBaseBalanceValid && isCurBalanceValid;
        }

        public void ValidatePONumber(string poNumber)
        {
            // A PO lookup is started, unawaited, only when a number and a customer accounting
            // company are present. Otherwise AP creation is simply re-enabled.
            if (!String.IsNullOrWhiteSpace(poNumber) && !string.IsNullOrEmpty(CustCoyId))
            {
                Task poTask = GetPO(poNumber);
            }
            else
            {
                IsCreateAPEnabled = true;
            }
        }

        /// <summary>
        /// Resolves a PO number against the customer's accounting company. A PO already held
        /// disables AP creation. A live PO in the same currency is accepted at once, one in a
        /// different currency needs confirmation, and anything else clears the number with an
        /// alert.
        /// </summary>
        private async Task GetPO(string poNumber)
        {
            if (_purchaseOrder != null && poNumber == _purchaseOrder.OrdOrderNo)
            {
                isCreateAP = false;
                IsCreateAPEnabled = false;
                return;
            }

            PurchOrderDetails po = await GetPOAsync(poNumber);

            if (po != null &&
                !String.IsNullOrWhiteSpace(po.CoyId) &&
                !String.IsNullOrWhiteSpace(po.OrdOrderNo))
            {
                if (po.CurId != CurrId && po.OrdDeleted == 0)
                {
                    // The candidate is parked in _purchaseOrder so the dialog callback can read
                    // it. The earlier number is remembered for a No answer.
                    _previousPoNumber = _purchaseOrder != null ? _purchaseOrder.OrdOrderNo : null;
                    _purchaseOrder = po;

                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = "'Vessel PO No.' currency differs from invoice header currency. Are you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = delegate(Boolean? response)
                    {
                        if (response.HasValue && response.Value)
                        {
                            VesselOrderNo = _purchaseOrder.OrdOrderNo;
                            // Accepting through the PurchaseOrder setter also switches the header
                            // currency to the PO currency.
                            PurchaseOrder = _purchaseOrder;
                        }
                        else
                        {
                            VesselOrderNo = _previousPoNumber;
                        }

                        // Whichever answer is given, no PO is held once the dialog closes.
                        _purchaseOrder = null;

                        if (_onEditPoChange != null)
                        {
                            _onEditPoChange(response.HasValue ? response.Value : false);
                        }
                    }
                    });

                    return;
                }
                else if (po.OrdDeleted == 0)
                {
                    // Same currency: the PO is stored before its number is written back to
                    // VesselOrderNo.
                    PurchaseOrder = po;
                    VesselOrderNo = po.OrdOrderNo;
                    return;
                }
            }

            // Reached for a null or cancelled lookup result, a result missing its company or order
            // number, or a PO marked deleted.
            VMService.DialogService.AlertOnUI(MessageType.Information, "'Vessel PO No.' cleared since not found for customer accounting company.");
            PurchaseOrder = null;

            if (_onEditPoChange != null)
            {
                _onEditPoChange(false);
            }
        }

        private async Task<Framework.Common.Model.Purchasing.PurchOrderDetails> GetPOAsync(string poNumber)
        {
            // The previous lookup token is released and replaced, so each PO lookup runs on its
            // own token. A cancelled call returns null, which GetPO treats like a PO that was not
            // found.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            PurchOrderDetails req = new PurchOrderDetails() {CoyId = CustCoyId, OrdOrderNo = poNumber};
            try
            {
                return await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
        }

        public void ValidateTransDate(DateTime? dateTrans)
        {
            if (dateTrans.HasValue)
            {
                // Starts the date check without awaiting it. A null date does nothing.
                Task checkTask = CheckTransDate(dateTrans);
            }
        }

        /// <summary>
        /// A date with no known financial year start is treated as at or after the year start,
        /// as in the TransDate validation rule.
        /// </summary>
        private async Task CheckTransDate(DateTime? dateTrans)
        {
            // On Yes, the cached rate history is cleared before rates are requested again. The new
            // history is then copied into this view model and into the details view model when
            // that exists.
            if (!_finYearStartDate.HasValue || dateTrans >= _finYearStartDate)
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = "The invoice date may have been changed,\n and new exchanged rates may be applicable:\n\n Select YES for recalculate the base values \n\n Select NO to leave unchanged",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async delegate(Boolean? response)
                    {
                        if (response.HasValue && response.Value && SalesInvoiceDetail != null)
                        {
                            SalesInvoiceDetail.CurrHistoryList = null;
                            await SalesInvoiceDetail.GetCurrencyRate();
                            _currHistoryList = SalesInvoiceDetail.CurrHistoryList;
                            if (SalesInvoiceDetail.DetailsViewModel != null)
                            {
                                SalesInvoiceDetail.DetailsViewModel.CurrHistoryList = SalesInvoiceDetail.CurrHistoryList;
                            }
                        }

                        if (_onEditTransDateChange != null)
                        {
                            _onEditTransDateChange(response.HasValue ? response.Value : false);
                        }
                    }
                });
                return;
            }

            // A date before the financial year start is refused: the user is alerted, TransDate is
            // set back to the value captured before the change and the callback receives false.
            VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("The transaction date '{0}' is earlier than the current financial year start date '{1}' for the accounting company with code '{2}'.", dateTrans.Value.ToString(Constants.ApplicationDateFormat), _finYearStartDate.Value.ToString(Constants.ApplicationDateFormat), CoyId));
            TransDate = _previousTransDate;

            if (_onEditTransDateChange != null)
            {
                _onEditTransDateChange(false);
            }
        }

        /// <summary>
        /// Loads the deferred income accounts mapped to the entity's company. On cancellation
        /// _deferredIncomeAccount keeps its previous value, which is null during construction.
        /// </summary>
        public async Task GetDeferredIncomeMappedAccount(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _deferredIncomeAccount = await VMService.DataService.SSFinanceAPI.GetDefferedIncomeMappedAcc(Entity.CoyId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns true when some line posts to a deferred income account and any line posts to a
        /// different account. With mapped codes {A, B}, lines A and A give false and lines A and C
        /// give true. Lines A and B also give true, because the first mapped code found on a line
        /// (A) becomes the reference and B differs from it.
        /// </summary>
        public bool ValidateAccountDetails()
        {
            bool ret = false;
            string selecteDefferedIncomeAccount = null;
            bool isAccountInvalid = false;

            if (_deferredIncomeAccount != null && _deferredIncomeAccount.Any())
            {
                if (SalesInvoiceDetail != null && SalesInvoiceDetail.Any())
                {
                    ret = _deferredIncomeAccount.Select(x => x.AccountCode).Where(y => SalesInvoiceDetail.Select(z => z.AccId).Contains(y)).ToList().Any();
                }
            }

            if (ret == true)
            {
                selecteDefferedIncomeAccount = _deferredIncomeAccount.Select(x => x.AccountCode).Where(y => SalesInvoiceDetail.Select(z => z.AccId).Contains(y)).FirstOrDefault();

                if (SalesInvoiceDetail != null && SalesInvoiceDetail.Any())
                {
                    isAccountInvalid = SalesInvoiceDetail.Where(x => x.AccId != selecteDefferedIncomeAccount).Any();
                }
            }
            else
            {
                isAccountInvalid = false;
            }
            return isAccountInvalid;
        }

        private async Task GetDeferredIncomeMappedAccountAsync(EntitySalesInvoiceHeaderWrapperParameter request)
        {
            // Line construction waits for the deferred accounts, so the collection is built with
            // the loaded list, or with null if the load was cancelled.
            CancellationToken token = CreateCurrentCancelationToken();
            await GetDeferredIncomeMappedAccount(token);

            // HeaderCurr comes from Entity.CurrId, the entity's currency at load time.
            // ShowServiceDateMandatoryRequired is passed in as the callback the collection uses to
            // report changes to mandatory service dates.
            SalesInvoiceDetail = new EntitySalesInvoiceDetailEditableCollection(new EntitySalesInvoiceCollectionParameter()
            {
                Context = NavigationContext,
                SalesInvoiceDetailList = request.Entity.SalesInvoiceDetail,
                CoyID = request.CoyID,
                ChartHeaderId = request.ChartHeaderId,
                HeaderCurr = Entity.CurrId,
                BaseCurr = request.BaseCurr,
                LocalCurr = request.LocalCurr,
                CompanyID = request.CompanyID,
                InvoiceDate = InvoiceDate,
                DeferredIncomeAccount = _deferredIncomeAccount,
                ShowServiceDateMandatoryRequired = ShowServiceDateMandatoryRequired
            });
            SalesInvoiceDetail.Refresh();
        }

        /// <summary>
        /// Sets IsServiceDateMandatoryRequired to true when any line requires service dates, and to
        /// false when there are no lines.
        /// </summary>
        private void ShowServiceDateMandatoryRequired()
        {
            if (SalesInvoiceDetail != null && SalesInvoiceDetail.Any())
            {
                IsServiceDateMandatoryRequired = SalesInvoiceDetail.Where(x => x.IsServiceDateMandatory).Any();
            }
            else
            {
                IsServiceDateMandatoryRequired = false;
            }
        }

        #endregion

        #region Change Events

        protected override void BeforeCurrencyIdChanging(ref string value)
        {
            if (IsPOAvailable)
            {
            }
        }

        /// <summary>
        /// Once a currency is chosen and lines exist, any entered PO is re-checked against it, and
        /// the lines get the new header currency and fresh rates, which are cached.
        /// CanUserAddNewRows is raised in every case.
        /// </summary>
        protected override async void AfterCurrencyIdChanged()
        {
            if (SalesInvoiceDetail != null &&
                !string.IsNullOrEmpty(CurrId))
            {
                if (!String.IsNullOrEmpty(VesselOrderNo))
                {
                    ValidatePONumber(VesselOrderNo);
                }
                SalesInvoiceDetail.HeaderCurrency = CurrId;
                await SalesInvoiceDetail.GetCurrencyRate();
                _currHistoryList = SalesInvoiceDetail.CurrHistoryList;
            }
            RaisePropertyChanged(() => CanUserAddNewRows);
        }

        protected override void AfterTotalCurChanged()
        {
            // Pushes the header total into the lines and recalculates only when rates are cached.
            // TotalBaseCur is always copied back from the collection's TotalBase, even without a
            // recalculation.
            if (SalesInvoiceDetail != null)
            {
                SalesInvoiceDetail.TotalCur = TotalCur;
                if (_currHistoryList != null)
                {
                    SalesInvoiceDetail.CalculateAmounts(_currHistoryList);
                }
                TotalBaseCur = SalesInvoiceDetail.TotalBase;
            }
        }

        protected override void AfterInvoiceDateChanged()
        {
            if (InvoiceDate.HasValue)
            {
                // PaymentDate is InvoiceDate plus the credit days, with the time dropped through
                // the date-only string. For example, with _addDays 45 it falls 45 days after the
                // invoice date.
                string formattedDate = InvoiceDate.Value.AddDays(_addDays).ToString("yyyy-MM-dd");
                PaymentDate = Convert.ToDateTime(formattedDate);
            }
        }

        protected override void BeforePONumberChanging(ref string value)
        {
            // The entered number is checked before it is stored. The lookup can later overwrite or
            // clear VesselOrderNo on its own.
            ValidatePONumber(value);
        }

        protected override void BeforeTransDateChanging(ref DateTime? value)
        {
            // Records the outgoing date only on an actual change, so re-setting the same value
            // keeps the earlier one.
            if (TransDate != value)
            {
                _previousTransDate = TransDate;
            }
        }

        protected override void AfterTransDateChanged()
        {
            // The check runs only when both the old and the new date exist and differ, so the
            // first assignment from null raises no rate prompt. The lines get the new date before
            // the check, even if CheckTransDate later reverts it.
            if (TransDate.HasValue &&
                _previousTransDate.HasValue &&
                TransDate != _previousTransDate)
            {
                if (SalesInvoiceDetail != null)
                {
                    SalesInvoiceDetail.TransDate = TransDate;
                }
                ValidateTransDate(TransDate);
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The child view models are cleaned up and released first, and the deferred account
            // list is cleared, before the base cleanup runs.
            if (_salesInvoiceDetail != null)
            {
                _salesInvoiceDetail.Cleanup();
                _salesInvoiceDetail = null;
            }
            if (_customerLookup != null)
            {
                _customerLookup.Cleanup();
                _customerLookup = null;
            }
            if (_purchaseOrder != null)
            {
                _purchaseOrder = null;
            }

            if (_deferredIncomeAccount != null)
            {
                _deferredIncomeAccount.Clear();
                _deferredIncomeAccount = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
