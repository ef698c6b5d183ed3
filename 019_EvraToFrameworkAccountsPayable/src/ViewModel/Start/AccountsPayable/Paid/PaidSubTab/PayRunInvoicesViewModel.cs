/*
 * Shows the invoices paid in one selected pay run as a scrolling, filterable list, and lets the
 * user open an invoice or download its document or remittance advice. SelectedPayRunChanged stores
 * the pay run, and GetItems reads it on each load, calling the entity finance service or the core
 * accounts service depending on the entity flag. Each loaded row is a wrapper that calls back into
 * OnSelectionChanged. The "View" context menu item and DisplayInvoiceDetailCommand are enabled
 * only while a row is selected. Cleanup drops the menu, commands and cached state before the base
 * cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.ComponentModel.DataAnnotations;
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab
{
    public class PayRunInvoicesViewModel : BaseScrollCollection<PaidInvoiceDetailsWrapper>
    {
        /// <summary>
        /// Cached wrapper for entity-mode requests. It is created once and reused across loads,
        /// while its inner filter is rebuilt on every call.
        /// </summary>
        private PaidInvoicesByPayRunNoPagedRequest _paidInvoicesByPayRunNoPagedRequest = null;
        private bool _isFetchAccounts;
        private string _coyId;
        private EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem _menuItem;
        private InvoicePayRunResponseViewModel _selectedPayRun;
        private List<MenuItem> _contextMenu;
        public bool _isVisible;
        private string _funcCurr;
        private bool _isForEntity;
        private bool _showVChatOnView;

        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }
        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }
        public string FuncCurr
        {
            get => _funcCurr;
            set => Set(() => FuncCurr, ref _funcCurr, value);
        }

        public bool ShowVChatOnView
        {
            get => _showVChatOnView;
            set => Set(() => ShowVChatOnView, ref _showVChatOnView, value);
        }

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        /// <summary>
        /// Constructor for a known company id. The list starts hidden, and VChat is offered on the
        /// invoice view only outside entity mode.
        /// </summary>
        public PayRunInvoicesViewModel(INavigationContext context, string coyId, bool isFetchAccounts, bool isForEntity) : base(context)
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
            _isForEntity = isForEntity;
            ShowVChatOnView = isForEntity ? false : true;
        }

        /// <summary>
        /// Constructor for a menu item. The company id is taken from the menu item only when it is
        /// an Entity item; other menu items leave it null and are sent as the filter instead.
        /// IsVisible starts true, and ShowVChatOnView keeps its default of false.
        /// </summary>
        public PayRunInvoicesViewModel(INavigationContext context, EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem menuItem, bool isFetchAccounts, bool isForEntity) : base(context)
        {
            IsVisible = true;
            if (menuItem != null && menuItem.UserMenuItemType == UserMenuItemType.Entity)
            {
                _coyId = menuItem.Identifier;
            }
            else
            {
                _coyId = null;
            }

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
            _isForEntity = isForEntity;
        }

        /// <summary>
        /// Design-time constructor. It sets no commands, menu or paging flags.
        /// </summary>
        public PayRunInvoicesViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            _coyId = "TQAH";
            _menuItem = null;
            IsVisible = false;
        }

        /// <summary>
        /// Stores the pay run that the next GetItems reads. It does not reload the list itself; it
        /// only re-evaluates whether the view command can run.
        /// </summary>
        public void SelectedPayRunChanged(InvoicePayRunResponseViewModel selectedPayRun)
        {
            _selectedPayRun = selectedPayRun;
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Callback passed to every row wrapper. It clears the before-filter flag on the selected
        /// rows, then refreshes the view command.
        /// </summary>
        private void OnSelectionChanged(PaidInvoiceDetailsWrapper item)
        {
            SetSelectionFilterFlag(false);
            SetSelectedList();
        }

        private void SetSelectedList()
        {
            // The view command is only re-evaluated when the filtered list has rows. On an empty
            // list nothing happens.
            if (FilteredList != null && FilteredList.Any())
            {
                DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        private void SetSelectionFilterFlag(bool flag)
        {
            // Marks every currently selected row in the filtered list. OnFilterChanged passes true
            // and a row selection change passes false.
            FilteredList.Where(i => i.IsSelected).ToList().ForEach(i => i.SelectionBeforeFilter = flag);
        }

        protected override void OnFilterChanged()
        {
            SetSelectionFilterFlag(true);
            SetSelectedList();
        }

        /// <summary>
        /// Returns an empty result in design mode, when no pay run (or pay run number) is selected,
        /// or when the service returns no data. Otherwise it wraps each PaymentRunDetail and passes
        /// along the paging figures from the response.
        /// </summary>
        protected override async Task<ScrollResult<List<PaidInvoiceDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!IsInDesignMode)
            {
                if (_selectedPayRun != null && _selectedPayRun.PayRunNo != null)
                {
                    PagedResponse<List<PaymentRunDetail>> data;
                    if (_isForEntity)
                    {
                        if(_paidInvoicesByPayRunNoPagedRequest is null)
                        {
                            _paidInvoicesByPayRunNoPagedRequest = new PaidInvoicesByPayRunNoPagedRequest();
                        }

                        _paidInvoicesByPayRunNoPagedRequest.Request = new PaidInvoicesByPayRunNoRequest();

                        _paidInvoicesByPayRunNoPagedRequest.PagedRequest = request;
                        // Entity mode always asks for pages of 1200, whatever size the incoming
                        // request carried.
                        _paidInvoicesByPayRunNoPagedRequest.PagedRequest.PageSize = 1200;
                        _paidInvoicesByPayRunNoPagedRequest.Request.MenuItem = _menuItem;
                        _paidInvoicesByPayRunNoPagedRequest.Request.AccountingCompanyId = _coyId;
                        _paidInvoicesByPayRunNoPagedRequest.Request.PayRunNo = _selectedPayRun.PayRunNo;
                        _paidInvoicesByPayRunNoPagedRequest.Request.PaidDate = _selectedPayRun.PaidDate;
                        _paidInvoicesByPayRunNoPagedRequest.Request.IsFetchAccounts = _isFetchAccounts;
                        _paidInvoicesByPayRunNoPagedRequest.Request.IsForEntity = _isForEntity;

                        data = await VMService.DataService.SSFinanceAPI.GetEntPaidInvoicesByPayRunNo(_paidInvoicesByPayRunNoPagedRequest, token);
                    }
                    else
                    {
                        // The non-entity path sends the same filter values, wrapped together with
                        // the unchanged paged request for the core accounts service.
                        PaidInvoicesByPayRunNoRequest filterRequest = new PaidInvoicesByPayRunNoRequest
                        {
                            MenuItem = _menuItem,
                            AccountingCompanyId = _coyId,
                            PayRunNo = _selectedPayRun.PayRunNo,
                            PaidDate = _selectedPayRun.PaidDate,
                            IsFetchAccounts = _isFetchAccounts,
                            IsForEntity = _isForEntity
                        };
                        data = await VMService.DataService.AccountsServiceCoreAPI.GetPaidInvoicesByPayRunNoPaged(new Common.Model.Common.CorePagedRequest<PaidInvoicesByPayRunNoRequest>(request, filterRequest), token);
                    }

                    if (data != null && data.Result != null)
                    {
                        // vms is a deferred LINQ query, so the currency lookups below build their
                        // own wrappers for the first item. The list that is returned is the one
                        // materialized by ToList.
                        var vms = data.Result.Select(item => new PaidInvoiceDetailsWrapper(
                            NavigationContext,
                            item,
                            OnSelectionChanged,
                           _isForEntity
                            ));
                        // The functional currency is shown when a company id is known, or when the
                        // menu item is a Vessel or Entity. For example, with a null company id and
                        // a Vessel menu item, FuncCurr comes from the first row. If the first
                        // row's currency is null, the previous FuncCurr is kept.
                        if (!string.IsNullOrWhiteSpace(_coyId) || (_menuItem != null && (_menuItem.UserMenuItemType == UserMenuItemType.Vessel 
                            || _menuItem.UserMenuItemType == UserMenuItemType.Entity)))
                        {
                            if(vms.Select(x => x.FunctionalCurrency).FirstOrDefault() != null)
                            {
                                FuncCurr = vms.Select(x => x.FunctionalCurrency).FirstOrDefault().ToString();
                            }
                        }
                        else
                        {
                            // With neither a company id nor a Vessel or Entity menu item, the rows
                            // may mix companies, so no single currency is shown.
                            FuncCurr = null;
                        }

                        return new ScrollResult<List<PaidInvoiceDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }
            return ScrollResult<List<PaidInvoiceDetailsWrapper>>.EmptyResult();
        }

        /// <summary>
        /// Opens the selected invoice only if it has an accounting company id. Entity mode passes a
        /// parameter dictionary with VChat forced on. Otherwise the view gets the permission from
        /// the AccountsPayable security key lookup and the ShowVChatOnView setting.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            PaidInvoiceDetailsWrapper invoice = SelectedItem;
            if (invoice != null && invoice.AccountingCompanyId != null)
            {
                if (_isForEntity)
                {
                    var paramDict = new Dictionary<string, object>
                        {
                            { "AccountingCompanyId", invoice.AccountingCompanyId },
                            { "VoucherNo", invoice.VoucherNumber },
                            { "InvoiceHeaderId", invoice.InvoiceHeaderId },
                            { "ShowVchat", true }
                        };
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext,paramDict);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                           NavigationContext,
                            invoice.AccountingCompanyId,
                            invoice.VoucherNumber,
                            invoice.InvoiceHeaderId,
                            VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission,
                            false,
                            null,
                            ShowVChatOnView
                        );
                }
            }
        }
        /// <summary>
        /// This can-execute predicate is why selection and pay run changes call
        /// RaiseCanExecuteChanged.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return SelectedItem != null;
        }

        private RelayCommand _displayInvoiceDetailCommand;

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand<PaidInvoiceDetailsWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<PaidInvoiceDetailsWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<PaidInvoiceDetailsWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Fire-and-forget: the task is discarded, so the UI thread is not blocked and the caller
        /// never observes its result.
        /// </summary>
        private void DownloadInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            _ = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(PaidInvoiceDetailsWrapper selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();
                try
                {
                    // Releasing the current token before creating a new one ties this download to
                    // a fresh cancellation token.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    string path = string.Empty;

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.FinanceDocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // The returned local path is opened through the shell with whatever
                        // application is associated with the file.
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                // RemoveIsBusy runs even when an exception other than cancellation escapes.
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            _ = GetRemittanceAdviceDocument(documentId);
        }
        /// <summary>
        /// An empty or null document id does nothing. Cancellation is swallowed, and the busy
        /// indicator is cleared before the downloaded file is opened.
        /// </summary>
        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            if (!string.IsNullOrEmpty(documentId))
            {
                string path = string.Empty;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The document is requested by its id together with a fixed document type id.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020",
                    }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Opening the file happens after the busy counter is released and outside the try
                // block.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // The view command is re-evaluated before the base class handles the selection change.
            DisplayInvoiceDetailCommand.RaiseCanExecuteChanged();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Clears the context menu and drops the commands, menu item and selected pay run so that
        /// they no longer hold references, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if(_downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand = null;
            }

            if(_menuItem != null)
            {
                _menuItem = null;
            }

            if(_selectedPayRun != null)
            {
                _selectedPayRun = null;
            }

            _downloadRemittanceAdviceDocumentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;


            base.Cleanup();
        }
    }
}
