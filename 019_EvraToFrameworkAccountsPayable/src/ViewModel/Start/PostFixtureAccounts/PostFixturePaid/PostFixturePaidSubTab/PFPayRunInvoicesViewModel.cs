/*
 * Lists, page by page, the paid invoices of the pay run last passed to SelectedPayRunChanged, and
 * wraps each returned row in PFPaidInvoiceDetailsWrapper with OnSelectionChanged as its callback.
 * GetItems builds the paged request from the menu item and the stored pay run, and for the
 * awaiting-approval menu type it also takes the functional currency from the rows. Selection
 * survives filtering: OnFilterChanged marks the selected rows so their IsSelected setter ignores
 * one deselect, and the next selection change made by the user clears those marks. Commands open
 * the invoice dialog for the selected row and download invoice or remittance advice documents,
 * then open each downloaded file by its path.
 */
using EvraTo.Framework.Common.Module.Model;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaid.PostFixturePaidSubTab {
    public class PFPayRunInvoicesViewModel : BaseScrollCollection<PFPaidInvoiceDetailsWrapper> {

        #region Private Variables

        private UserMenuItem _menuItem;
        private InvoicePayRunResponseViewModel _selectedPayRun;
        private List<MenuItem> _contextMenu;
        public bool _isVisible;
        /// <summary>
        /// Functional currency shown for the awaiting-approval menu type. GetItems sets it to null
        /// for every other menu type.
        /// </summary>
        private string _funcCurr;

        #endregion Private Variables

        #region public Variables

        public List<MenuItem> ContextMenu {
            get {
                return _contextMenu;
            }
            set {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        public bool IsVisible {
            get {
                return _isVisible;
            }
            set {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        public string FuncCurr {
            get {
                return _funcCurr;
            }
            set {
                Set(() => FuncCurr, ref _funcCurr, value);
            }
        }

        #endregion public Variables

        #region Commands

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand =>
            (_downloadRemittanceAdviceDocumentCommand) ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));

        private RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// Enabled whenever a row is selected. SelectedPayRunChanged, filter changes and selection
        /// changes all make it query CanShowInvoiceDetail again.
        /// </summary>
        public new RelayCommand DisplayInvoiceDetailCommand =>
            (_displayInvoiceDetailCommand) ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));

        private RelayCommand<PFPaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<PFPaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand =>
            (_downloadInvoiceDocumentCommand) ?? (_downloadInvoiceDocumentCommand = new RelayCommand<PFPaidInvoiceDetailsWrapper>(DownloadInvoiceDocument));

        #endregion Commands

        /// <summary>
        /// IsVisible is true only for a menu item that exists and is not of the awaiting-approval
        /// type. The context menu holds a single "View" entry bound to DisplayInvoiceDetailCommand,
        /// so it opens the same dialog as that command.
        /// </summary>
        public PFPayRunInvoicesViewModel(INavigationContext context, UserMenuItem menuItem)
            : base(context, false) {
            _menuItem = menuItem;
            AutoPage = true;
            IsFilteringEnabled = true;
            IsVisible = _menuItem != null && _menuItem.UserMenuItemType != UserMenuItemType.AwaitingApproval;
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

        }
        /// <summary>
        /// Design-time constructor with a fixed awaiting-approval menu item and IsVisible false.
        /// GetItems returns an empty result in design mode, so no data is fetched.
        /// </summary>
        public PFPayRunInvoicesViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) {
            _menuItem = new UserMenuItem() { UserMenuItemType = UserMenuItemType.AwaitingApproval, OtherIdentifiers = new Dictionary<string, object>() { { "CoyId", "3480" } } };
            IsVisible = false;
        }

        #region Internal Process

        /// <summary>
        /// Only stores the pay run and re-evaluates the view command. It does not reload the list
        /// itself, so the rows change to the new pay run only on the next load through GetItems.
        /// </summary>
        public void SelectedPayRunChanged(InvoicePayRunResponseViewModel selectedPayRun)
        {
            _selectedPayRun = selectedPayRun;
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// A selection change made by the user clears the filter marks on every selected row, so
        /// those rows can be deselected normally again.
        /// </summary>
        private void OnSelectionChanged(PFPaidInvoiceDetailsWrapper item) {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }

        private void SetSelectedList() {
            // The refresh is skipped when there are no filtered rows.
            if (FilteredList != null && FilteredList.Any()) {
                DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }
        private void SetSelectionFilterFlag(bool flag) {
            // Only rows that are selected in the current filtered view are marked or unmarked.
            // Selected rows hidden by the filter keep their flag.
            FilteredList.Where(i => i.IsSelected).ToList().ForEach(i => i.SelectionBeforeFilter = flag);
        }

        /// <summary>
        /// Marks the selected rows when the filter changes, so a deselect written to them
        /// afterwards is ignored once by the wrapper's IsSelected setter.
        /// </summary>
        protected override void OnFilterChanged() {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        #endregion Internal Process

        /// <summary>
        /// Returns an empty result in design mode, when no pay run or pay run number is stored, or
        /// when the service returns nothing or a null result. A list loaded before
        /// SelectedPayRunChanged therefore stays empty. The paging values from the service are
        /// passed through unchanged.
        /// </summary>
        protected override async Task<ScrollResult<List<PFPaidInvoiceDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token) {
            if (IsInDesignMode == false) {
                if (_selectedPayRun != null && _selectedPayRun.PayRunNo != null)
                {
                    var filterRequest = new PaidInvoicesByPayRunNoRequest();
                    filterRequest.MenuItem = _menuItem;
                    filterRequest.PayRunNo = _selectedPayRun.PayRunNo;
                    filterRequest.PaidDate = _selectedPayRun.PaidDate;
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFPaidInvoicesByPayRunNoPaged(new CorePagedRequest<PaidInvoicesByPayRunNoRequest>(request, filterRequest), token);
                    if (data != null && data.Result != null) {

                        // Giving each row OnSelectionChanged as its callback ties row selection
                        // back to this list.
                        var vms = data.Result.Select(item => new PFPaidInvoiceDetailsWrapper(NavigationContext, item, OnSelectionChanged));
                        if (_menuItem != null &&
                            _menuItem.UserMenuItemType == UserMenuItemType.AwaitingApproval) {
                            // Only the first row's currency is used. If that value is null,
                            // FuncCurr keeps the value it had from an earlier load.
                            if (vms.Select(x => x.FunctionalCurrency).FirstOrDefault() != null) {
                                FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                            }
                        }
                        else {
                            FuncCurr = null;
                        }
                        return new ScrollResult<List<PFPaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }

            return ScrollResult<List<PFPaidInvoiceDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Does nothing unless the selected row has a company id, even though CanShowInvoiceDetail
        /// checks only that a row is selected. The permission passed to the dialog is read from the
        /// module's security key for the fixed key id.
        /// </summary>
        public void ShowInvoiceDetail() {
            if (SelectedItem != null && SelectedItem.AccountingCompanyId != null) {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                    SelectedItem.AccountingCompanyId,
                    SelectedItem.VoucherNumber,
                    SelectedItem.InvoiceHeaderId,
                    VMService.ModuleService.GetSecurityKey("AccountsPayable",
                        "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission,
                    false, true);
            }
        }

        public bool CanShowInvoiceDetail() {
            return SelectedItem != null;
        }

        /// <summary>
        /// Starts the download without awaiting it. Because of the discard, exceptions other than
        /// cancellation are not observed here.
        /// </summary>
        private void DownloadInvoiceDocument(PFPaidInvoiceDetailsWrapper selectedDocument) {
            _ = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// The busy counter goes up before the try and down in finally, so the busy state is
        /// released after success, cancellation or failure. The current cancellation token is
        /// released and a new one created before the request, so each download runs under a fresh
        /// token. A cancelled download is ignored without notice.
        /// </summary>
        private async Task GetInvoiceDocument(PFPaidInvoiceDetailsWrapper selectedDocument) {
            if (selectedDocument != null && selectedDocument.Entity != null) {
                AddIsBusy();

                try {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    string path = string.Empty;

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() {
                        CoyId = selectedDocument.Entity.AccountingCompanyId,
                        InhVoucher = selectedDocument.Entity.VoucherNumber,
                    }, null, cancelToken);

                    // An empty or whitespace path means nothing is opened. Any other path is
                    // handed to Process.Start, which opens the file at that path.
                    if (!string.IsNullOrWhiteSpace(path)) {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException ex) {
                }
                finally {
                    RemoveIsBusy();
                }
            }
        }

        private void DownloadRemittanceAdviceDocument(string documentId) {
            _ = GetRemittanceAdviceDocument(documentId);
        }

        private async Task GetRemittanceAdviceDocument(string documentId) {
            // An empty document id skips the request and leaves the busy state untouched.
            if (!string.IsNullOrEmpty(documentId)) {
                AddIsBusy();

                try {
                    string path = string.Empty;

                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    ProgressIndicator progress = new ProgressIndicator();

                    // The document id goes in EttId along with a fixed EtxId. The token is read
                    // back through GetCurrentCancellationToken after the new one has been created
                    // above.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest() {
                        EttId = documentId,
                        EtxId = "GLAS00000020",
                    }, null, GetCurrentCancellationToken());

                    if (!string.IsNullOrWhiteSpace(path)) {

                        Process.Start(path);
                    }

                }
                catch (OperationCanceledException ex) {
                }
                finally {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Re-evaluates the view command before the base handling runs, since CanShowInvoiceDetail
        /// depends on SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged() {
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Clears the menu list and drops the commands, menu item and pay run, so none of them are
        /// held after cleanup. The base cleanup runs last.
        /// </summary>
        public override void Cleanup() {
            if (_contextMenu != null) {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_downloadInvoiceDocumentCommand != null) {
                _downloadInvoiceDocumentCommand = null;
            }

            if (_menuItem != null) {
                _menuItem = null;
            }

            if (_selectedPayRun != null) {
                _selectedPayRun = null;
            }

            _downloadRemittanceAdviceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;

            base.Cleanup();
        }
    }
}
