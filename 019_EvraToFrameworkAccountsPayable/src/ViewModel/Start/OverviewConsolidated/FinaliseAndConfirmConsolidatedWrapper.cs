/*
 * Wraps one accounts-payable invoice as a row in the finalise-and-confirm consolidated grid.
 * Read-only properties derive the overdue and aged-day KPI bands, credit days, link visibility and
 * row colour from Entity each time they are read. Two lazily created commands load data on demand:
 * one fetches discount details for the invoice row passed as its parameter, and the other fetches
 * supplier contact details into a child view model. Both loads bracket the service call with
 * AddIsBusy and RemoveIsBusy and swallow cancellation. Cleanup releases the child view models and
 * command references before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.DataTemplates;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class FinaliseAndConfirmConsolidatedWrapper : BaseScrollItem<AccountsPayableInvoice>, ICellLinkTemplate, IRowBackColorTemplate
    {
        #region "Fields"
        /// <summary>
        /// Filled only by GetInvoiceDiscountDetails and released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> _invDiscountDetails;
        /// <summary>
        /// Child view model that GetSupplierDetail replaces; it is cleaned up before each new fetch
        /// and again in Cleanup.
        /// </summary>
        private CompanyEntityDetailsViewModel _supplierDetail;
        #endregion

        #region "Commands"
        private RelayCommand<object> _discountDetailsCommand;
        private RelayCommand<string> _getSupplierDetailCommand;
        #endregion
        #region "Properties"

        public SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> InvDiscountDetails
        {
            get { return _invDiscountDetails; }
            set
            {
                this.Set(() => InvDiscountDetails, ref _invDiscountDetails, value);
            }
        }

        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set
            {
                this.Set(() => SupplierDetail, ref _supplierDetail, value);
            }
        }

        /// <summary>
        /// Uses the same bands as the consolidated invoice row, but the due date here is nullable
        /// and a missing one gives None. With a threshold of 7, an invoice due today gives 0 and
        /// Attention, while one due in 10 days gives None.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (Entity != null && Entity.DueDate.HasValue)
                {
                    if ((Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days) < 0)
                    {
                        return KPI.Late;
                    }
                    else if ((Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days) <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.Attention;
                    }
                }
                return KPI.None;
            }
        }

        /// <summary>
        /// Same integer bands as the consolidated invoice row; for example, 30 days is
        /// MinorDeviation and 91 days is Late.
        /// </summary>
        public KPI AgedDaysStatus
        {
            get
            {
                if (this.InvoiceAgedDays < 30)
                    return KPI.Good;
                else if (this.InvoiceAgedDays >= 30 && this.InvoiceAgedDays <= 60)
                    return KPI.MinorDeviation;
                else if (this.InvoiceAgedDays >= 61 && this.InvoiceAgedDays <= 90)
                    return KPI.Attention;
                else
                    return KPI.Late;
            }
        }

        public int InvoiceAgedDays
        {
            get
            {
                // Zero when the invoice date is missing, today or in the future.
                if (Entity != null && Entity.InvoiceDate.HasValue && Entity.InvoiceDate.Value.Date < DateTime.Now.Date)
                    return DateTime.Now.Date.Subtract(Entity.InvoiceDate.Value.Date).Days;
                return 0;
            }
        }

        public int CreditDays
        {
            get
            {
                // Null, zero and negative credit days on the entity all display as 0.
                if (Entity != null && Entity.CreditDays.HasValue && Entity.CreditDays.Value > 0)
                {
                    return Entity.CreditDays.Value;
                }
                return 0;
            }
        }

        public RelayCommand<object> DiscountDetailsCommand
        {
            // Commands are built on first access and cached. Cleanup clears the cache, so a later
            // access builds new ones.
            get { return _discountDetailsCommand ?? (_discountDetailsCommand = new RelayCommand<object>((invoice) => GetInvoiceDiscountDetails(invoice))); }
        }

        public RelayCommand<string> GetSupplierCommand
        {
            get { return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>((compId) => GetSupplierDetail(compId))); }
        }
        #endregion

        public FinaliseAndConfirmConsolidatedWrapper()
        {

        }

        public FinaliseAndConfirmConsolidatedWrapper(AccountsPayableInvoice invoiceHeader, INavigationContext context)
            : base(invoiceHeader, context)
        {
            // Notifies bindings of OverDueStatus once the invoice has been handed to the base.
            RaisePropertyChanged(() => OverDueStatus);

            // The invoice number is trimmed in place on the entity itself, so the model object
            // loses its surrounding whitespace too.
            if (!string.IsNullOrWhiteSpace(this.Entity.InvoiceNumber))
            {
                this.Entity.InvoiceNumber = this.Entity.InvoiceNumber.Trim();
            }

        }
        #region "ICellLinkTemplate"
        public bool CanShowLink
        {
            get
            {
                // A link is offered for memo and invoice source types, compared by their key
                // values, or for origin code P whatever the source type.
                return ((Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.MEMO))
                    || (Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.INV)) || Entity.InhOrigin == "P");
            }
        }
        #endregion

        #region IRowBackColorTemplate

        public bool CanShowYellowColor
        {
            get
            {
                // Priority 2 is yellow, 1 is green and 3 is red; any other value sets none of the
                // three colour flags.
                return Convert.ToInt32(Entity.ApPriority) == 2;
            }
        }
        public bool CanShowGreenColor
        {
            get
            {
                return Convert.ToInt32(Entity.ApPriority) == 1;
            }
        }

        public bool CanShowRedColor
        {
            get
            {
                return Convert.ToInt32(Entity.ApPriority) == 3;
            }
        }
        #endregion

        private async void GetInvoiceDiscountDetails(object invoice)
        {
            // The command parameter is the row to query, which may be a different wrapper than
            // this one. A parameter that is not a wrapper, or a row without an invoice date, makes
            // the command do nothing.
            var selectedInvoice = invoice as FinaliseAndConfirmConsolidatedWrapper;
            if (selectedInvoice != null && selectedInvoice.Entity.InvoiceDate.HasValue)
            {
                // Aged days are computed on the client from today's date and sent along with the
                // supplier, company, amount and invoice date.
                InvoiceDiscountDetailsRequest request = new InvoiceDiscountDetailsRequest
                {
                    CmpId = selectedInvoice.Entity.SupplierId,
                    CoyId = selectedInvoice.Entity.AccountingCompanyID,
                    InvoiceAmount = selectedInvoice.Entity.Amount,
                    AgedDays = selectedInvoice.InvoiceAgedDays,
                    InvoiceDate = selectedInvoice.Entity.InvoiceDate.Value
                };

                // Starts as an empty list, so a cancelled call leaves an empty result rather than
                // null.
                List<CompanyInvoiceDiscountDetails> result = new List<CompanyInvoiceDiscountDetails>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.
                    GetInvoiceDiscountDetailsForCompany(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Sits in finally, so the busy count drops even when the call is cancelled.
                    RemoveIsBusy();
                }
                // An empty or null result leaves the previous InvDiscountDetails in place, and
                // only a non-empty list replaces it. The list is stored on this wrapper, whichever
                // row was passed.
                if (result != null && result.Any())
                {
                    InvDiscountDetails = new SpecialisedObservableCollection<CompanyInvoiceDiscountDetails>(this.NavigationContext, result);
                }

            }
        }

        private async Task<List<Lookup>> GetLineDetailsList(FinaliseAndConfirmConsolidatedWrapper param, CancellationToken token)
        {
            List<Lookup> result = null;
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
                // The previous supplier view model is cleaned up before the new fetch starts.
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                // The current cancellation token is released and a new one is created, so this
                // fetch runs under its own token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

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
                    // and no empty callout is built. A single filled field is enough to create a
                    // new view model.
                    if (string.IsNullOrEmpty(result.CmpAddr)
                        && string.IsNullOrEmpty(result.CmpTown)
                        && string.IsNullOrEmpty(result.CmpState)
                        && string.IsNullOrEmpty(result.CmpPostCode)
                        && string.IsNullOrEmpty(result.CmpTelephone)
                        && string.IsNullOrEmpty(result.CmpMobile)
                        && string.IsNullOrEmpty(result.CmpFax)
                        && string.IsNullOrEmpty(result.CmpEmail)
                        && string.IsNullOrEmpty(result.CmpWww))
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

        public override void Cleanup()
        {
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            if (_invDiscountDetails != null)
            {
                _invDiscountDetails.Cleanup();
                _invDiscountDetails = null;
            }
            // The command references are dropped after both child view models are released, and
            // then the base cleans up.
            _getSupplierDetailCommand = null;
            _discountDetailsCommand = null;
            base.Cleanup();
        }
    }
}
