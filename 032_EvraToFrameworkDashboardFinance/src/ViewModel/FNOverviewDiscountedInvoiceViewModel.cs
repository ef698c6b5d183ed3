/*
 * Lists the discounted invoices for one company and lets the user view a supplier's contact
 * details or jump to the accounts-payable discounted-invoice tabs for an invoice. The constructor
 * fixes the request parameters and reads a security permission that decides whether the
 * accounts-payable link is shown. RefreshAsync publishes a fresh empty list, then fills that same
 * instance once the invoice query returns. GetSupplierDetail and RefreshAsync use the same
 * current-token methods, so starting either one releases the token held by the other.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Finance.Data;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
    public class FNOverviewDiscountedInvoiceViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Built once in the constructor and reused unchanged by every refresh.
        /// </summary>
        private InvoiceRequestParameters _invoiceDetailsRequestParameters;
        private SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel> _discountedInvoiceList;
        private InvoiceDetailsCollectionViewModel _selectedInvoice;
        private CompanyEntityDetailsViewModel _supplierDetail;
        private bool _isNavigateToAccountsPayableVisible;
        /// <summary>
        /// Both commands are created on first access and set to null in Cleanup, so a later access
        /// builds new ones.
        /// </summary>
        private RelayCommand<InvoiceDetailsCollectionViewModel> _navigateToAccountsPayableByVoucherCommand;
        private RelayCommand<string> _getSupplierDetailCommand;

        public SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel> DiscountedInvoiceList
        {
            get
            {
                return _discountedInvoiceList;
            }
            set
            {
                Set(() => DiscountedInvoiceList, ref _discountedInvoiceList, value);
            }
        }

        public InvoiceDetailsCollectionViewModel SelectedInvoice
        {
            get
            {
                return _selectedInvoice;
            }
            set
            {
                Set(() => SelectedInvoice, ref _selectedInvoice, value);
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

        public bool IsNavigateToAccountsPayableVisible
        {
            get
            {
                return _isNavigateToAccountsPayableVisible;
            }
            set
            {
                Set(() => IsNavigateToAccountsPayableVisible, ref _isNavigateToAccountsPayableVisible, value);
            }
        }
        public RelayCommand<InvoiceDetailsCollectionViewModel> NavigateToAccountsPayableByVoucherCommand
        {
            get
            {
                return _navigateToAccountsPayableByVoucherCommand ?? (_navigateToAccountsPayableByVoucherCommand
                                                = new RelayCommand<InvoiceDetailsCollectionViewModel>
                                                (ExecuteNavigateToAccountsPayableByVoucher));
            }
        }
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand
                                                = new RelayCommand<string>
                                                (GetSupplierDetail));
            }
        }
        public FNOverviewDiscountedInvoiceViewModel(string coyId, string commaSeparatedInvoices, int? companyPriorityType, InvoiceStatus invoiceStatus)
        {
            _invoiceDetailsRequestParameters = new InvoiceRequestParameters();
            _invoiceDetailsRequestParameters.CoyId = coyId;
            _invoiceDetailsRequestParameters.CompanyPriorityType = companyPriorityType;
            // The request carries the caller's comma-separated invoices in InvoiceStatus and is
            // flagged as a discounted-invoice request.
            _invoiceDetailsRequestParameters.InvoiceStatus = commaSeparatedInvoices;
            _invoiceDetailsRequestParameters.IsForDiscountedInvoice = true;
            // The link's visibility comes from the Permission of a fixed FinanceDashboard security
            // key and is read only once, at construction.
            IsNavigateToAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("FinanceDashboard", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;
        }

        public override async Task RefreshAsync(object parameter = null)
        {
            // A new empty list is published before the query, so the view clears at once and shows
            // the list's busy state while loading.
            DiscountedInvoiceList = new SpecialisedObservableCollection<InvoiceDetailsCollectionViewModel>(NavigationContext);
            // The local copy pins the instance this call owns. The busy count is lowered, and
            // results are added, on that same list even if another refresh replaces
            // DiscountedInvoiceList in the meantime.
            var invoiceList = DiscountedInvoiceList;
            List<InvoiceDetailsOverviewModel> result = new List<InvoiceDetailsOverviewModel>();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            DiscountedInvoiceList.AddIsBusy();
            try
            {
                result = await VMService.DataService.FinanceDashboardService.GetInvoiceDetailsByStatus(
                                    _invoiceDetailsRequestParameters, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                invoiceList.RemoveIsBusy();
            }
            // Results are added only while this call's list is still the published one, so the
            // newest refresh wins. On cancellation, result stays the initial empty list, so
            // nothing is added.
            if (result != null && result.Count > 0 && DiscountedInvoiceList == invoiceList)
            {
                invoiceList.AddRange(result.Select(x => new InvoiceDetailsCollectionViewModel(x)));
            }
        }
        /// <summary>
        /// Ignores a null id. Otherwise it cleans the previous details, publishes an empty busy
        /// placeholder and then fetches the company entity.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }
                SupplierDetail = new CompanyEntityDetailsViewModel(NavigationContext);
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                CompanyEntityDetails response = null;
                var supplierDetail = SupplierDetail;
                supplierDetail.AddIsBusy();
                try
                {
                    response = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    supplierDetail.RemoveIsBusy();
                }
                // A null response leaves the empty placeholder in place.
                if (response != null)
                {
                    // When every address and contact field is null or empty, SupplierDetail
                    // becomes null instead of holding an entry with nothing to show.
                    if (string.IsNullOrEmpty(response.CmpAddr) && string.IsNullOrEmpty(response.CmpTown)
                       && string.IsNullOrEmpty(response.CmpState) && string.IsNullOrEmpty(response.CmpPostCode) && string.IsNullOrEmpty(response.CmpTelephone)
                       && string.IsNullOrEmpty(response.CmpMobile) && string.IsNullOrEmpty(response.CmpFax)
                       && string.IsNullOrEmpty(response.CmpEmail) && string.IsNullOrEmpty(response.CmpWww))
                    {
                        SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(response, NavigationContext);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an accounting company preview that holds only the invoice's company id. It wraps
        /// that preview with the invoice voucher number and payment method, then opens the
        /// discounted invoice tabs in accounts payable.
        /// </summary>
        private void ExecuteNavigateToAccountsPayableByVoucher(InvoiceDetailsCollectionViewModel selecteditem)
        {
            AccountingCompanyPreviewWrapperViewModel wrapper = new AccountingCompanyPreviewWrapperViewModel(new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview
            { AccountingCompanyId = selecteditem.CoyId }, NavigationContext, selecteditem.InvoiceVoucherNumber, false);
            wrapper.PaymentMtehod = selecteditem.InvoicePayMethod;
            VMService.ModuleNavigationService.AccountsPayable.NavigateDiscountedInvoicesTabs(NavigationContext, wrapper);
        }
        /// <summary>
        /// Cleans the invoice list and the supplier details. It then clears the selection and both
        /// cached commands before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_discountedInvoiceList != null)
            {
                _discountedInvoiceList.Cleanup();
                _discountedInvoiceList = null;
            }
            if (_selectedInvoice != null)
            {
                _selectedInvoice = null;
            }
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            _navigateToAccountsPayableByVoucherCommand = null;
            _getSupplierDetailCommand = null;
            base.Cleanup();
        }

    }
}
