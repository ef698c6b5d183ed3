/*
 * Shows one purchase ledger invoice row, with display flags, colour statuses and drill-downs. The
 * text and KPI properties are worked out on every read from Entity, the global overdue threshold
 * and today's date, so their values move with the clock. The entity constructor starts an
 * asynchronous check for the Ledger module and sets up an account callout. The callout loads the
 * accounts booked on the invoice's voucher, and any of those accounts can then be used to open its
 * ledger transactions. A separate command loads supplier contact details when asked.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class PurchaseLedgerTabDetailViewModel : PurchaseLedgerInvoiceDetailViewModel
    {
        /// <summary>
        /// Gives the single-letter flag "M" when the entity marks a memo, and an empty string
        /// otherwise, including when there is no entity.
        /// </summary>
        public string MemoText
        {
            get
            {
                if (Entity != null && Entity.MemoExists)
                {
                    return "M";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Callout whose loader is GetLineDetailsList; only the constructor that takes an entity
        /// builds it.
        /// </summary>
        CalloutViewModel<PurchaseLedgerTabDetailViewModel, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> _accountDetails;
        public CalloutViewModel<PurchaseLedgerTabDetailViewModel, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> AccountDetails
        {
            get
            {
                return _accountDetails;
            }
            set
            {
                Set(() => this.AccountDetails, ref _accountDetails, value);
            }
        }

        /// <summary>
        /// When true, InvoiceAge for a paid invoice counts up to the paid date instead of today.
        /// </summary>
        bool _isForEntity;
        /// <summary>
        /// Replaced by GetSupplierDetail; set to null when the supplier has no contact data at all.
        /// </summary>
        CompanyEntityDetailsViewModel _supplierDetail;
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get
            {
                return _supplierDetail;
            }
            set
            {
                Set(() => this.SupplierDetail, ref _supplierDetail, value);
            }
        }

        /// <summary>
        /// Paid invoices and invoices with no due date are NoColor. Otherwise the status comes from
        /// the days left until the due date. Example with a threshold of 7: due yesterday gives -1,
        /// which is Red; due in 3 days gives 3, which falls in 0..7 and is Amber; due in 10 days is
        /// NoColor.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (this.Entity != null)
                {
                    if (this.Entity.DateInvoiceDue.HasValue)
                    {
                        if (Entity.DatePaidLedger.HasValue)
                        {
                            return KPI.NoColor;
                        }
                        else if (Entity.DateInvoiceDue.Value.Date.Subtract(System.DateTime.Now.Date).Days < 0)
                        {
                            return KPI.Red;
                        }
                        else if (Entity.DateInvoiceDue.Value.Date.Subtract(System.DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold &&
                            Entity.DateInvoiceDue.Value.Date.Subtract(System.DateTime.Now.Date).Days >= 0)
                        {
                            return KPI.Amber;
                        }
                    }
                }
                return KPI.NoColor;
            }
        }

        /// <summary>
        /// Only Red and Amber rows get a message. The day count is today minus the due date, so an
        /// invoice due 5 days ago passes 5.
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                if (OverDueStatus == KPI.Red)
                {
                    return string.Format(Messages.AlreadyOverDueMessage(System.DateTime.Now.Date.Subtract(this.Entity.DateInvoiceDue.Value.Date).Days));
                }
                else if (OverDueStatus == KPI.Amber)
                {
                    return string.Format(Messages.InOverDueRangeMessage(System.DateTime.Now.Date.Subtract(this.Entity.DateInvoiceDue.Value.Date).Days));
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Bands on InvoiceAge: below 30 is Green, 30 to 60 is OK, 61 to 90 is Amber, and above 90
        /// is Red. For example, 75 days is Amber.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if (InvoiceAge < 30)
                {
                    return KPI.Green;
                }
                else if (InvoiceAge >= 30 && InvoiceAge <= 60)
                {
                    return KPI.OK;
                }
                else if (InvoiceAge >= 61 && InvoiceAge <= 90)
                {
                    return KPI.Amber;
                }
                else
                {
                    return KPI.Red;
                }
            }
        }

        /// <summary>
        /// The text follows the same bands as AgedDaysStatus.
        /// </summary>
        public string AgedDaysDescription
        {
            get
            {
                if (AgedDaysStatus == KPI.Green)
                {
                    return "Aged days < 30 days.";
                }
                else if (AgedDaysStatus == KPI.OK)
                {
                    return "Aged days is in range 30 - 60 days.";
                }
                else if (AgedDaysStatus == KPI.Amber)
                {
                    return "Aged days is in range 61 - 90 days.";
                }
                else
                {
                    return "Aged days > 90 days.";
                }
            }
        }

        /// <summary>
        /// Age in whole days. The paid-date branch is used only when _isForEntity is true and both
        /// the invoice date and the paid date exist; for example, invoiced on the 1st and paid on
        /// the 21st gives 20. Otherwise it counts from the invoice date to today, or gives 0 when
        /// there is no invoice date.
        /// </summary>
        public int? InvoiceAge
        {
            get
            {
                var age = (!_isForEntity || Entity == null || Entity.DateInvoice == null || Entity.DatePaidLedger == null) ?
                    (Entity != null && Entity.DateInvoice != null) ? DateTime.Now.Date.Subtract(Entity.DateInvoice.Value.Date).Days : 0 :
                    Entity.DatePaidLedger.Value.Date.Subtract(Entity.DateInvoice.Value.Date).Days;

                // A future invoice date would give a negative age, so the value is clamped to 0
                // and this getter never returns null or a negative number.
                return (age >= 0 ? age : 0);
            }
        }

        /// <summary>
        /// Missing, zero or negative credit days all read as 0.
        /// </summary>
        public int SupplierCreditDays
        {
            get
            {
                if (Entity != null && Entity.SupplierCreditDays.HasValue && Entity.SupplierCreditDays.Value > 0)
                {
                    return Entity.SupplierCreditDays.Value;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Trimmed InvoiceText, or null when it is blank, so bound views can treat a blank
        /// description as absent.
        /// </summary>
        public string InvoiceDescription
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(InvoiceText))
                {
                    return InvoiceText.Trim();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// One-line preview for lists. When the first line break falls after the second character,
        /// the text is cut short before the break and "..." is added; otherwise the whole
        /// description is shown.
        /// </summary>
        public string InvoiceDescriptionTrimWrapper
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(InvoiceDescription))
                {
                    string res = null;
                    var index = InvoiceDescription.IndexOf('\n');
                    if (index > 1)
                    {
                        res = InvoiceDescription.Substring(0, index - 1) + "...";
                    }

                    return res ?? InvoiceDescription;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// With one detail line it shows that line's account, with none it gives null, and with
        /// more it shows "&lt;Multiple&gt;".
        /// </summary>
        public string AccountNumber
        {
            get
            {
                if (this.DetailsCount == 1)
                {
                    return this.MaxAccountNumber;
                }
                else if (this.DetailsCount == 0)
                {
                    return null;
                }
                else
                    return "<Multiple>";
            }
        }

        public string SupplierTypeDescription
        {
            get
            {
                if (Entity != null && Entity.SupplierTypeDescription != null)
                {
                    return Entity.SupplierTypeDescription;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string AccountingCompanyOrderNumber
        {
            get
            {
                // Formatted as company ID, " - ", order number; gives null when there is no order
                // number.
                return Entity != null && !string.IsNullOrEmpty(Entity.InvoiceOrderNumber) ? Entity.AccountingCompanyID + " - " + Entity.InvoiceOrderNumber : null;
            }
        }
        string _supplierTypeKey;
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
        /// Both document flags give null without an entity; DocId uses "Yes"/"No", while
        /// IsDocumentAvailable uses "Y" or an empty string.
        /// </summary>
        public string DocId
        {
            get
            {
                if (Entity != null)
                {
                    if (!string.IsNullOrEmpty(Entity.DocumentId))
                    {
                        return "Yes";
                    }
                    else
                    {
                        return "No";
                    }
                }
                return null;
            }
        }
        public string IsDocumentAvailable
        {

            get
            {
                if (Entity != null)
                {
                    if (!string.IsNullOrEmpty(Entity.DocumentId))
                    {
                        return "Y";
                    }
                    else
                    {
                        return "";
                    } 
                }
                return null;
            }
        }

        /// <summary>
        /// Set by GetModuleDetails after an await, so it starts false and may change after
        /// construction.
        /// </summary>
        bool _isLedgerAccessAvaialble;
        public bool IsLedgerAccessAvaialble
        {
            get
            {
                return _isLedgerAccessAvaialble;
            }
            set
            {
                Set(() => IsLedgerAccessAvaialble, ref _isLedgerAccessAvaialble, value);
            }
        }

        private RelayCommand<string> _getSupplierDetailCommand;
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        private RelayCommand<DataServices.Shared.Contracts.Common.Lookup> _navigateToAccountTransactionCommand;
        public RelayCommand<DataServices.Shared.Contracts.Common.Lookup> NavigateToAccountTransactionCommand
        {
            get
            {
                return _navigateToAccountTransactionCommand ?? (_navigateToAccountTransactionCommand = new RelayCommand<DataServices.Shared.Contracts.Common.Lookup>(NavigateToAccountsTransaction));
            }
        }

        public PurchaseLedgerTabDetailViewModel(INavigationContext navigationContext, PurchaseLedgerInvoiceDetail entity)
            : base(entity, navigationContext)
        {
            // The module lookup is started but not awaited, and the callout is built straight
            // after.
            GetModuleDetails();
            AccountDetails = new CalloutViewModel<PurchaseLedgerTabDetailViewModel, List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(NavigationContext, GetLineDetailsList);
        }
        /// <summary>
        /// This constructor skips both steps, so AccountDetails stays null and
        /// IsLedgerAccessAvaialble stays false.
        /// </summary>
        public PurchaseLedgerTabDetailViewModel()
        {

        }

        private async void GetModuleDetails()
        {
            var moduleList = await VMService.ModuleService.GetModules();
            // The module name must equal "Ledger" exactly; a null module list gives false.
            IsLedgerAccessAvaialble = (moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger"));
        }

        /// <summary>
        /// Loader for the AccountDetails callout. It returns null without calling the service
        /// unless the item, its company ID and its voucher number are all present. It writes the
        /// voucher number into each returned lookup's LongDescription, which
        /// NavigateToAccountsTransaction later sends as VoucherNumber.
        /// </summary>
        private async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLineDetailsList(PurchaseLedgerTabDetailViewModel param, CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> result = null;
            if (param != null && !string.IsNullOrEmpty(param.Entity.AccountingCompanyID) && !string.IsNullOrEmpty(param.Entity.VoucherNumber))
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(param.Entity.AccountingCompanyID, param.Entity.VoucherNumber, token);
                result.ForEach(x => x.LongDescription = param.Entity.VoucherNumber);
            }
            return result;
        }

        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                // Any previous supplier detail is cleaned up, and the current token is released
                // before a new one is made for this request.
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails result = null;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException)
                {
                    // Left empty on purpose.
                }
                RemoveIsBusy();

                if (result != null)
                {
                    // When every contact field is empty, SupplierDetail becomes null, so no empty
                    // card is shown.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) &&
                        string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) &&
                        string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        this.SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }
        private void NavigateToAccountsTransaction(EvraTo.DataServices.Shared.Contracts.Common.Lookup selectedInvoiceDetails)
        {
            // The lookup's Identifier is sent as the account number and its LongDescription as the
            // voucher number; the company and the posted date come from this row's entity, and
            // IsFromAP is true.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Identifier != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Identifier))
            {
                System.Collections.Generic.Dictionary<string, object> requestDetails = new System.Collections.Generic.Dictionary<string, object>()
                {
                    { "AccountNumber", selectedInvoiceDetails.Identifier},
                    { "CoyId", Entity.AccountingCompanyID},
                    { "VoucherNumber", selectedInvoiceDetails.LongDescription},
                    { "IsFromAP", true },
                    { "Description", selectedInvoiceDetails.Description },
                    { "PostedDate", Entity.DatePostedLedger }
                };
                VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(requestDetails);
            }
        }
        /// <summary>
        /// Cleans up and drops the callout and the supplier detail, and clears the commands so they
        /// are rebuilt if used again.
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

            _getSupplierDetailCommand = null;
            _navigateToAccountTransactionCommand = null;

            base.Cleanup();
        }
    }
}
