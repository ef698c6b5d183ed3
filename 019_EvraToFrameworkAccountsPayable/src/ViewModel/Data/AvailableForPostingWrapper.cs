/*
 * Wraps one accounts payable invoice as a row in a grid of invoices available for posting, and
 * derives display values from the wrapped Entity and today's date: overdue and aged-day KPI
 * colours, priority colour flags, Yes/No texts and descriptions. The constructor fixes whether the
 * row belongs to an entity or a vessel view and whether it is intercompany. It also seeds the
 * posting validation errors and builds two on-demand callouts whose loader delegates fetch account
 * lines and dispute details. Commands run async service calls for discount details, supplier
 * details and the matched invoice; each replaces the wrapper's cancellation token first and wraps
 * the call in AddIsBusy/RemoveIsBusy. Selection changes are passed to an owner callback, and
 * Cleanup releases child view models, the error list and cached commands before the base cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.DataTemplates;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    /// <summary>
    /// The link and row colour flags below depend on _isForEntity and _isInterCompany, which only
    /// the full constructor sets; rows made with the parameterless constructor report no link
    /// colours.
    /// </summary>
    public class AvailableForPostingWrapper : BaseScrollItem<AccountsPayableInvoice>, ICellLinkTemplate, IRowBackColorTemplate
    {
        /// <summary>
        /// Filled only by GetInvoiceDiscountDetails when the service returns at least one row; a
        /// failed or empty fetch leaves the previous collection in place.
        /// </summary>
        private SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> _invDiscountDetails;
        public string Currency
        {
            get
            {
                // Gives an empty string rather than null when no entity is wrapped.
                return Entity != null ? Entity.CurrencyId : string.Empty;
            }
        }

        public SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> InvDiscountDetails
        {
            get
            {
                return _invDiscountDetails;
            }
            set
            {
                Set(() => InvDiscountDetails, ref _invDiscountDetails, value);
            }
        }

        #region Pupup metadata

        /// <summary>
        /// Created in the constructor with GetLineDetailsList as its loader, and released in
        /// Cleanup.
        /// </summary>
        private CalloutViewModel<AvailableForPostingWrapper, List<Lookup>> _accountDetails;
        /// <summary>
        /// True for entity rows, false for vessel rows; it decides link visibility, colour flags,
        /// which ledger NavigateToAccountsTransaction opens and which security key sets
        /// IsNavigateToVesselGeneralLedger.
        /// </summary>
        private bool _isForEntity;

        public CalloutViewModel<AvailableForPostingWrapper, List<Lookup>> AccountDetails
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

        private CompanyEntityDetailsViewModel _supplierDetail;

        public bool CanShowLink
        {
            get
            {
                // Entity rows never show the link. Vessel rows show it when the source type key is
                // Store or Stocktransfer, or when the origin code is "P". Entity is read without a
                // null check, so a wrapped invoice is required here.
                return !_isForEntity ?
                    ((Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Store) || Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Stocktransfer)) || Entity.InhOrigin == "P") :
                    false;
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

        #endregion

        #region Posting related members

        private bool _isSelected;
        private bool _isError;
        private DateTime? _invoiceDateToFilter;
        private List<string> _postingValidationErrorsList;
        /// <summary>
        /// Owner-supplied callback, run by OnSelectionChanged and cleared in Cleanup.
        /// </summary>
        private Action _selectionChanged;
        /// <summary>
        /// Loaded on demand by DisplayMatchedInvoice and released in Cleanup.
        /// </summary>
        private AccountsPayableInvoiceViewModel _matchedInvoiceHeaderInfo;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Set returns true only when the value really changes, so assigning the current
                // value again does not notify the owner.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Built in OnViewLoaded from the entity's posting validation errors; the property has no
        /// setter, so change notification comes only from there.
        /// </summary>
        private string _errorMessages;

        public string ErrorMessages
        {
            get
            {
                return _errorMessages;
            }
        }


        /// <summary>
        /// Days to due = due date minus today, using dates only. Below zero gives Red, zero up to
        /// the global threshold gives Yellow, anything further out or a missing due date gives
        /// Empty. With a threshold of 7: due yesterday (-1) is Red, due in 3 days is Yellow, due in
        /// 10 days is Empty.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (Entity != null && Entity.DueDate.HasValue)
                {
                    if(Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                    {
                        return KPI.Red;
                    }

                    if(Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold 
                        && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.Yellow;
                    }
                }
                return KPI.Empty;
            }
        }

        /// <summary>
        /// Bands over InvoiceAgedDays: under 30 Green, 30–60 Orange, 61–90 Yellow, above 90 Red.
        /// Because the value is an int the bands leave no gaps, e.g. 45 is Orange and 91 is Red.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if(InvoiceAgedDays < 30)
                {
                    return KPI.Green;
                }
                else if(InvoiceAgedDays >= 30 && InvoiceAgedDays <= 60)
                {
                    return KPI.Orange;                    
                }
                else if (InvoiceAgedDays >= 61 && InvoiceAgedDays <= 90)
                {
                    return KPI.Yellow;
                }
                return KPI.Red;
            }
        }

        /// <summary>
        /// The texts mirror the AgedDaysStatus bands, which are recomputed for each comparison.
        /// </summary>
        public string AgedDaysDescription
        {
            get
            {
                if (AgedDaysStatus == KPI.Green)
                {
                    return "Aged days < 30 days.";
                }
                else if (AgedDaysStatus == KPI.Orange)
                {
                    return "Aged days is in range 30 - 60 days.";
                }
                else if (AgedDaysStatus == KPI.Yellow)
                {
                    return "Aged days is in range 61 - 90 days.";
                }
                return "Aged days > 90 days.";
            }
        }

        /// <summary>
        /// Set by the PostingValidationErrorsList setter whenever the list reference changes on a
        /// row with an entity.
        /// </summary>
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

        public DateTime? InvoiceDateToFilter
        {
            get
            {
                return _invoiceDateToFilter;
            }
            set
            {
                Set(() => InvoiceDateToFilter, ref _invoiceDateToFilter, value);
            }
        }

        public List<string> PostingValidationErrorsList
        {
            get
            {
                return _postingValidationErrorsList;
            }
            set
            {
                // Runs only when the reference changes and an entity is wrapped. The list is
                // copied onto the entity, and IsError becomes true for a non-empty list and false
                // for null or empty.
                if (Set(() => PostingValidationErrorsList, ref _postingValidationErrorsList, value))
                {
                    if (Entity != null)
                    {
                        Entity.PostingValidationErrors = value;
                        if (value != null && value.Any())
                        {
                            IsError = true;
                        }
                        else
                        {
                            IsError = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Red passes the days since the due date (today minus due, positive). Yellow passes the
        /// same difference, which is zero or negative in that band, e.g. -3 for a date due in three
        /// days. It returns null otherwise. DueDate.Value is safe here because both colours require
        /// a due date.
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                if (OverDueStatus == KPI.Red)
                {
                    return string.Format(Messages.AlreadyOverDueMessage((DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days)));
                }
                else if (OverDueStatus == KPI.Yellow)
                {
                    return string.Format(Messages.InOverDueRangeMessage((DateTime.Now.Date.Subtract(Entity.DueDate.Value.Date).Days)));
                }

                return null;
            }
        }

        /// <summary>
        /// Upper-cases the stored journal type key, maps it to an enum member name through
        /// EnumsHelper, parses that into JournalType and returns its description. It returns null
        /// with no entity or an empty type.
        /// </summary>
        public string JournalTypeDescription
        {
            get
            {
                if (Entity != null && !string.IsNullOrEmpty(Entity.JournalType))
                {
                    return EnumsHelper.GetDescription((JournalType)Enum.Parse(typeof(JournalType), EnumsHelper.GetEnumItemFromKeyValue(typeof(JournalType), Entity.JournalType.ToUpper())));
                }
                return null;
            }
        }

        /// <summary>
        /// Whole days from the invoice date to today, e.g. an invoice dated ten days ago gives 10.
        /// A missing, current or future invoice date gives 0, which also feeds the discount request
        /// and AgedDaysStatus.
        /// </summary>
        public int InvoiceAgedDays
        {
            get
            {
                if (Entity != null && Entity.InvoiceDate.HasValue && Entity.InvoiceDate.Value.Date < DateTime.Now.Date)
                {
                    return DateTime.Now.Date.Subtract(Entity.InvoiceDate.Value.Date).Days;
                }
                return 0;
            }
        }

        /// <summary>
        /// A missing, zero or negative credit-day value is reported as 0.
        /// </summary>
        public int CreditDays
        {
            get
            {
                if (Entity != null && Entity.CreditDays.HasValue && Entity.CreditDays.Value > 0)
                {
                    return Entity.CreditDays.Value;
                }
                return 0;
            }
        }

        public AccountsPayableInvoiceViewModel MatchedInvoiceHeaderInfo
        {
            get
            {
                return _matchedInvoiceHeaderInfo;
            }
            // Private so only DisplayMatchedInvoice replaces the matched invoice view model.
            private set
            {
                Set(() => MatchedInvoiceHeaderInfo, ref _matchedInvoiceHeaderInfo, value);
            }
        }

        /// <summary>
        /// An account count of 1 shows the single account, 0 shows nothing and any other count
        /// shows "&lt;Multiple&gt;".
        /// </summary>
        public string AccountNumberLocal
        {
            get
            {
                if (Entity.AccountNumberCount == 1)
                {
                    return Entity.AccountNumber;
                }
                else if (Entity.AccountNumberCount == 0)
                {
                    return null;
                }
                return "<Multiple>";

            }
        }

        /// <summary>
        /// Set once in the constructor from the invoice's supplier type through
        /// CompanyTypePriorityEnum.
        /// </summary>
        private string _supplierTypeDescription;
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

        /// <summary>
        /// Key counterpart of SupplierTypeDescription, taken from the same supplier type in the
        /// constructor.
        /// </summary>
        private string _supplierTypeKey;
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
        /// Holds the Permission flag of a module security key chosen in the constructor.
        /// </summary>
        private bool _isNavigateToVesselGeneralLedger;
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

        private bool _isInterCompany;
        /// <summary>
        /// Colour flags apply only to non-intercompany entity rows. Priority 2 is yellow, 3 is red
        /// and 1 is green; any other value leaves the row uncoloured.
        /// </summary>
        public bool CanShowYellowColor
        {
            get
            {
                return _isForEntity && !_isInterCompany && (Convert.ToInt32(Entity.ApPriority) == 2);
            }
        }

        public bool CanShowRedColor
        {
            get
            {
                return _isForEntity && !_isInterCompany && (Convert.ToInt32(Entity.ApPriority) == 3);
            }
        }


        private string _bspReference;
        private decimal? _bspAmpunt;

        /// <summary>
        /// The BSP values are read straight from the entity; RaiseBspProperties refreshes bindings
        /// after those entity values change.
        /// </summary>
        public string BspReference
        {
            get
            {
                return Entity != null ? Entity.BSPRef : null;
            }
        }

        public decimal? BspAmount
        {
            get
            {
                return Entity != null ? Entity.BSPAmount : null;
            }
        }

        /// <summary>
        /// Gives an empty string only when an entity is wrapped and has no document id. Otherwise,
        /// including when no entity is wrapped, it gives "Y".
        /// </summary>
        public string IsDocumentId
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.DocumentId))
                {
                    return string.Empty;

                }
                return "Y";
            }
        }

        /// <summary>
        /// Same test as IsDocumentId, shown as "No"/"Yes".
        /// </summary>
        public string IsDocumentIdVisible
        {
            get
            {
                if (Entity != null && string.IsNullOrEmpty(Entity.DocumentId))
                {
                    return "No";

                }
                return "Yes";
            }
        }

        /// <summary>
        /// Gives 4 when no entity is wrapped; otherwise it converts the stored priority.
        /// </summary>
        public int Priority
        {
            get
            {
                return Entity != null ? Convert.ToInt32(Entity.ApPriority) : 4;
            }
        }
        public bool CanShowGreenColor
        {
            get
            {
                return _isForEntity && !_isInterCompany && (Convert.ToInt32(Entity.ApPriority) == 1);
            }
        }

        /// <summary>
        /// Always gives null.
        /// </summary>
        public string GetBlankTextCopyForPostingValidationErrorsListColumn { get { return null; } }

        public string IsProformaInv
        {
            get
            {
                // A null or false pro-forma flag reads "No". Any true flag, or a missing entity,
                // reads "Yes".
                if (Entity != null && (Entity.IsProformaInv == null || Entity.IsProformaInv == false))
                {
                    return "No";

                }
                return "Yes";
            }
        }

        public bool IsDisputedInvoice
        {
            // Compares the status code with the Disputed key; StatusDescription and KPIDisputed
            // make the same comparison and, like this one, need a wrapped entity.
            get { return Entity.InvoiceStatusCode == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Disputed); }
        }

        public string StatusDescription
        {
            get { return Entity.InvoiceStatusCode == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Disputed) ? "Disputed" : "Available For Posting"; }
        }

        public KPI KPIDisputed
        {
            get
            {
                if (Entity.InvoiceStatusCode==EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Disputed))
                {
                    return KPI.Yellow;
                }
                return KPI.Empty;
            }
        }
        
        /// <summary>
        /// Created in the constructor with GetDisputeDetails as its loader, and disposed and nulled
        /// in Cleanup.
        /// </summary>
        public CalloutViewModel<AvailableForPostingWrapper, InvoiceAuditLogDetailViewModel> DisputeDetail { get; private set; }

        /// <summary>
        /// Red only when a scheduled payment date is strictly before today; a date of today or
        /// later, or no date, gives Empty.
        /// </summary>
        public KPI SchedulePaymentStatus
        {
            get
            {
                if (Entity != null && Entity.SchedulePaymentDate.HasValue)
                {
                    if (Entity.SchedulePaymentDate.Value.Date < DateTime.Now.Date)
                    {
                        return KPI.Red;

                    }
                }
                return KPI.Empty;
            }
        }
        #endregion

        #region Commands

        private RelayCommand<object> _discountDetailsCommand;
        public RelayCommand<object> DiscountDetailsCommand
        {
            get
            {
                // Created on first access and cached. Cleanup nulls the field, so a later access
                // builds a new command.
                return _discountDetailsCommand ?? (_discountDetailsCommand = new RelayCommand<object>(GetInvoiceDiscountDetails));
            }
        }

        /// <summary>
        /// The command parameter must be a wrapper row with an invoice date, otherwise nothing
        /// happens. The request sends the supplier id as CmpId, the accounting company as CoyId,
        /// and the amount, aged days and invoice date. Any exception is swallowed, leaving result
        /// as the empty list.
        /// </summary>
        private async void GetInvoiceDiscountDetails(object invoice)
        {
            AvailableForPostingWrapper selectedInvoice = invoice as AvailableForPostingWrapper;
            if (selectedInvoice != null && selectedInvoice.Entity.InvoiceDate.HasValue)
            {
                // The supplier and matched-invoice commands use the same release-then-create pair,
                // so all three share one cancellation token slot on this wrapper.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                InvoiceDiscountDetailsRequest request = new InvoiceDiscountDetailsRequest()
                {
                    CmpId = selectedInvoice.Entity.SupplierId,
                    CoyId = selectedInvoice.Entity.AccountingCompanyID,
                    InvoiceAmount = selectedInvoice.Entity.Amount,
                    AgedDays = selectedInvoice.InvoiceAgedDays,
                    InvoiceDate = selectedInvoice.Entity.InvoiceDate.Value
                };
                List<global::EvraTo.Contracts.Custom.Accounts.CompanyInvoiceDiscountDetails> result = new List<CompanyInvoiceDiscountDetails>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceDiscountDetailsForCompany(request, token);
                }
                catch (Exception)
                {

                }
                finally
                {
                    // In finally so the busy count drops even when the call throws.
                    RemoveIsBusy();
                }
                if (result != null && result.Any())
                {
                    InvDiscountDetails = new SpecialisedObservableCollection<CompanyInvoiceDiscountDetails>(NavigationContext, result);
                }
            }
        }

        #region Account Summary Lines

        /// <summary>
        /// Loader for the AccountDetails callout. It returns null unless both the accounting
        /// company and the voucher number are present. Each returned lookup gets the voucher number
        /// in LongDescription, which NavigateToAccountsTransaction later sends as VoucherNumber.
        /// </summary>
        private async Task<List<Lookup>> GetLineDetailsList(AvailableForPostingWrapper param, System.Threading.CancellationToken token)
        {
            List<Lookup> result = null;
            if (param != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyID) && !string.IsNullOrEmpty(param.Entity.VoucherNumber))
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyID, param.Entity.VoucherNumber, token);
                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }
            return result;
        }

        #endregion
        #region Account Navigatate

        private RelayCommand<Lookup> _navigateToAccountTransactionCommand;
        public RelayCommand<Lookup> NavigateToAccountTransactionCommand
        {
            get
            {
                return _navigateToAccountTransactionCommand ?? (_navigateToAccountTransactionCommand = new RelayCommand<Lookup>(NavigateToAccountsTransaction));
            }
        }

        /// <summary>
        /// Runs only for a lookup with a non-empty Identifier, which is sent as the account number.
        /// Company and posted date come from this row's entity, and the voucher and description
        /// come from the lookup. Vessel rows open the vessel account ledger; entity rows open the
        /// entity account ledger.
        /// </summary>
        private void NavigateToAccountsTransaction(Lookup selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Identifier != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier))
            {
                Dictionary<string, object> args = new Dictionary<string, object> { { "AccountNumber", selectedInvoiceDetails.Identifier },
                { "CoyId", Entity.AccountingCompanyID },
                { "VoucherNumber", selectedInvoiceDetails.LongDescription },
                { "IsFromAP", true },
                {"Description",selectedInvoiceDetails.Description},
                {"PostedDate",Entity.PostedDate}
                };

                if (!_isForEntity)
                {
                    VMService.ModuleNavigationService.Ledger.TransactionVesselAccountLedgerNavigation(args);
                }
                else
                {
                    VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(args);
                }
            }
        }
        #endregion

        #region Supplier Callout
        private RelayCommand<string> _getSupplierDetailCommand;
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        /// <summary>
        /// A null supplier id is ignored. Any existing detail view model is cleaned up before the
        /// fetch, but the property keeps pointing at it until a result arrives. Only cancellation
        /// is caught here.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);

                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();

                if (result != null)
                {
                    // When every address and contact field is empty, SupplierDetail is set to null
                    // instead of building a view model with nothing to show.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown)
                        && string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode)
                        && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile)
                        && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }
        #endregion

        private void OnSelectionChanged()
        {
            if (_selectionChanged != null)
            {
                _selectionChanged();
            }
        }

        private RelayCommand _displayMatchedInvoiceCommand;
        public RelayCommand DisplayMatchedInvoiceCommand
        {
            get
            {
                return _displayMatchedInvoiceCommand ?? (_displayMatchedInvoiceCommand = new RelayCommand(DisplayMatchedInvoice));
            }
        }

        /// <summary>
        /// Does nothing without a matching invoice id. The old header is cleared before loading, so
        /// a cancelled or empty fetch leaves MatchedInvoiceHeaderInfo null rather than showing a
        /// previous match.
        /// </summary>
        private async void DisplayMatchedInvoice()
        {
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.MatchingInvoiceId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                MatchedInvoiceHeaderInfo = null;
                AccountsPayableInvoice info = null;

                try
                {
                    AddIsBusy();
                    info = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByInvoiceId(Entity.MatchingInvoiceId, token);

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (info != null)
                {
                    MatchedInvoiceHeaderInfo = new AccountsPayableInvoiceViewModel(info, NavigationContext);
                }
                else
                {
                    MatchedInvoiceHeaderInfo = null;
                }
            }
        }

        /// <summary>
        /// Loader for the DisputeDetail callout; the accounting company and voucher number form the
        /// log lookup key. It returns null when the parameter is not a wrapper or the service finds
        /// no dispute detail.
        /// </summary>
        private async Task<InvoiceAuditLogDetailViewModel> GetDisputeDetails(object invoice, System.Threading.CancellationToken token)
        {
            AvailableForPostingWrapper selectedInvoice = invoice as AvailableForPostingWrapper;
            if (selectedInvoice != null)
            {
                var disputeDetail = await VMService.DataService.AccountsServiceCoreAPI.GetApDisputeDetailsFromLogs(new InvoiceAuditLogDetail
                {
                    AccountingCompanyId = selectedInvoice.Entity.AccountingCompanyID,
                    VoucherNumber = selectedInvoice.Entity.VoucherNumber
                }
                , token);

                if (disputeDetail != null)
                {
                    return new InvoiceAuditLogDetailViewModel(disputeDetail, NavigationContext);
                }
            }
            return null;
        }
        #endregion Posting related commands

        /// <summary>
        /// Leaves both flags false and the callouts and commands unset until first use.
        /// </summary>
        public AvailableForPostingWrapper() : base() { }

        /// <summary>
        /// The invoice is read without a null check when its number is trimmed, so a non-null
        /// invoice is required. Passing a null error list leaves IsError false, because Set sees no
        /// change from the null field.
        /// </summary>
        public AvailableForPostingWrapper(AccountsPayableInvoice invoiceHeader, INavigationContext context, Action selectionChangeAction, List<string> postingValidationErrorsList, bool isForEntity, bool isIntercompany = false)
            : base(invoiceHeader, context)
        {
            if (invoiceHeader != null)
            {
                SupplierTypeDescription = EnumsHelper.GetDescription<DataServices.Shared.Enumerations.Common.CompanyTypePriorityEnum>(invoiceHeader.SupplierType);
                SupplierTypeKey = EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Common.CompanyTypePriorityEnum>(invoiceHeader.SupplierType);
            }
            _isInterCompany = isIntercompany;
            _isForEntity = isForEntity;
            PostingValidationErrorsList = postingValidationErrorsList;
            _selectionChanged = selectionChangeAction;
            // Makes bindings re-read the date-based overdue values once the wrapper is built.
            RaisePropertyChanged(() => OverDueStatus);
            RaisePropertyChanged(() => OverDueStatusDescription);
            if (!string.IsNullOrWhiteSpace(Entity.InvoiceNumber))
            {
                // Trims in place on the shared entity, so other holders of that invoice see the
                // trimmed number too.
                Entity.InvoiceNumber = Entity.InvoiceNumber.Trim();
            }
            AccountDetails = new CalloutViewModel<AvailableForPostingWrapper, List<Lookup>>(NavigationContext, GetLineDetailsList);
            // Chooses one of two module security keys by isForEntity and keeps only its Permission
            // flag.
            IsNavigateToVesselGeneralLedger = isForEntity ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "8D34B9D1-1538-49E1-91E6-61573F93DF5C").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "C585D9C3-5ADE-42DE-B8CE-9672B4C03217").Permission;
            DisputeDetail = new CalloutViewModel<AvailableForPostingWrapper, InvoiceAuditLogDetailViewModel>(NavigationContext, GetDisputeDetails);
        }

        /// <summary>
        /// Copies the entity's errors and joins them with newlines, e.g. ["A","B"] becomes "A\nB".
        /// With no errors, _errorMessages keeps whatever it held before.
        /// </summary>
        public override void OnViewLoaded()
        {
            if (Entity != null && Entity.PostingValidationErrors != null && Entity.PostingValidationErrors.Count > 0)
            {
                var list = new List<string>(Entity.PostingValidationErrors);
                _errorMessages = string.Join("\n", list);
                RaisePropertyChanged(() => ErrorMessages);
            }
            base.OnViewLoaded();
        }

        public void RaiseBspProperties()
        {
            RaisePropertyChanged(() => BspReference);
            RaisePropertyChanged(() => BspAmount);
        }

        /// <summary>
        /// Each child view model is cleaned up and then nulled, so a second Cleanup call skips
        /// them. Commands and the selection callback are dropped before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountDetails != null)
            {
                _accountDetails.Cleanup();
                _accountDetails = null;
            }
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }

            if (_matchedInvoiceHeaderInfo != null)
            {
                _matchedInvoiceHeaderInfo.Cleanup();
                _matchedInvoiceHeaderInfo = null;
            }
            if (_accountDetails != null) _accountDetails.Cleanup();
            if (_postingValidationErrorsList != null)
            {
                _postingValidationErrorsList.Clear();
                _postingValidationErrorsList = null;
            }


            if (_invDiscountDetails != null)
            {
                _invDiscountDetails.Cleanup();
                _invDiscountDetails = null;
            }

            if (DisputeDetail != null)
            {
                DisputeDetail.Cleanup();
                DisputeDetail = null;
            }
            _navigateToAccountTransactionCommand = null;
            _getSupplierDetailCommand = null;
            _displayMatchedInvoiceCommand = null;
            _selectionChanged = null;
            _discountDetailsCommand = null;
            base.Cleanup();
        }
    }
}
