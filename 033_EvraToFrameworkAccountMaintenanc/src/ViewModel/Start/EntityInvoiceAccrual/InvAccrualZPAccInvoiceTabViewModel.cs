/*
 * Tab titled "ZP ACCOUNTS" whose parameter is an accounting company preview. It owns a collection
 * of accrual invoice detail rows and opens the invoice dialog for a chosen row. The collection is
 * created in the constructor. Cleanup cleans up and drops the collection and the company detail,
 * then releases the command before the base cleanup.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class InvAccrualZPAccInvoiceTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private InvoiceAccrualCollectionViewModel _invoiceAccrualDetailList;
        public InvoiceAccrualCollectionViewModel InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set { Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value); }
        }

        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        private RelayCommand<EntityAccrualInvoiceDetailViewModel> _invoiceDetailCommand;
        public RelayCommand<EntityAccrualInvoiceDetailViewModel> InvoiceDetailCommand
        {
            get
            {
                // Created lazily. Cleanup sets it to null, so the next access builds a new
                // command.
                return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<EntityAccrualInvoiceDetailViewModel>(ShowInvoiceDetail));
            }
        }

        public InvAccrualZPAccInvoiceTabViewModel(INavigationContext context)
            : base(context, "ZP ACCOUNTS", false)
        {
            InvoiceAccrualDetailList = new InvoiceAccrualCollectionViewModel(context);
        }

        private void ShowInvoiceDetail(EntityAccrualInvoiceDetailViewModel selectedItem)
        {
            // The command needs a row, a tab parameter and a non-blank accounting company id. If
            // any is missing, invoking it does nothing.
            if (selectedItem != null &&
                Parameter != null &&
                !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                // The dialog is identified by the parameter's company id together with the row's
                // voucher and invoice header id.
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedItem.Voucher, selectedItem.InvoiceHeaderId);
            }
        }

        public override void Cleanup()
        {
            if (_invoiceAccrualDetailList != null)
            {
                _invoiceAccrualDetailList.Cleanup();
                _invoiceAccrualDetailList = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            _invoiceDetailCommand = null;

            base.Cleanup();
        }
    }
}
