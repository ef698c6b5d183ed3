/*
 * Wraps a single accounts payable invoice so a confirm-payment grid can show derived status values
 * and act on its row links. The constructor fixes whether the invoice belongs to an entity or a
 * vessel, and that flag later decides link visibility, the security key checked and which ledger
 * the navigation targets. The account-details callout loads its lines through GetLineDetailsList,
 * which stamps each line with the voucher number; NavigateToAccountsTransaction then reads that
 * stamp back as the voucher to open. DisplayMatchedInvoice fetches the header of the matching
 * invoice into MatchedInvoiceHeaderInfo on demand. Cleanup releases the callout, the matched
 * header and both lazily built commands before the base cleanup runs.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Threading;

    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.AccountsPayable.Model;
    using EvraTo.Framework.Resource.DataTemplates;

    using System.Threading;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;

    using Enum = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
    using Contract = EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    /// <summary>
    /// A class which encapsulates an (selectable and) editable AccountsPayableInvoiceViewModel.
    /// </summary>
    public class AccountsPayableInvoiceWrapper : AccountsPayableInvoiceViewModel, ICellLinkTemplate
    {
        #region Variables

        /// <summary>
        /// Set once in the constructor; the parameterless constructor leaves it false.
        /// </summary>
        private bool _isForEntity;

        /// <summary>
        /// Callout whose content is produced by GetLineDetailsList for this wrapper; stays null
        /// when the parameterless constructor is used.
        /// </summary>
        private CalloutViewModel<AccountsPayableInvoiceWrapper, List<Contract.Common.Lookup>> _accountDetails;

        /// <summary>
        /// Filled only by DisplayMatchedInvoice and cleared again at the start of each new request.
        /// </summary>
        private AccountsPayableInvoiceViewModel _matchedInvoiceHeaderInfo;

        private bool _isNavigateToVesselGeneralLedger;

        private decimal _afterDiscountAmount;

        /// <summary>
        /// Both commands are created on first access and dropped in Cleanup, so a later access
        /// builds a fresh instance.
        /// </summary>
        private RelayCommand<Contract::Common.Lookup> _navigateToAccountTransactionCommand;

        private RelayCommand _displayMatchedInvoiceCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the callout with the account details of the invoice voucher
        /// </summary>
        public CalloutViewModel<AccountsPayableInvoiceWrapper, List<Contract.Common.Lookup>> AccountDetails
        {
            get
            {
                return this._accountDetails;
            }

            set
            {
                this.Set(() => this.AccountDetails, ref this._accountDetails, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the link can be shown
        /// </summary>
        public bool CanShowLink
        {
            get
            {
                // Entity invoices never show the link. For vessel invoices the double negation
                // reduces to "source type is BallastWater or OilRecordBook", and an InhOrigin of
                // "P" also shows it; for example, a vessel invoice with another source type and
                // InhOrigin "P" returns true.
                return !this._isForEntity ? !(!(this.Entity.AstId == Enum.GetKeyValue<AccountsSourceType>(AccountsSourceType.BallastWater)) && !(this.Entity.AstId == Enum.GetKeyValue<AccountsSourceType>(AccountsSourceType.OilRecordBook))) || this.Entity.InhOrigin == "P" : false;
            }
        }

        /// <summary>
        /// Gets overdue status
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (this.Entity != null && this.Entity.DueDate.HasValue)
                {
                    // The day difference is due date minus today, with both taken as dates only,
                    // so a due date of yesterday gives -1 and counts as already overdue.
                    if (this.Entity.DueDate.Value.Date.Subtract(System.DateTime.Now.Date).Days < 0)
                    {
                        return KPI.ReallyBad;
                    }
                    else if ((this.Entity.DueDate.Value.Date.Subtract(System.DateTime.Now.Date).Days <= this.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold) && (this.Entity.DueDate.Value.Date.Subtract(System.DateTime.Now.Date).Days >= 0))
                    {
                        return KPI.Bad;
                    }
                }

                // Also returned when there is no entity or no due date.
                return KPI.NoValue;
            }
        }

        /// <summary>
        /// Describe account number
        /// </summary>
        public string AccountNumberLocal
        {
            get
            {
                // One account gives its number and none gives null.
                if (this.Entity.AccountNumberCount == 1)
                {
                    return this.Entity.AccountNumber;
                }
                else if (this.Entity.AccountNumberCount == 0)
                {
                    return null;
                }

                // Any other count, including negative values, is shown as "<Multiple>".
                return "<Multiple>";
            }
        }

        /// <summary>
        /// Gets description about overdue
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                // The day count is today minus the due date, the reverse of OverDueStatus; an
                // invoice due 2 days ago passes 2 to the message.
                if (this.OverDueStatus == KPI.ReallyBad)
                {
                    return string.Format(Messages.AlreadyOverDueMessage(System.DateTime.Now.Date.Subtract(this.Entity.DueDate.Value.Date).Days));
                }
                else if (this.OverDueStatus == KPI.Bad)
                {
                    // For the nearly overdue case this count is zero or negative; a due date 3
                    // days ahead passes -3.
                    return string.Format(Messages.InOverDueRangeMessage(System.DateTime.Now.Date.Subtract(this.Entity.DueDate.Value.Date).Days));
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the header info of the matched invoice
        /// </summary>
        public AccountsPayableInvoiceViewModel MatchedInvoiceHeaderInfo
        {
            get
            {
                return this._matchedInvoiceHeaderInfo;
            }

            private set
            {
                this.Set(() => this.MatchedInvoiceHeaderInfo, ref this._matchedInvoiceHeaderInfo, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether navigation to the general ledger is permitted
        /// </summary>
        public bool IsNavigateToVesselGeneralLedger
        {
            get
            {
                return this._isNavigateToVesselGeneralLedger;
            }

            set
            {
                this.Set(() => this.IsNavigateToVesselGeneralLedger, ref this._isNavigateToVesselGeneralLedger, value);
            }
        }

        /// <summary>
        /// Gets or sets the amount after discount
        /// </summary>
        public decimal AfterDiscountAmount
        {
            get
            {
                return this._afterDiscountAmount;
            }

            set
            {
                this.Set(() => this.AfterDiscountAmount, ref this._afterDiscountAmount, value);
            }
        }

        /// <summary>
        /// Gets the is document id.
        /// </summary>
        /// <value>The is document id.</value>
        public string IsDocumentId
        {
            get
            {
                // When Entity is null the condition fails and "Y" is returned, the same as for an
                // invoice that has a document id.
                if (this.Entity != null && string.IsNullOrEmpty(this.Entity.DocumentId))
                {
                    return string.Empty;
                }
                else
                {
                    return "Y";
                }
            }
        }

        /// <summary>
        /// Determines whether is document id
        /// </summary>
        public string IsDocumentIdVisible
        {
            get
            {
                // Same test as IsDocumentId, expressed as "No"/"Yes", so a null Entity also gives
                // "Yes".
                if (this.Entity != null && string.IsNullOrEmpty(this.Entity.DocumentId))
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
        }

        /// <summary>
        /// Gets the navigation command
        /// </summary>
        public RelayCommand<EvraTo.DataServices.Shared.Contracts.Common.Lookup> NavigateToAccountTransactionCommand
        {
            get
            {
                return this._navigateToAccountTransactionCommand ?? (this._navigateToAccountTransactionCommand = new RelayCommand<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(this.NavigateToAccountsTransaction));
            }
        }

        /// <summary>
        /// Gets the display info command
        /// </summary>
        public RelayCommand DisplayMatchedInvoiceCommand
        {
            get
            {
                return this._displayMatchedInvoiceCommand ?? (this._displayMatchedInvoiceCommand = new RelayCommand(this.DisplayMatchedInvoice));
            }
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initialises a new instance of the AccountsPayableInvoiceWrapper class.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="isForEntity">Whether the invoice belongs to an entity rather than a vessel.</param>
        public AccountsPayableInvoiceWrapper(Contract::Accounts.AccountsPayableInvoice entity, INavigationContext navigationContext, bool isForEntity)
            : base(entity, navigationContext)
        {
            this._isForEntity = isForEntity;

            // The callout calls GetLineDetailsList with this wrapper as the parameter when it
            // needs its data.
            this.AccountDetails = new CalloutViewModel<AccountsPayableInvoiceWrapper, List<Contract.Common.Lookup>>(
                this.NavigationContext,
                this.GetLineDetailsList);

            // Entity and vessel invoices are checked against different security keys of the
            // AccountsPayable module; only the permission flag is kept.
            this.IsNavigateToVesselGeneralLedger = isForEntity ? this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "8D34B9D1-1538-49E1-91E6-61573F93DF5C").Permission : this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "C585D9C3-5ADE-42DE-B8CE-9672B4C03217").Permission;
        }

        /// <summary>
        /// Leaves the callout null, the entity flag false and ledger navigation not permitted.
        /// </summary>
        public AccountsPayableInvoiceWrapper()
            : base()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the account details of the invoice voucher
        /// </summary>
        /// <param name="param">Parameter that contains the entity</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>The account details.</returns>
        private async Task<List<Contract.Common.Lookup>> GetLineDetailsList(AccountsPayableInvoiceWrapper param, CancellationToken token)
        {
            List<Contract.Common.Lookup> result = null;

            // Without a wrapper, an accounting company or a voucher number no lookup is made and
            // null is returned.
            if (param != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyID) && !string.IsNullOrEmpty(param.Entity.VoucherNumber))
            {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyID, param.Entity.VoucherNumber, token);                

                // Each returned line carries the voucher number in LongDescription, which
                // NavigateToAccountsTransaction passes on as the voucher to open.
                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }

            return result;
        }

        /// <summary>
        /// Navigates to account transaction
        /// </summary>
        /// <param name="selectedInvoiceDetails">Selected invoice details</param>
        private void NavigateToAccountsTransaction(Contract::Common.Lookup selectedInvoiceDetails)
        {
            // Lines without an account identifier are ignored, so clicking them does nothing.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Identifier != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier))
            {
                // Account number and description come from the clicked line, company and posted
                // date from this invoice, and the voucher from the LongDescription set in
                // GetLineDetailsList.
                Dictionary<string, object> selectedAccountInfo = new Dictionary<string, object>
                {
                    { "AccountNumber", selectedInvoiceDetails.Identifier },
                    { "CoyId", this.Entity.AccountingCompanyID },
                    { "VoucherNumber", selectedInvoiceDetails.LongDescription },
                    { "IsFromAP", true },
                    { "Description", selectedInvoiceDetails.Description },
                    { "PostedDate", this.Entity.PostedDate }
                };

                // Follows the entity/vessel flag given to the constructor.
                if(!this._isForEntity)
                {
                    this.VMService.ModuleNavigationService.Ledger.TransactionVesselAccountLedgerNavigation(selectedAccountInfo);
                }
                else
                {
                    this.VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(selectedAccountInfo);
                }
            }
        }

        /// <summary>
        /// Queries for the info about a certain invoice detail
        /// </summary>
        private async void DisplayMatchedInvoice()
        {
            // Invoices without a matching invoice id leave the current header untouched.
            if (this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.MatchingInvoiceId))
            {
                // The previous token is released before a new one is made, so each request runs
                // under its own token.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                // Cleared first so the view does not keep showing the previous match while the new
                // one loads.
                this.MatchedInvoiceHeaderInfo = null;

                Contract::Accounts.AccountsPayableInvoice info = null;

                // The busy counter is raised inside the try and lowered in finally, so it stays
                // balanced whether the call completes or is cancelled.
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
                    this.RemoveIsBusy();
                }

                // A cancelled or empty lookup leaves the header null.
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

        /// <summary>
        /// Cleans all ViewModel data
        /// </summary>
        public override void Cleanup()
        {
            // Child view models are cleaned before the references are dropped, and base.Cleanup
            // runs last, after this class's own state is gone.
            if (this._accountDetails != null)
            {
                this._accountDetails.Cleanup();
                this._accountDetails = null;
            }

            if (this._matchedInvoiceHeaderInfo != null)
            {
                this._matchedInvoiceHeaderInfo.Cleanup();
                this._matchedInvoiceHeaderInfo = null;
            }

            this._navigateToAccountTransactionCommand = null;
            this._displayMatchedInvoiceCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
