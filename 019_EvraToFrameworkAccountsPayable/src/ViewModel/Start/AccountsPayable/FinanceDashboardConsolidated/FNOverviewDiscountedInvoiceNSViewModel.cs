/*
 * Loads the discounted invoices for one company into a bindable list, loads the contact details of
 * a chosen supplier, and lets the user open the accounts payable tabs for a selected invoice
 * voucher. The constructor fixes the request parameters once, and RefreshAsync replaces
 * DiscountedInvoiceList and fills it from the finance dashboard service. The supplier and
 * navigation actions run through two commands that are created on first access. RefreshAsync and
 * GetSupplierDetail each release the base class's current cancellation token before creating a new
 * one, so they share one token slot. Cleanup tears down the list, the supplier details and the
 * commands.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.View;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselDetails;

#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    ///     A view model for DiscountedInvoice tab.
    /// </summary>
    public class FNOverviewDiscountedInvoiceNSViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Built once in the constructor and reused unchanged by every RefreshAsync call.
        /// </summary>
        private InvoiceRequestParameters _invoiceDetailsRequestParameters;
        private SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel> _discountedInvoiceList;
        private InvoiceDetailsCollectionNSViewModel _selectedInvoice;
        private CompanyEntityDetailsViewModel _supplierDetail;
        private bool _isNavigateToAccountsPayableVisible;
        private RelayCommand<InvoiceDetailsCollectionNSViewModel> _navigateToAccountsPayableByVoucherCommand;
        private RelayCommand<string> _getSupplierDetailCommand;
        #endregion

        #region Public Constructors
        /// <summary>
        ///     Initializes a new instance of the FNOverviewDiscountedInvoiceNSViewModel class.
        /// </summary>
        public FNOverviewDiscountedInvoiceNSViewModel(string coyId, string commaSeparatedInvoices, int? companyPriorityType, InvoiceStatus invoiceStatus)
            : base(null, null, null)
        {
            // IsForDiscountedInvoice is set so the shared invoice request asks for discounted
            // invoices, and InvoiceStatus is filled from commaSeparatedInvoices.
            _invoiceDetailsRequestParameters = new InvoiceRequestParameters();
            _invoiceDetailsRequestParameters.CoyId = coyId;
            _invoiceDetailsRequestParameters.CompanyPriorityType = companyPriorityType;
            _invoiceDetailsRequestParameters.InvoiceStatus = commaSeparatedInvoices;
            _invoiceDetailsRequestParameters.IsForDiscountedInvoice = true;
            // Check user permission
            IsNavigateToAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("FinanceDashboard", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;
        }



        /// <summary>
        ///     Refresh data.
        /// </summary>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            // A new collection is assigned on each refresh. The local invoiceList keeps this
            // call's instance, so later steps can tell whether a newer refresh has replaced the
            // property during the await.
            DiscountedInvoiceList = new SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel>(NavigationContext);
            var invoiceList = DiscountedInvoiceList;

            List<InvoiceDetailsOverviewModel> result = new List<InvoiceDetailsOverviewModel>();

            // The previous token is released before a new one is created, so only the latest load
            // holds the current token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The busy flag is removed in the finally on the captured instance, so it is cleared
            // on cancellation or error even if the property now points elsewhere.
            DiscountedInvoiceList.AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves result as the empty list, so the
                // collection stays empty. Other exceptions propagate after the finally runs.
                result = await VMService.DataService.FinanceDashboardService.GetInvoiceDetailsByStatus(_invoiceDetailsRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                invoiceList.RemoveIsBusy();
            }

            // Results are added only if this call's collection is still the bound one. For
            // example, if a second refresh starts during the await, DiscountedInvoiceList holds
            // the newer collection and these results are dropped.
            if (result != null && result.Count > 0 && DiscountedInvoiceList == invoiceList)
            {
                invoiceList.AddRange(result.Select(x => new InvoiceDetailsCollectionNSViewModel(x)));
            }
        }

        /// <summary>
        /// Gets the supplier: Invoice tab -> Details tab
        /// </summary>
        /// <param name="selectedSupplierId"></param>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            // A null id does nothing, and the current supplier detail stays as it is.
            if (selectedSupplierId != null)
            {
                // Dispose previous instance.
                if (_supplierDetail != null)
                {
                    // The old detail is cleaned up before it is replaced.
                    _supplierDetail.Cleanup();
                }

                // An empty placeholder is bound first, so the view can show its busy state while
                // the details load.
                SupplierDetail = new CompanyEntityDetailsViewModel(NavigationContext);

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;

                // This is captured locally so RemoveIsBusy hits the placeholder even if
                // SupplierDetail changes during the await.
                var supplierDetail = SupplierDetail;
                supplierDetail.AddIsBusy();
                try
                {
                    // This shares the token slot with RefreshAsync. A cancellation leaves result
                    // null, so the placeholder stays bound.
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    supplierDetail.RemoveIsBusy();
                }

                // A null result, whether from cancellation or from the service, keeps the empty
                // placeholder.
                if (result != null)
                {
                    //If no Detail is there, set it to null, that will make UI to show "no detail is available"
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) &&
                        string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) &&
                        string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        // Null is used only when all nine contact fields are null or empty. A
                        // single filled field, such as CmpEmail, takes the else branch.
                        SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the invoice's company id and voucher number in a preview view model, copies the
        /// payment method onto it, and hands it to the module navigation service.
        /// </summary>
        private void ExecuteNavigateToAccountsPayableByVoucher(InvoiceDetailsCollectionNSViewModel selecteditem)
        {
            AccountingCompanyPreviewWrapperViewModel accPrev = new AccountingCompanyPreviewWrapperViewModel(new DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview { AccountingCompanyId = selecteditem.CoyId }, NavigationContext, selecteditem.InvoiceVoucherNumber, false);
            accPrev.PaymentMtehod = selecteditem.InvoicePayMethod;
            VMService.ModuleNavigationService.AccountsPayable.NavigateDiscountedInvoicesTabs(NavigationContext, accPrev);
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets DiscountedInvoice List.
        /// </summary>
        public SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel> DiscountedInvoiceList
        {
            get { return _discountedInvoiceList; }
            set { Set(() => DiscountedInvoiceList, ref _discountedInvoiceList, value); }
        }

        /// <summary>
        ///     Gets or sets selected InvoiceDetails for Detail pane.
        /// </summary>
        public InvoiceDetailsCollectionNSViewModel SelectedInvoice
        {
            get { return _selectedInvoice; }
            set { Set(() => SelectedInvoice, ref _selectedInvoice, value); }
        }

        /// <summary>
        ///     Gets or sets the supplier details.
        /// </summary>
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set { Set(() => SupplierDetail, ref _supplierDetail, value); }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether IsNavigateToAccountsPayableVisible.
        /// </summary>
        public bool IsNavigateToAccountsPayableVisible
        {
            get { return _isNavigateToAccountsPayableVisible; }
            set { Set(() => IsNavigateToAccountsPayableVisible, ref _isNavigateToAccountsPayableVisible, value); }
        }

        /// <summary>
        /// Gets the NavigateToAccountsPayableByVoucherCommand
        /// </summary>
        public RelayCommand<InvoiceDetailsCollectionNSViewModel> NavigateToAccountsPayableByVoucherCommand
        {
            get
            {
                // The command is created on the first get and cached. Cleanup nulls the field, so
                // a later get builds a new command.
                return _navigateToAccountsPayableByVoucherCommand
                    ?? (_navigateToAccountsPayableByVoucherCommand = new RelayCommand<InvoiceDetailsCollectionNSViewModel>(ExecuteNavigateToAccountsPayableByVoucher));
            }
        }

        /// <summary>
        /// Gets the GetSupplierCommand
        /// </summary>
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                // The command is bound to GetSupplierDetail, which is async void, so the command
                // returns before the details arrive.
                return _getSupplierDetailCommand
                    ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        #endregion


        /// <summary>
        /// Releases resources. Cleans up instances that are subscribed to MVVM Light Messenger and delete the event handler.
        /// </summary>
        public override void Cleanup()
        {
            // The collection is cleaned up and then dropped. SelectedInvoice is only dereferenced
            // here, not cleaned up.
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
                // The current supplier detail view model is cleaned up, whether it is the
                // placeholder or the loaded one.
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            _navigateToAccountsPayableByVoucherCommand = null;
            _getSupplierDetailCommand = null;
            // The base cleanup runs last, after this class's own fields are released.
            base.Cleanup();
        }
    }
}
