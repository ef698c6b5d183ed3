/*
 * Shows one company's purchase-invoice accruals for a given accrual date in a tab and keeps a
 * running functional-currency total. Refresh builds a search request from AccountingCompanyDetail
 * and AccrualDate, which the owner must set first. It then replaces the scrolling collection and
 * starts loading it. When loading completes, or the selection changes, the count and total are
 * recomputed and the whole collection is handed to the owner's callback. Clicking a row opens an
 * invoice dialog whose kind depends on the company type.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals
{
    /// <summary>
    /// A tab item whose Refresh takes an AccountingCompanyPreviewWrapperViewModel, which is used
    /// here only for its currency label.
    /// </summary>
    public class VesselInvoiceAccrualTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Private_Fields...

        /// <summary>
        /// Owner callback that receives the collection after every load and every selection change.
        /// </summary>
        private Action<InvoiceAccrualsBaseScrollCollection> _onInvoiceAccrualsCollectionChanged;

        /// <summary>
        /// Holds the column header text, not a bare currency code.
        /// </summary>
        private string _baseCurrency;
        private int _totalInvoiceCount;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private InvoiceAccrualsBaseScrollCollection _invoiceAccrualDetailList;
        private AccSourceTypeSearchRequestViewModel _sourceTypeSearchRequest;
        /// <summary>
        /// The sum of BaseAmount over all loaded rows after a load, and over the selected rows
        /// after a selection change.
        /// </summary>
        private decimal _totalBaseAmount;
        private DateTime _accrualDate;

        #endregion

        #region Public_Properties...

        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        public int TotalInvoiceCount
        {
            get { return _totalInvoiceCount; }
            set { Set(() => TotalInvoiceCount, ref _totalInvoiceCount, value); }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public InvoiceAccrualsBaseScrollCollection InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set { Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value); }
        }

        public AccSourceTypeSearchRequestViewModel SourceTypeSearchRequest
        {
            get { return _sourceTypeSearchRequest; }
            set { Set(() => SourceTypeSearchRequest, ref _sourceTypeSearchRequest, value); }
        }

        public decimal TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            set { Set(() => TotalBaseAmount, ref _totalBaseAmount, value); }
        }

        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set { Set(() => AccrualDate, ref _accrualDate, value); }
        }

        #region Commands...

        private RelayCommand<AccrualInvoiceDetailViewModel> _invoiceDetailCommand;
        public RelayCommand<AccrualInvoiceDetailViewModel> InvoiceDetailCommand
        {
            get { return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<AccrualInvoiceDetailViewModel>(ShowInvoiceDetail)); }
        }

        #endregion

        #endregion

        #region Constructor/Destructor...

        /// <summary>
        /// The collection created here is wired to the same two handlers as the one Refresh
        /// creates, so totals work even before the first Refresh.
        /// </summary>
        public VesselInvoiceAccrualTabViewModel(INavigationContext navigationContext, Action<InvoiceAccrualsBaseScrollCollection> OnInvoiceAccrualsCollectionChanged) : base(navigationContext, "Invoice Order Accruals", false)
        {
            _invoiceAccrualDetailList = new InvoiceAccrualsBaseScrollCollection(NavigationContext);
            _invoiceAccrualDetailList.OnSelectedItemsChanged += InvoiceAccrualDetailListSelectedItemsChanged;
            _invoiceAccrualDetailList.OnRefreshComplete += RefreshComplete;

            _onInvoiceAccrualsCollectionChanged = OnInvoiceAccrualsCollectionChanged;
        }

        /// <summary>
        /// Parameterless constructor using the design navigation context; it creates no collection
        /// and stores no callback.
        /// </summary>
        public VesselInvoiceAccrualTabViewModel() : base(Services.Default.NavigationContext.DesignContext(), "Invoice Order Accruals", false)
        {

        }

        #endregion

        #region Public_Methods...
        protected override void OnUnSelected()
        {
        }

        protected override void OnSelected()
        {

        }

        /// <summary>
        /// The count is reset at the start so a stale value is not shown while the new load runs.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            TotalInvoiceCount = 0;

            // With no company set, no search runs and the old collection stays as it is; only the
            // header text is updated.
            if (AccountingCompanyDetail != null)
            {
                SourceTypeSearchRequest = new AccSourceTypeSearchRequestViewModel(NavigationContext);
                SourceTypeSearchRequest.Entity.CoyId = AccountingCompanyDetail.AccountingCompanyId;
                SourceTypeSearchRequest.Entity.InvoiceAccrualDate = AccrualDate;
                // The search is limited to the PI source type.
                SourceTypeSearchRequest.Entity.AccSourceType = new System.Collections.Generic.List<AccountsSourceTypeAbbreviation> { AccountsSourceTypeAbbreviation.PI };

                if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any())
                {
                    // The old collection's selection and items are cleared before it is replaced
                    // by a new instance.
                    InvoiceAccrualDetailList.CleanupSelectedItems();
                    InvoiceAccrualDetailList.Clear();
                }

                InvoiceAccrualDetailList = new InvoiceAccrualsBaseScrollCollection(NavigationContext);
                InvoiceAccrualDetailList.OnSelectedItemsChanged += InvoiceAccrualDetailListSelectedItemsChanged;
                InvoiceAccrualDetailList.OnRefreshComplete += RefreshComplete;

                if (InvoiceAccrualDetailList != null)
                {
                    // The request entity must be set before Refresh so that the load uses this
                    // company, date and source type.
                    InvoiceAccrualDetailList.SetInvoiceAccrualRequest(SourceTypeSearchRequest.Entity);                    
                    InvoiceAccrualDetailList.Refresh();
                }
            }

            if (parameter != null)
            {
                // For a currency of USD this gives a two-line header, "FUNCTIONAL" then "AMOUNT
                // (USD)". A null parameter gives "AMOUNT ()".
                BaseCurrency = string.Format("FUNCTIONAL\nAMOUNT ({0})", parameter.BaseCurrency);
            }
            else
            {
                BaseCurrency = string.Format("FUNCTIONAL\nAMOUNT ({0})", "");
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Runs when the collection finishes loading.
        /// </summary>
        private void RefreshComplete()
        {
            TotalInvoiceCount = InvoiceAccrualDetailList != null ? InvoiceAccrualDetailList.Count : 0;
            TotalBaseAmount = decimal.Zero;
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any())
            {
                // Marks selected items by passing the collection itself.
                InvoiceAccrualDetailList.MarkSelectedItems(InvoiceAccrualDetailList);
                // The total covers every loaded row, for example rows of 100, 200 and 50 give 350.
                TotalBaseAmount = InvoiceAccrualDetailList.Select(x => x.BaseAmount).Sum();
            }

            if (_onInvoiceAccrualsCollectionChanged != null)
            {
                _onInvoiceAccrualsCollectionChanged(InvoiceAccrualDetailList);
            }
        }

        /// <summary>
        /// When items exist and SelectedItems is not null, the total becomes the sum over the
        /// selection, for example selecting the 100 and 50 rows gives 150.
        /// </summary>
        private void InvoiceAccrualDetailListSelectedItemsChanged()
        {
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems != null)
            {
                TotalBaseAmount = InvoiceAccrualDetailList.SelectedItems.Select(x => x.BaseAmount).Sum();
            }
            else if (InvoiceAccrualDetailList != null && !InvoiceAccrualDetailList.Any() && InvoiceAccrualDetailList.SelectedItems == null)
            {
                TotalBaseAmount = decimal.Zero;
            }

            if (_onInvoiceAccrualsCollectionChanged != null)
            {
                _onInvoiceAccrualsCollectionChanged(InvoiceAccrualDetailList);
            }
        }

        /// <summary>
        /// Nothing opens for a null row or when no company is set. AGM companies open the entity
        /// invoice dialog and every other type opens the standard one, each with the same company,
        /// voucher and invoice header.
        /// </summary>
        private void ShowInvoiceDetail(AccrualInvoiceDetailViewModel selectedItem)
        {
            if (selectedItem != null && AccountingCompanyDetail != null)
            {
                if (AccountingCompanyDetail.AccountingCompanyType == AccountingCompanyType.AGM)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext,
                        AccountingCompanyDetail.AccountingCompanyId,
                        selectedItem.Entity.Voucher, selectedItem.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                        AccountingCompanyDetail.AccountingCompanyId,
                        selectedItem.Entity.Voucher, selectedItem.InvoiceHeaderId);
                }
            }
        }

        

        /// <summary>
        /// Treats AccountingCompanyDetail as owned by this tab: it is cleaned up and cleared here,
        /// so the owner should not reuse it after Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceAccrualDetailList != null)
            {
                // Detaches the selection handler before cleaning up the collection so that later
                // events from it do not reach this tab.
                _invoiceAccrualDetailList.OnSelectedItemsChanged -= InvoiceAccrualDetailListSelectedItemsChanged;
                _invoiceAccrualDetailList.Cleanup();
                _invoiceAccrualDetailList = null;
            }

            if (_sourceTypeSearchRequest != null)
            {
                _sourceTypeSearchRequest.Cleanup();
                _sourceTypeSearchRequest = null;
            }

            if (_onInvoiceAccrualsCollectionChanged != null)
            {
                _onInvoiceAccrualsCollectionChanged = null;
            }

            if (AccountingCompanyDetail != null)
            {
                AccountingCompanyDetail.Cleanup();
                AccountingCompanyDetail = null;
            }

            _invoiceDetailCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
