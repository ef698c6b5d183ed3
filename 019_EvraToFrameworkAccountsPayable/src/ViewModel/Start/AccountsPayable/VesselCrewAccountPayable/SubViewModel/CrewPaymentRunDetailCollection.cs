/*
 * Loads, page by page, the crew invoices paid in one selected pay run, and offers commands to view
 * a row's invoice detail or open its invoice or remittance document. Two runtime constructors
 * decide whether requests are scoped by a company id or by a user menu item, and a parameterless
 * one serves the designer. The owner passes the pay run in through SelectedPayRunChanged.
 * GetItems, called by the scrolling base class, turns the pay run number and paid date into a
 * paged service request and wraps each record in a row view model whose selection reports back
 * through OnSelectionChanged. Downloads run as unawaited tasks that share the base class's busy
 * counter and current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewPaymentRunDetailCollection : BaseScrollCollection<CrewPaymentRunDetailViewModel>
    {
        private bool _isFetchAccounts;
        /// <summary>
        /// Each runtime constructor sets exactly one of _coyId and _menuItem; the other goes into
        /// the request as null.
        /// </summary>
        private string _coyId;
        private UserMenuItem _menuItem;
        /// <summary>
        /// Set only by SelectedPayRunChanged; GetItems returns an empty page while it or its
        /// PayRunNo is null.
        /// </summary>
        private InvoicePayRunResponseViewModel _selectedPayRun;
        private List<MenuItem> _contextMenu;
        public bool _isVisible;
        private string _funcCurr;

        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                this.Set(() => this.ContextMenu, ref this._contextMenu, value);
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                this.Set(() => this.IsVisible, ref this._isVisible, value);
            }
        }

        /// <summary>
        /// Taken from the first row of the latest page, so a page with no rows sets it to null.
        /// </summary>
        public string FuncCurr
        {
            get
            {
                return _funcCurr;
            }
            set
            {
                this.Set(() => this.FuncCurr, ref this._funcCurr, value);
            }
        }

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Members below always read this getter, so raising CanExecuteChanged after
                // Cleanup creates a fresh command.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand<CrewPaymentRunDetailViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<CrewPaymentRunDetailViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewPaymentRunDetailViewModel>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Company-scoped: the menu item stays null, IsVisible is false, and the View entry creates
        /// DisplayInvoiceDetailCommand.
        /// </summary>
        public CrewPaymentRunDetailCollection(INavigationContext context, string coyId, bool isFetchAccounts)
            : base(context, false)
        {
            _coyId = coyId;
            _menuItem = null;
            IsVisible = false;
            AutoPage = true;
            IsFilteringEnabled = true;
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });
            _isFetchAccounts = isFetchAccounts;
        }

        /// <summary>
        /// Menu-scoped: the company id is null and IsVisible is true; the rest matches the company
        /// constructor.
        /// </summary>
        public CrewPaymentRunDetailCollection(INavigationContext context, UserMenuItem menuItem, bool isFetchAccounts)
            : base(context, false)
        {
            IsVisible = true;
            _coyId = null;
            _menuItem = menuItem;
            AutoPage = true;
            IsFilteringEnabled = true;
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });
            _isFetchAccounts = isFetchAccounts;
        }

        /// <summary>
        /// Designer constructor: a design navigation context and a fixed company code, with no
        /// context menu, so ContextMenu stays null.
        /// </summary>
        public CrewPaymentRunDetailCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            _coyId = "TQAH";
            _menuItem = null;
            IsVisible = false;
        }

        /// <summary>
        /// Stores the pay run and re-queries only the view command; no rows are loaded here.
        /// </summary>
        public void SelectedPayRunChanged(InvoicePayRunResponseViewModel selectedPayRun)
        {
            _selectedPayRun = selectedPayRun;
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Clears SelectionBeforeFilter on the selected filtered rows, then re-queries the view
        /// command.
        /// </summary>
        private void OnSelectionChanged(CrewPaymentRunDetailViewModel item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }


        private void SetSelectedList()
        {
            // Re-queries only when the filtered list exists and has rows.
            if (this.FilteredList != null && this.FilteredList.Any())
            {
                DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        private void SetSelectionFilterFlag(bool flag)
        {
            // ToList takes a snapshot of the selected rows before the flag is written onto each of
            // them.
            this.FilteredList.Where(i => i.IsSelected == true).ToList().ForEach(i => i.SelectionBeforeFilter = flag);
        }

        /// <summary>
        /// Rows selected when the filter changes are marked true, the opposite of
        /// OnSelectionChanged.
        /// </summary>
        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        protected override async Task<ScrollResult<List<CrewPaymentRunDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // In design mode no service call is made and the page is empty.
            if (!this.IsInDesignMode)
            {
                if (_selectedPayRun != null && _selectedPayRun.PayRunNo != null)
                {
                    PaidInvoicesByPayRunNoRequest filterRequest = new PaidInvoicesByPayRunNoRequest();
                    filterRequest.AccountingCompanyId = _coyId;
                    filterRequest.MenuItem = _menuItem;
                    filterRequest.PayRunNo = _selectedPayRun.PayRunNo;
                    // The paid date is passed through unchanged, time of day included.
                    filterRequest.PaidDate = _selectedPayRun.PaidDate;
                    filterRequest.IsFetchAccounts = _isFetchAccounts;

                    var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewPaidInvoicesByPayRunNoPaged(new EvraTo.Framework.Common.Model.Common.CorePagedRequest<PaidInvoicesByPayRunNoRequest>(request, filterRequest), token);
                    if (data != null && data.Result != null)
                    {
                        // A deferred query: the FirstOrDefault below and ToList each run the
                        // projection and build their own view models.
                        var vms = data.Result.Select(item => new CrewPaymentRunDetailViewModel(this.NavigationContext, item, OnSelectionChanged));
                        // FirstOrDefault gives null on an empty page, and the ?. then keeps
                        // FuncCurr null.
                        FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault()?.ToString();
                        return new ScrollResult<List<CrewPaymentRunDetailViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }

            // Also returned when the service answers null or with a null Result.
            return ScrollResult<List<CrewPaymentRunDetailViewModel>>.EmptyResult();
        }

        public void ShowInvoiceDetail()
        {
            if (SelectedItem != null)
            {
                var selectedItem = SelectedItem;
                // Opening also needs a non-null AccountingCompanyId; the third value passed is the
                // row's InvoiceNumber, with a permission from a fixed module security key.
                if (selectedItem != null && selectedItem.AccountingCompanyId != null)
                {
                    this.VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(this.NavigationContext, selectedItem.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceNumber, this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission);
                }
            }
        }
        /// <summary>
        /// Gates DisplayInvoiceDetailCommand and the context menu's View entry.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }
        private void DownloadInvoiceDocument(CrewPaymentRunDetailViewModel selectedDocument)
        {
            // Not awaited; the command returns before the download ends.
            Task task = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(CrewPaymentRunDetailViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                // A null row leaves the busy counter untouched.
                this.AddIsBusy();
                try
                {
                    // Releases the previous current token before creating a new one, so this
                    // download becomes the current one.
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = this.CreateCurrentCancelationToken();
                    string path = string.Empty;
                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.DocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs on every exit, so the busy counter is always lowered.
                    this.RemoveIsBusy();
                }
            }
        }

        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            // Starts the remittance download without awaiting it.
            Task task = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty id does nothing.
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = null;
                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                var progress = new ProgressIndicator();
                try
                {
                    // Awaited inside try, so the file opens before finally lowers the busy
                    // counter.
                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"
                    }, null, this.GetCurrentCancellationToken());

                    // Skipped after a cancellation, when path is still null and nothing opens.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // Re-queries the view command before the base class handles the change.
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Works on the field, so unlike a property assignment no change notification is
            // raised; the null check covers the designer constructor, which never builds the menu.
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_selectedPayRun != null)
            {
                // The pay run object passed in by SelectedPayRunChanged has its own Cleanup
                // called.
                _selectedPayRun.Cleanup();
                _selectedPayRun = null;
            }
            _menuItem = null;
            // A later read of a command property creates a new command; base.Cleanup runs last.
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            base.Cleanup();
        }
    }
}
