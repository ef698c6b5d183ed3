/*
 * Shows, page by page, the paid invoices of the payee selected in a companion payee list, with
 * commands to open an invoice's detail dialog, download its invoice document or download a
 * remittance advice by document id. The payee list calls SelectedPayeeChanged to set
 * _selectedPayee. GetItems then reads that payee together with the menu item and the whole-day
 * date range to request a page from the accounts service. Rows are PFPaidInvoiceDetailsWrapper
 * objects that call back into OnSelectionChanged. Filter changes and selection changes mark
 * SelectionBeforeFilter on the selected rows and re-evaluate command state. Downloads go through
 * the document service and open the returned file path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;


namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab
{
    public class PFPayeeInvoicesViewModel : BaseScrollCollection<PFPaidInvoiceDetailsWrapper>
    {
        /// <summary>
        /// Commands are created lazily on first access and nulled in Cleanup, so
        /// RaiseCommandChanges only touches the ones that exist.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<string> DownloadRemittanceAdviceDocumentCommand => _downloadRemittanceAdviceDocumentCommand ??
                  (_downloadRemittanceAdviceDocumentCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(DownloadRemittanceAdviceDocument));

        GalaSoft.MvvmLight.Command.RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// The View command is enabled only while a row is selected. The constructor's context menu
        /// reads this property, so the command exists from construction until Cleanup.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand DisplayInvoiceDetailCommand => _displayInvoiceDetailCommand ??
                  (_displayInvoiceDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));

        GalaSoft.MvvmLight.Command.RelayCommand<PFPaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<PFPaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand => _downloadInvoiceDocumentCommand ??
                  (_downloadInvoiceDocumentCommand = new GalaSoft.MvvmLight.Command.RelayCommand<PFPaidInvoiceDetailsWrapper>(DownloadInvoiceDocument));

        private UserMenuItem _menuItem;
        private DateTime _fromDate;
        private DateTime _toDate;

        /// <summary>
        /// Payee whose invoices are listed. It is null until SelectedPayeeChanged is called, and
        /// GetItems returns an empty page while it or its PayeeId is null.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.InvoicePayeeResponseViewModel _selectedPayee;

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }


        public bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        public PFPayeeInvoicesViewModel(INavigationContext context, UserMenuItem menuItem, DateTime fromDate, DateTime toDate)
            : base(context, false)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _menuItem = menuItem;
            // Visible for any non-null menu item except the single-company run summary type; a
            // null menu item hides it.
            IsVisible = _menuItem != null && _menuItem.UserMenuItemType != UserMenuItemType.PostFixtureRunSummaryByFiltersSingleCompany;

            AutoPage = true;

            // The only context-menu entry is View, bound to the same command as the detail action.
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });
        }


        public void SelectedPayeeChanged(EvraTo.Framework.Common.Module.ViewModelBase.InvoicePayeeResponseViewModel selectedPayee)
        {
            _selectedPayee = selectedPayee;

            // Only records the payee and re-evaluates command state; it does not load rows itself,
            // which is why the payee list calls Refresh after it.
            RaiseCommandChanges();
        }



        /// <summary>
        /// Set as a side effect of GetItems to the selected payee's invoice currency, the same
        /// value sent as CurrencyId.
        /// </summary>
        string _invoiceCurrency;
        public string InvoiceCurrency
        {
            get { return _invoiceCurrency; }
            set { Set(() => InvoiceCurrency, ref _invoiceCurrency, value); }
        }

        /// <summary>
        /// Functional currency of the first loaded row. It is filled only for the single-company
        /// menu type and reset to null for any other type.
        /// </summary>
        string _funcCurr;
        public string FuncCurr
        {
            get { return _funcCurr; }
            set { Set(() => FuncCurr, ref _funcCurr, value); }
        }


        /// <summary>
        /// Callback given to each row wrapper: clears SelectionBeforeFilter on the currently
        /// selected filtered rows, then re-evaluates commands.
        /// </summary>
        private void OnSelectionChanged(PFPaidInvoiceDetailsWrapper item)
        {
            SetSelectionFilterFlag(false);

            SetSelectedList();
        }

        private void SetSelectedList()
        {
            // Commands are re-evaluated only when the filtered list exists and has at least one
            // row.
            if (FilteredList != null && FilteredList.Any())
            {
                RaiseCommandChanges();
            }
        }

        private void SetSelectionFilterFlag(bool flag)
        {
            // Flags only the rows selected in FilteredList; unselected rows keep whatever flag
            // they had. FilteredList must be non-null here.
            FilteredList.Where(i => i.IsSelected).ToList().
                                ForEach(i => i.SelectionBeforeFilter = flag);
        }

        protected override void OnFilterChanged()
        {
            // After a filter change, the rows that are still selected are marked as selected
            // before the filter, the opposite of what OnSelectionChanged does.
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        protected override async Task<ScrollResult<List<PFPaidInvoiceDetailsWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Without a payee that has an id there is nothing to request, so the method falls
            // through to an empty page.
            if (_selectedPayee != null && _selectedPayee.PayeeId != null)
            {
                PaidInvoicesByPayeeRequest filterRequest = new PaidInvoicesByPayeeRequest();
                filterRequest.MenuItem = _menuItem;
                filterRequest.PayeeId = _selectedPayee.PayeeId;
                // The payee's invoice currency is both sent as the filter and stored in
                // InvoiceCurrency.
                filterRequest.CurrencyId = InvoiceCurrency = _selectedPayee.InvoiceCurrency;
                // Dates are cut to midnight of their day, so 09:10 on the 3rd becomes 00:00 on the
                // 3rd.
                filterRequest.FromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);
                filterRequest.ToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day);

                var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFPaidInvoicesByPayeePaged(new CorePagedRequest<PaidInvoicesByPayeeRequest>(request, filterRequest), token);

                if (data != null && data.Result != null)
                {
                    // Each wrapper is built with OnSelectionChanged as its callback. The payee
                    // name is then copied from the selected payee onto every row's entity.
                    var vms = data.Result.Select(item => new PFPaidInvoiceDetailsWrapper(NavigationContext, item, OnSelectionChanged));
                    vms.ToList().ForEach(x => x.Entity.PayeeName = _selectedPayee.PayeeName);

                    // For the single-company type, FuncCurr takes the first row's functional
                    // currency and keeps its earlier value when that is null; for any other type,
                    // it is reset to null.
                    if (_menuItem != null && _menuItem.UserMenuItemType == UserMenuItemType.PostFixtureRunSummaryByFiltersSingleCompany)
                    {
                        if (vms.Select(x => x.FunctionalCurrency).FirstOrDefault() != null)
                        {
                            FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                        }
                    }
                    else
                    {
                        FuncCurr = null;
                    }

                    return new ScrollResult<List<PFPaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }


            // Reached when no payee is selected or the service returned no data.
            return ScrollResult<List<PFPaidInvoiceDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Shows the selected invoice detail.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            // With no selected row the command does nothing. Otherwise the dialog gets the row's
            // company id, voucher number and invoice header id, plus the permission looked up for
            // the AccountsPayable security key.
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                   SelectedItem.AccountingCompanyId,
                   SelectedItem.VoucherNumber,
                   SelectedItem.InvoiceHeaderId,
                   VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission);
            }
        }

        /// <summary>
        /// Determines whether this view model can show invoice detail.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// The returned task is not awaited, so the command returns at once while the download
        /// carries on.
        /// </summary>
        private void DownloadInvoiceDocument(PFPaidInvoiceDetailsWrapper selectedDocument)
        {
            var result = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(PFPaidInvoiceDetailsWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                // Busy state is added before the download and removed in finally, so it is undone
                // on success, on cancellation and on any other exception.
                AddIsBusy();

                try
                {
                    // The current cancellation token is released before a new one is created and
                    // passed to this download.
                    ReleaseCurrentCancelationToken();

                    var cancelToken = CreateCurrentCancelationToken();
                    string path = string.Empty;
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(
                                  new DownloadInvoiceDocumentRequest()
                                  {
                                      CoyId = selectedDocument.Entity.AccountingCompanyId,
                                      InhVoucher = selectedDocument.Entity.VoucherNumber
                                  }
                                  , null, cancelToken);

                    // A blank path means nothing was downloaded, so nothing is opened. Otherwise
                    // Process.Start opens the file with its associated application.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var result = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty document id is ignored without touching busy state.
            if (!string.IsNullOrEmpty(documentId))
            {
                AddIsBusy();
                try
                {
                    string path = string.Empty;

                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    ProgressIndicator progress = new ProgressIndicator();
                    // The request pairs the given id with a fixed EtxId and uses the token
                    // returned by GetCurrentCancellationToken.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(
                                      new DownloadDocumentRequest()
                                      {
                                          EttId = documentId,
                                          EtxId = "GLAS00000020"
                                      }
                                      , null, GetCurrentCancellationToken());


                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }

                // Busy state is removed after the try, following either a normal finish or a
                // caught cancellation.
                RemoveIsBusy();
            }
        }


        protected override void OnSelectedItemChanged()
        {
            // Command state is re-evaluated before the base handling of the selection change.
            RaiseCommandChanges();

            base.OnSelectedItemChanged();
        }

        public void RaiseCommandChanges()
        {
            // The null checks skip commands that were never created or were cleared by Cleanup.
            if (_downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_selectedPayee != null)
            {
                _selectedPayee = null;
            }

            // Once these fields are nulled, the lazy getters would build new commands if they were
            // accessed after Cleanup.
            _downloadInvoiceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            base.Cleanup();
        }
    }
}
