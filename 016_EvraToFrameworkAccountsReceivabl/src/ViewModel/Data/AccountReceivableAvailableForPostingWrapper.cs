/*
 * A view-model row that wraps one invoice record for a grid of items available for posting. It
 * derives display values from the wrapped entity: overdue and age KPIs, a journal type
 * description, account-number text and validation error text. It also exposes commands that load
 * data on demand. One loads a supplier's contact details. One loads the header of a matched
 * invoice. A callout lists the voucher's accounts, and choosing one opens the vessel or entity
 * account ledger. Selection changes are passed to a callback from the owner, and Cleanup releases
 * the loaded child view models, the commands and that callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.DataTemplates;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class AccountReceivableAvailableForPostingWrapper : BaseScrollItem<AccountsPayableInvoice>, ICellLinkTemplate
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor; CanShowLink needs it to be true before a link is shown.
        /// </summary>
        private bool _hasPurchasingRights;

        /// <summary>
        /// Callout whose content is loaded lazily through GetLineDetailsList; it is created in the
        /// constructor and disposed in Cleanup.
        /// </summary>
        private Common.Module.CalloutViewModel<AccountReceivableAvailableForPostingWrapper, List<Lookup>> _accountDetails;

        /// <summary>
        /// Chooses between the entity and vessel variants: it picks which ledger navigation and
        /// security key are used, and it hides the link when set.
        /// </summary>
        private bool _isForEntity;

        private CompanyEntityDetailsViewModel _supplierDetail;

        private bool _isSelected;

        private bool _isError;

        private List<string> _postingValidationErrorsList;

        /// <summary>
        /// Owner-supplied callback that runs each time IsSelected actually changes value.
        /// </summary>
        private Action _selectionChanged;

        private AccountsPayableInvoiceViewModel _matchedInvoiceHeaderInfo;

        private string _supplierTypeDescription;

        private string _supplierTypeKey;

        private bool _isNavigateToVesselGeneralLedger;

        private RelayCommand<Lookup> _navigateToAccountTransactionCommand;

        private RelayCommand<string> _getSupplierDetailCommand;

        private RelayCommand _displayMatchedInvoiceCommand;
        #endregion

        #region Properties

        public Common.Module.CalloutViewModel<AccountReceivableAvailableForPostingWrapper, List<Lookup>> AccountDetails
        {
            get
            {
                return _accountDetails;
            }

            set
            {
                Set(() => AccountDetails, ref _accountDetails, value);
            }
        }

        /// <summary>
        /// True only when the row is not for an entity, has purchasing rights, and its source type
        /// is AP payment or adjustment or its origin flag is "P"; for entity rows it is always
        /// false.
        /// </summary>
        public bool CanShowLink
        {
            get
            {
                return (!_isForEntity ? (this.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.APPayment) || this.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Adjustment)) || this.Entity.InhOrigin == "P" : false) && _hasPurchasingRights;
            }
        }

        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get
            {
                return _supplierDetail;
            }

            set
            {
                Set(() => SupplierDetail, ref _supplierDetail, value);
            }
        }

        /// <summary>
        /// The selection callback runs only when Set reports a real change, so assigning the same
        /// value again does not notify the owner.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Reads the errors from the entity, not from the wrapper's list, and joins them one per
        /// line; it returns null when there is no entity or no error list.
        /// </summary>
        public string ErrorMessages
        {
            get
            {
                if (this.Entity != null && this.Entity.PostingValidationErrors != null)
                {
                    return string.Join("\n", this.Entity.PostingValidationErrors);
                }

                return null;
            }
        }

        /// <summary>
        /// Counts the days from today to the due date. A negative count is Critical, and 0 up to
        /// the global AP overdue threshold is Warning; with a threshold of 7, due in 5 days gives
        /// Warning and due yesterday (-1) gives Critical. A missing due date or more days than the
        /// threshold gives None.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (this.Entity != null)
                    if (this.Entity.DueDate.HasValue)
                    {
                        if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                        {
                            // over Due
                            return KPI.Critical;
                        }
                        else if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= base.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                        {
                            return KPI.Warning;
                        }
                    }

                return KPI.None; ;
            }
        }

        /// <summary>
        /// Buckets InvoiceAgedDays: under 30 is Good, 30–60 is EditableCells, 61–90 is Warning, and
        /// anything above 90 is Critical; for example, 45 days gives EditableCells.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if (this.InvoiceAgedDays < 30)
                {
                    return KPI.Good;
                }
                else if (this.InvoiceAgedDays >= 30 && this.InvoiceAgedDays <= 60)
                {
                    return KPI.EditableCells;
                }
                else if (this.InvoiceAgedDays >= 61 && this.InvoiceAgedDays <= 90)
                {
                    return KPI.Warning;
                }
                else
                {
                    return KPI.Critical;
                }
            }
        }

        public string AgedDaysDescription
        {
            get
            {
                return null;
            }
        }

        public bool IsError
        {
            get
            {
                return _isError;
            }

            set
            {
                Set(() => IsError, ref _isError, value);
            }
        }

        /// <summary>
        /// On a real change the setter copies the list into the entity and sets IsError from
        /// whether it has any items. A null list passed at construction compares equal to the null
        /// field, so nothing is copied and IsError stays false.
        /// </summary>
        public List<string> PostingValidationErrorsList
        {
            get
            {
                return _postingValidationErrorsList;
            }

            set
            {
                if (Set(() => PostingValidationErrorsList, ref _postingValidationErrorsList, value))
                {
                    if (this.Entity != null)
                    {
                        this.Entity.PostingValidationErrors = value;
                        if (value != null && value.Any())
                        {
                            this.IsError = true;
                        }
                        else
                        {
                            this.IsError = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the message from today minus the due date, so a due date 3 days past passes 3 to
        /// the already-overdue message.
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                if (this.OverDueStatus == KPI.Critical)
                {
                    return string.Format(Messages.AlreadyOverDueMessage(DateTime.Now.Date.Subtract(this.Entity.DueDate.Value.Date).Days));
                }
                else if (this.OverDueStatus == KPI.Warning)
                {
                    return string.Format(Messages.InOverDueRangeMessage(DateTime.Now.Date.Subtract(this.Entity.DueDate.Value.Date).Days));
                }

                return null;
            }
        }

        /// <summary>
        /// Maps the entity's journal type key, upper-cased, to its JournalType enum item and
        /// returns that item's description; it returns null when there is no entity or key.
        /// </summary>
        public string JournalTypeDescription
        {
            get
            {
                if (this.Entity != null && !string.IsNullOrEmpty(this.Entity.JournalType))
                {
                    return EnumsHelper.GetDescription((JournalType)Enum.Parse(typeof(JournalType), EnumsHelper.GetEnumItemFromKeyValue(typeof(JournalType), this.Entity.JournalType.ToUpper())));
                }

                return null;
            }
        }

        /// <summary>
        /// Whole days since the invoice date; an invoice dated today or in the future, or with no
        /// date, counts as 0.
        /// </summary>
        public int InvoiceAgedDays
        {
            get
            {
                if (this.Entity != null && this.Entity.InvoiceDate.HasValue && this.Entity.InvoiceDate.Value.Date < DateTime.Now.Date)
                {
                    return DateTime.Now.Date.Subtract(this.Entity.InvoiceDate.Value.Date).Days;
                }

                return 0;
            }
        }

        /// <summary>
        /// Negative, zero or missing credit days all come back as 0.
        /// </summary>
        public int CreditDays
        {
            get
            {
                if (this.Entity != null && this.Entity.CreditDays.HasValue && this.Entity.CreditDays.Value > 0)
                {
                    return this.Entity.CreditDays.Value;
                }

                return 0;
            }
        }

        /// <summary>
        /// Filled by DisplayMatchedInvoice; only this class can set it.
        /// </summary>
        public AccountsPayableInvoiceViewModel MatchedInvoiceHeaderInfo
        {
            get
            {
                return _matchedInvoiceHeaderInfo;
            }

            private set
            {
                Set(() => MatchedInvoiceHeaderInfo, ref _matchedInvoiceHeaderInfo, value);
            }
        }

        /// <summary>
        /// One account shows its number, zero accounts show null, and any other count shows the
        /// "&lt;Multiple&gt;" marker.
        /// </summary>
        public string AccountNumberLocal
        {
            get
            {
                if (this.Entity.AccountNumberCount == 1)
                {
                    return this.Entity.AccountNumber;
                }
                else if (this.Entity.AccountNumberCount == 0)
                {
                    return null;
                }

                return "<Multiple>";
            }
        }

        public string SupplierTypeDescription
        {
            get
            {
                return _supplierTypeDescription;
            }
            set
            {
                Set(() => SupplierTypeDescription, ref _supplierTypeDescription, value);
            }
        }

        public string SupplierTypeKey
        {
            get
            {
                return _supplierTypeKey;
            }
            set
            {
                Set(() => SupplierTypeKey, ref _supplierTypeKey, value);
            }
        }

        /// <summary>
        /// Permission flag read from the module security key in the constructor.
        /// </summary>
        public bool IsNavigateToVesselGeneralLedger
        {
            get
            {
                return _isNavigateToVesselGeneralLedger;
            }
            set
            {
                Set(() => IsNavigateToVesselGeneralLedger, ref _isNavigateToVesselGeneralLedger, value);
            }
        }

        /// <summary>
        /// Each command is created the first time it is read and cached; Cleanup drops the cached
        /// instances.
        /// </summary>
        public RelayCommand<Lookup> NavigateToAccountTransactionCommand
        {
            get
            {
                return _navigateToAccountTransactionCommand ?? (_navigateToAccountTransactionCommand = new RelayCommand<Lookup>(NavigateToAccountsTransaction));
            }
        }

        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        public RelayCommand DisplayMatchedInvoiceCommand
        {
            get
            {
                return _displayMatchedInvoiceCommand ?? (_displayMatchedInvoiceCommand = new RelayCommand(DisplayMatchedInvoice));
            }
        }
        #endregion

        #region Public Methods

        public AccountReceivableAvailableForPostingWrapper()
        {
        }

        /// <summary>
        /// The wrapped invoice and the navigation context go to the base class before anything else
        /// runs, so the following lines can read Entity and the services.
        /// </summary>
        public AccountReceivableAvailableForPostingWrapper(AccountsPayableInvoice invoiceHeader, INavigationContext context, Action selectionChangeAction, List<string> postingValidationErrorsList, bool isForEntity, bool hasPurchasingRights)
            : base(invoiceHeader, context)
        {
            // The supplier type description and key are filled only when an invoice header is
            // given.
            if (invoiceHeader != null)
            {
                this.SupplierTypeDescription = EnumsHelper.GetDescription<CompanyTypePriorityEnum>(invoiceHeader.SupplierType);
                this.SupplierTypeKey = EnumsHelper.GetKeyValue(invoiceHeader.SupplierType);
            }

            this._hasPurchasingRights = hasPurchasingRights;
            this._isForEntity = isForEntity;
            // Assigned through the property, not the field, so the entity's error list and IsError
            // are kept in step.
            this.PostingValidationErrorsList = postingValidationErrorsList;
            this._selectionChanged = selectionChangeAction;
            // The overdue values are computed rather than stored, so bindings are told to read
            // them again once the row is built.
            RaisePropertyChanged(() => this.OverDueStatus);
            RaisePropertyChanged(() => this.OverDueStatusDescription);

            this.Entity.InvoiceNumber = this.Entity.InvoiceNumber.Trim();

            this.AccountDetails = new Common.Module.CalloutViewModel<AccountReceivableAvailableForPostingWrapper, List<Lookup>>(base.NavigationContext, this.GetLineDetailsList);

            // Entity rows and vessel rows check different security keys in the "AccountsPayable"
            // module to decide whether ledger navigation is permitted.
            IsNavigateToVesselGeneralLedger = isForEntity ? base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "8D34B9D1-1538-49E1-91E6-61573F93DF5C").Permission : base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "C585D9C3-5ADE-42DE-B8CE-9672B4C03217").Permission;
        }

        /// <summary>
        /// Loads the voucher's account lines for the callout. It returns null when the row has no
        /// accounting company or voucher number. Each result has its LongDescription set to the
        /// voucher number, which NavigateToAccountsTransaction later sends as "VoucherNumber".
        /// </summary>
        private async Task<List<Lookup>> GetLineDetailsList(AccountReceivableAvailableForPostingWrapper param, CancellationToken token)
        {
            List<Lookup> result = null;
            if (param != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyID) && !string.IsNullOrEmpty(param.Entity.VoucherNumber))
            {
                result = await base.VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyID, param.Entity.VoucherNumber, token);

                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }
            return result;
        }

        /// <summary>
        /// Takes a callout line and opens the ledger for it. Nothing happens unless the line has a
        /// non-empty identifier, which is sent as the account number.
        /// </summary>
        private void NavigateToAccountsTransaction(Lookup selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Identifier != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier))
            {
                Dictionary<string, object> navigationParams = new Dictionary<string, object>
                {
                    { "AccountNumber", selectedInvoiceDetails.Identifier },
                    { "CoyId", Entity.AccountingCompanyID },
                    { "VoucherNumber", selectedInvoiceDetails.LongDescription },
                    { "IsFromAP", true },
                    { "Description",  selectedInvoiceDetails.Description },
                    { "PostedDate",  this.Entity.PostedDate },
                };

                // Non-entity rows open the vessel account ledger, and entity rows open the entity
                // account ledger; both get the same parameters.
                if (!this._isForEntity)
                {
                    base.VMService.ModuleNavigationService.Ledger.TransactionVesselAccountLedgerNavigation(navigationParams);
                }
                else
                {
                    base.VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(navigationParams);
                }
            }
        }

        /// <summary>
        /// Loads the contact details for the given supplier id. A null id does nothing.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                // Any previously loaded detail view model is cleaned up before a new request
                // starts.
                if (this._supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                // Replaces the current cancellation token. DisplayMatchedInvoice uses the same
                // token, so a new request from either command works with a fresh one.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;
                this.AddIsBusy();
                try
                {
                    // A cancelled request is swallowed and leaves result null, which skips the
                    // update below.
                    result = await base.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException)
                {
                }

                this.RemoveIsBusy();

                if (result != null)
                {
                    // If every address and contact field is empty, there is nothing worth showing,
                    // so the detail is cleared instead of wrapped.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState)
                        && string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile)
                        && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        this.SupplierDetail = null;
                    }
                    else
                    {
                        this.SupplierDetail = new CompanyEntityDetailsViewModel(result, this.NavigationContext);
                    }
                }
            }
        }

        private void OnSelectionChanged()
        {
            if (this._selectionChanged != null)
            {
                this._selectionChanged();
            }
        }

        /// <summary>
        /// Loads and wraps the header of the invoice this row is matched to, but only if a matching
        /// invoice id is present.
        /// </summary>
        private async void DisplayMatchedInvoice()
        {
            if (this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.MatchingInvoiceId))
            {
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // Clears any earlier result first, so the old header is not shown while the new
                // one loads.
                this.MatchedInvoiceHeaderInfo = null;

                AccountsPayableInvoice info = null;
                try
                {
                    this.AddIsBusy();
                    info = await this.VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByInvoiceId(this.Entity.MatchingInvoiceId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // The busy counter is released in finally, so it is balanced even if the
                    // request throws.
                    this.RemoveIsBusy();
                }

                if (info != null)
                {
                    this.MatchedInvoiceHeaderInfo = new AccountsPayableInvoiceViewModel(info, this.NavigationContext);
                }
                else
                {
                    this.MatchedInvoiceHeaderInfo = null;
                }
            }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Releases each loaded child view model and nulls it. It clears the error list and drops
        /// the cached commands and the selection callback, so a late selection change cannot reach
        /// the owner. Then it runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._accountDetails != null)
            {
                this._accountDetails.Cleanup();
                this._accountDetails = null;
            }

            if (this._supplierDetail != null)
            {
                this._supplierDetail.Cleanup();
                this._supplierDetail = null;
            }

            if (this._matchedInvoiceHeaderInfo != null)
            {
                this._matchedInvoiceHeaderInfo.Cleanup();
                this._matchedInvoiceHeaderInfo = null;
            }

            if (_postingValidationErrorsList != null)
            {
                _postingValidationErrorsList.Clear();
                _postingValidationErrorsList = null;
            }

            _navigateToAccountTransactionCommand = null;
            _getSupplierDetailCommand = null;
            _displayMatchedInvoiceCommand = null;

            this._selectionChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
