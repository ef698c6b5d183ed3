/*
 * Backs a finance-dashboard detail view that lists invoices for one company and a set of statuses.
 * From a row, the user can open the supplier's contact details or jump to the invoice in another
 * module. The constructor packs the company, priority type and comma-separated statuses into
 * request parameters. It also decides which navigation template is visible from the invoice status
 * and two security-key permissions. RefreshAsync rebuilds InvoiceCollection from the finance
 * dashboard service, GetSupplierCommand loads SupplierDetail, and the two voucher commands route a
 * row to cost approval or accounts payable. The refresh and the supplier lookup use the same
 * base-class current cancellation token, each releasing it and creating a new one before calling
 * its service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;       
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated
{
    public class InvoiceOverviewDetailNSViewModel : BaseNavigationViewModel
    {
        private string _vesId;
        /// <summary>
        /// Built once in the constructor and reused by every RefreshAsync call, so each refresh
        /// queries the same company, priority type and statuses.
        /// </summary>
        private InvoiceRequestParameters _invoiceDetailsRequestParameters;
        private SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel> _invoiceCollection;
        private InvoiceDetailsCollectionNSViewModel _selectedInvoice;
        private CompanyEntityDetailsViewModel _supplierDetail;      
        private bool _isNavigateVesselCostApprovalVisible;
        public bool IsNavigateVesselCostApprovalVisible
        {
            get { return _isNavigateVesselCostApprovalVisible; }
            set { Set(() => IsNavigateVesselCostApprovalVisible, ref _isNavigateVesselCostApprovalVisible, value); }
        }
        private bool _isNavigateToAccountsPayableVisible;
        public bool IsNavigateToAccountsPayableVisible
        {
            get { return _isNavigateToAccountsPayableVisible; }
            set { Set(() => IsNavigateToAccountsPayableVisible, ref _isNavigateToAccountsPayableVisible, value); }
        }

        /// <summary>
        /// The constructor sets at most one of the two template flags to true. Both stay false when
        /// the status branch that matches lacks its permission, for example an Approved status
        /// without the cost-approval permission.
        /// </summary>
        private bool _isNavigateToCostApprovalTemplateVisible;
        public bool IsNavigateToCostApprovalTemplateVisible
        {
            get { return _isNavigateToCostApprovalTemplateVisible; }
            set { Set(() => IsNavigateToCostApprovalTemplateVisible, ref _isNavigateToCostApprovalTemplateVisible, value); }
        }

        private bool _isNavigateToAccountsPayableTemplateVisible;
        public bool IsNavigateToAccountsPayableTemplateVisible
        {
            get { return _isNavigateToAccountsPayableTemplateVisible; }
            set { Set(() => IsNavigateToAccountsPayableTemplateVisible, ref _isNavigateToAccountsPayableTemplateVisible, value); }
        }
       
        public SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel> InvoiceCollection
        {
            get { return _invoiceCollection; }
            set { Set(() => InvoiceCollection, ref _invoiceCollection, value); }
        }
        public InvoiceDetailsCollectionNSViewModel SelectedInvoice
        {
            get { return _selectedInvoice; }
            set { Set(() => SelectedInvoice, ref _selectedInvoice, value); }
        }
        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set { Set(() => SupplierDetail, ref _supplierDetail, value); }
        }


        /// <summary>
        /// Each command is created on first access and then reused; Cleanup nulls the field, so a
        /// later access would build a new command.
        /// </summary>
        private RelayCommand<InvoiceDetailsCollectionNSViewModel> _navigateCostApprovalByVoucherCommand;
        public RelayCommand<InvoiceDetailsCollectionNSViewModel> NavigateCostApprovalByVoucherCommand
        {
            get
            {
                return _navigateCostApprovalByVoucherCommand ?? (_navigateCostApprovalByVoucherCommand = new RelayCommand<InvoiceDetailsCollectionNSViewModel>(ExecuteNavigateCostApprovalByVoucher));
            }
        }

        private RelayCommand<InvoiceDetailsCollectionNSViewModel> _navigateToAccountsPayableByVoucherCommand;
        public RelayCommand<InvoiceDetailsCollectionNSViewModel> NavigateToAccountsPayableByVoucherCommand
        {
            get
            {
                return _navigateToAccountsPayableByVoucherCommand ?? (_navigateToAccountsPayableByVoucherCommand = new RelayCommand<InvoiceDetailsCollectionNSViewModel>(ExecuteNavigateToAccountsPayableByVoucher));
            }
        }

        /// <summary>
        /// The command parameter is the supplier id. A null id does nothing.
        /// </summary>
        private RelayCommand<string> _getSupplierDetailCommand;
        public RelayCommand<string> GetSupplierCommand
        {
            get
            {
                return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail));
            }
        }

        /// <summary>
        /// commaSeparatedInvoices fills the request's InvoiceStatus field. The invoiceStatus enum
        /// is used only to choose which navigation template is shown.
        /// </summary>
        public InvoiceOverviewDetailNSViewModel(string coyId, string vesId, string commaSeparatedInvoices, int? companyPriorityType, EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus invoiceStatus)
        {
            _vesId = vesId;
            _invoiceDetailsRequestParameters = new InvoiceRequestParameters();
            _invoiceDetailsRequestParameters.CoyId = coyId;
            _invoiceDetailsRequestParameters.CompanyPriorityType = companyPriorityType;
            _invoiceDetailsRequestParameters.InvoiceStatus = commaSeparatedInvoices;
            _invoiceDetailsRequestParameters.IsForDiscountedInvoice = false;

            // Both permissions come from security keys in the FinanceDashboard module. They must
            // be read before the template branches below, which test them.
            IsNavigateVesselCostApprovalVisible = VMService.ModuleService.GetSecurityKey("FinanceDashboard", "20A9E7CC-D278-42C3-AA0A-E3058A1874D8").Permission;
            IsNavigateToAccountsPayableVisible = VMService.ModuleService.GetSecurityKey("FinanceDashboard", "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2").Permission;

            // For example, Disputed with the cost-approval permission shows the cost-approval
            // template, while Submitted with the accounts-payable permission shows the
            // accounts-payable template.
            if ((invoiceStatus == EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Approved || invoiceStatus == EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Disputed) && IsNavigateVesselCostApprovalVisible)
            {
                IsNavigateToCostApprovalTemplateVisible = true;
            }
            else if (invoiceStatus != EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Approved && invoiceStatus != EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Disputed && IsNavigateToAccountsPayableVisible)
            {
                IsNavigateToAccountsPayableTemplateVisible = true;
            }
        }

        
        public override async Task RefreshAsync(object parameter)
        {
            List<InvoiceDetailsOverviewModel> result = new List<InvoiceDetailsOverviewModel>();           
            // The collection is replaced before the fetch, so it is empty while loading and stays
            // empty if the call is cancelled or returns no rows.
            InvoiceCollection = new SpecialisedObservableCollection<InvoiceDetailsCollectionNSViewModel>(NavigationContext);

            // Swaps the shared current token for a fresh one before the request; GetSupplierDetail
            // makes the same pair of calls on the same token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // A cancellation is swallowed and leaves result as the empty list it started as.
                // Any other exception propagates once finally has cleared the busy mark.
                result = await VMService.DataService.FinanceDashboardService.GetInvoiceDetailsByStatus(_invoiceDetailsRequestParameters, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Count > 0)
            {
                // Each model row is wrapped in its own row view model and added in one batch.
                InvoiceCollection.AddRange(result.Select(x => new InvoiceDetailsCollectionNSViewModel(x)));
            }
        }

        /// <summary>
        /// Runs as an async void command handler, so there is no task for a caller to await and the
        /// lookup completes after the command returns.
        /// </summary>
        private async void GetSupplierDetail(string selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                // The previous detail view model is cleaned up before it is replaced.
                if (_supplierDetail != null)
                    _supplierDetail.Cleanup();

                // An empty placeholder is shown first so the busy mark has an object to sit on
                // while the lookup runs.
                var placeholder = new CompanyEntityDetailsViewModel(NavigationContext);
                SupplierDetail = placeholder;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                CompanyEntityDetails result = null;

                SupplierDetail.AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Clears busy on the local placeholder rather than on SupplierDetail, which
                    // another call may have replaced during the await, so the mark is removed from
                    // the same object it was set on.
                    placeholder.RemoveIsBusy();
                }

                // A cancelled lookup leaves result null, so the placeholder stays as
                // SupplierDetail.
                if (result != null)
                {
                    // When every address and contact field is null or empty, SupplierDetail is set
                    // to null and the view has nothing to show.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) &&
                        string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode) &&
                        string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) &&
                        string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        SupplierDetail = null;
                    }
                    else
                    { 
                        // Otherwise a new view model built from the result replaces the
                        // placeholder.
                        SupplierDetail = new CompanyEntityDetailsViewModel(result, NavigationContext); 
                    }
                }
            }
        }

        /// <summary>
        /// Both voucher commands pass their row's voucher number here. A null, empty or whitespace
        /// number blocks navigation.
        /// </summary>
        private bool CanExecuteNavigateByVoucher(string voucherNumber)
        {
            return !string.IsNullOrWhiteSpace(voucherNumber);
        }
        /// <summary>
        /// Opens invoice management for the row's voucher. The row's company is used as the
        /// accounting company, and the approval type is derived from the row's source type.
        /// </summary>
        private void ExecuteNavigateCostApprovalByVoucher(InvoiceDetailsCollectionNSViewModel selecteditem)
        {
            if (CanExecuteNavigateByVoucher(selecteditem.InvoiceVoucherNumber))
            {
                AwaitingApprovalInvoiceTypeEnum AwaitingApprovalInvoiceType = GetApprovalInvoiceType(selecteditem);

                ManagementVesselDetail _selectedVessel = new ManagementVesselDetail();
                _selectedVessel.AccountingCompanyId = selecteditem.CoyId;
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(_selectedVessel, selecteditem.InvoiceVoucherNumber, null, false, true, AwaitingApprovalInvoiceType);
            }

        }
        /// <summary>
        /// Chooses the accounts-payable screen by the row's status. Statuses not listed in the
        /// switch fall through and do nothing.
        /// </summary>
        private void ExecuteNavigateToAccountsPayableByVoucher(InvoiceDetailsCollectionNSViewModel selecteditem)
        {
            if (CanExecuteNavigateByVoucher(selecteditem.InvoiceVoucherNumber))
            {
                ManagementVesselDetail _selectedVessel = new ManagementVesselDetail();
                switch (selecteditem.InvStatus)
                {
                    case InvoiceStatus.Submitted:
                    case InvoiceStatus.PostingInProgress:
                    case InvoiceStatus.Posted:
                        _selectedVessel.AccountingCompanyId = selecteditem.CoyId;
                        _selectedVessel.VesselName = "";
                        // The last argument is true only for a negative amount, and a missing
                        // amount counts as zero. For example, -120.50 gives true and null gives
                        // false.
                        VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_selectedVessel, selecteditem.InvoiceVoucherNumber, (selecteditem.InvoiceAmount.GetValueOrDefault() < 0.0m) ? true : false);
                        break;
                    
                    case InvoiceStatus.AuthorizedProforma:
                    case InvoiceStatus.IssueToBeResolved:
                        // A proforma or issue row whose post date is after today opens prepayment
                        // invoices. Otherwise a deferred row opens deferred payments, and any
                        // other row opens payable accounts the same way posted invoices do.
                        if (selecteditem.InvoicePostDate > DateTime.Today)
                        {
                            VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(selecteditem.CoyId, selecteditem.InvoiceVoucherNumber);
                        }
                        else if (selecteditem.InhStatus.Value.ToString() == EnumsHelper.GetKeyValue(InvoiceStatusCategory.Deferred))
                        {
                            // Reached when InhStatus, converted to a string, equals the key value
                            // of the Deferred category. This screen takes only the company id, not
                            // the voucher.
                            VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(selecteditem.CoyId);
                        }
                        else
                        {
                            _selectedVessel.AccountingCompanyId = selecteditem.CoyId;
                            _selectedVessel.VesselName = "";
                            VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_selectedVessel, selecteditem.InvoiceVoucherNumber, (selecteditem.InvoiceAmount.GetValueOrDefault() < 0.0m) ? true : false);
                        }
                        break;
                        
                }
            }
        }

        /// <summary>
        /// Compares AstId with the key value of each listed source type, checking the groups in
        /// order. A blank AstId, or one in no group, falls back to Order. For example, a
        /// HotelInvoice key gives Requisition and a MiscEntry key gives Misc.
        /// </summary>
        private AwaitingApprovalInvoiceTypeEnum GetApprovalInvoiceType(InvoiceDetailsCollectionNSViewModel selectedItem)
        {
            if (!string.IsNullOrWhiteSpace(selectedItem.AstId))
            {               
                if (selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ApInvoice) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ActivityJobCost) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.BudgetedExpenses) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.InventoryItemOrdered) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.WorkshopJobItemCost) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CrewOverTimeOnSignOff) ||
                    selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.OrderItemOrdered)
                    )
                {
                    return AwaitingApprovalInvoiceTypeEnum.Order;
                }
                else if (selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CrewPayments) ||
                         selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.HotelInvoice) ||
                         selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CrewDailyCost) ||
                         selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ToolPool) ||
                         selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.WorkshopestJobPrice) ||
                         selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.CrewExpenses)
                         )
                {
                    return AwaitingApprovalInvoiceTypeEnum.Requisition;
                }
                else if (selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.MiscEntry))
                {
                    return AwaitingApprovalInvoiceTypeEnum.Misc;
                }
                else if (selectedItem.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.LeaveClaim))
                {
                    return AwaitingApprovalInvoiceTypeEnum.LeaveClaim;
                }
            }
            return AwaitingApprovalInvoiceTypeEnum.Order;
        }

        /// <summary>
        /// Cleans up the owned collection and supplier view model, drops the selection and
        /// commands, then runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceCollection != null)
            {
                _invoiceCollection.Cleanup();
                // Writes the field directly, so no change notification is raised during cleanup.
                _invoiceCollection = null;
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

            _navigateCostApprovalByVoucherCommand = null;
            _navigateToAccountsPayableByVoucherCommand = null;
            _getSupplierDetailCommand = null;

            base.Cleanup();
        }
    }
}
