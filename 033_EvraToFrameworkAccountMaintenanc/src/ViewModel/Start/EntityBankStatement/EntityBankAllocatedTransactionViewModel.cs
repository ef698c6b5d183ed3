/*
 * Shows the allocated transactions behind one BankStatementTransactionDetailsResponseViewModel
 * entity in a paged list, and lets the user open the invoices of a selected row or export the grid
 * to an Xlsx file. SetParamaters supplies CoyId and BaseCurrency, which Refresh and
 * DisplayInvoiceList read, so it needs to run before them. Refresh hands CoyId and the entity's
 * Btdid to a new BkStmtSideDetailsCollectionViewModel. DisplayInvoiceList passes CoyId,
 * BaseCurrency and the selected row's pay run and pay note numbers to the invoices dialog, and its
 * menu item is enabled only while a row is selected.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using System;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.IO;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement

{
    public class EntityBankAllocatedTransactionViewModel : Framework.Common.Module.ViewModel.BaseDetailsViewModel<Framework.Common.Module.ViewModelBase.BankStatementTransactionDetailsResponseViewModel>
    {
        #region private properties

        private bool _isFilterSortingAllowed;
        private BkStmtSideDetailsCollectionViewModel _allocatedTransactionList;
        private BkStmtSideDetailsViewModel _selectedAllocatedTransacion;

        #endregion private properties

        #region public properties

        public bool IsFilterSortingAllowed
        {
            get { return _isFilterSortingAllowed; }
            set { Set(() => IsFilterSortingAllowed, ref _isFilterSortingAllowed, value); }
        }

        public BkStmtSideDetailsCollectionViewModel AllocatedTransactionList
        {
            get { return _allocatedTransactionList; }
            set { Set(() => AllocatedTransactionList, ref _allocatedTransactionList, value); }
        }

        public BkStmtSideDetailsViewModel SelectedAllocatedTransaction
        {
            get { return _selectedAllocatedTransacion; }
            set
            {
                // Set returns true only when the value actually changed, and only then is the View
                // Invoices command told to re-query CanDisplayInvoiceList.
                if (Set(() => SelectedAllocatedTransaction, ref _selectedAllocatedTransacion, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string CoyId { get; set; }
        public string BaseCurrency { get; set; }

        #endregion public properties

        #region command and context menu;
        private List<MenuItem> _contextMenuDetail;
        public List<MenuItem> ContextMenuDetail
        {
            get
            {
                return _contextMenuDetail;
            }
            set
            {
                Set(() => ContextMenuDetail, ref _contextMenuDetail, value);
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The command is created on first access and reused afterwards, and the grid to
                // export arrives as the command parameter.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        private RelayCommand _displayInvoiceListCommand;
        public RelayCommand DisplayInvoiceListCommand
        {
            get
            {
                // InitialiseContextMenu reads this property, so the constructor creates the
                // command and RaiseCommandChanges has a command to notify.
                return _displayInvoiceListCommand ?? (_displayInvoiceListCommand = new RelayCommand(DisplayInvoiceList, CanDisplayInvoiceList));
            }
        }
        #endregion

        public EntityBankAllocatedTransactionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// An empty collection with no BtdId is created here because Refresh only rebuilds the list
        /// when AllocatedTransactionList is non-null. The filter flag is written to its field, so
        /// no change is raised.
        /// </summary>
        public EntityBankAllocatedTransactionViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            this.IsVisible = isDetailVisible;
            AllocatedTransactionList = new BkStmtSideDetailsCollectionViewModel(context);
            _isFilterSortingAllowed = true;
            InitialiseContextMenu();
        }

        protected override async Task Refresh(BankStatementTransactionDetailsResponseViewModel entity, CancellationToken token)
        {
            if (AllocatedTransactionList != null)
            {
                AllocatedTransactionList = null;
                // A new collection replaces the old one instead of being reused, so paging state
                // from the previous entity does not carry over. Setting null first raises a change
                // for the empty value before the new list arrives.
                AllocatedTransactionList = new BkStmtSideDetailsCollectionViewModel(NavigationContext) { AutoPage = true };
                AllocatedTransactionList.BtdId = entity.Btdid;
                AllocatedTransactionList.CoyId = CoyId;
                // Refresh is started only after BtdId and CoyId are assigned, because GetItems
                // copies them into the request.
                AllocatedTransactionList.Refresh();
                // Clearing the selection also disables View Invoices through the property setter.
                SelectedAllocatedTransaction = null;
            }            
        }

        protected override void Reset()
        {
            Cleanup();
        }

        public void SetParamaters(string coyId, string baseCurrency)
        {
            this.CoyId = coyId;
            this.BaseCurrency = baseCurrency;
        }

        private bool CanDisplayInvoiceList()
        {
            return SelectedAllocatedTransaction != null;
        }

        private void DisplayInvoiceList()
        {
            // Nothing opens when CoyId is blank. The keys below are the ones
            // EntityBankInvoicesListDialogViewModel.Refresh reads, and
            // SelectedAllocatedTransaction is used without a check, relying on
            // CanDisplayInvoiceList having gated the command.
            if (!string.IsNullOrWhiteSpace(CoyId))
            {
                Dictionary<string, object> AcSearchparam = new Dictionary<string, object> {
                    {"AccountingCompanyId" ,this.CoyId},
                    {"PayRunNo" ,this.SelectedAllocatedTransaction.Entity.PayRunNumber},
                    {"PayNoteNo" ,this.SelectedAllocatedTransaction.Entity.PayNoteNumber},
                    {"BaseCurrency" ,this.BaseCurrency}
                };

                VMService.ModuleNavigationService.AccountMaintenance.EntityBankInvoicesListDialogView(NavigationContext, AcSearchparam);
            }            
        }

        public void RaiseCommandChanges()
        {
            // The null check covers instances where the command was never created, such as the
            // design-time constructor.
            if (_displayInvoiceListCommand != null)
            {
                _displayInvoiceListCommand.RaiseCanExecuteChanged();
            }
        }
        public void InitialiseContextMenu()
        {
            ContextMenuDetail = new List<MenuItem>();
            ContextMenuDetail.Add(new MenuItem() { Label = "View Invoices", Command = this.DisplayInvoiceListCommand, Icon = "ViewGeometry" });
        }

        #region export related methods
        /// <summary>
        /// RelayCommand takes a void delegate, so this async void wrapper awaits the real export.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            await ExportAsync(gridView);
        }

        /// <summary>
        /// Builds a workbook from the grid, writes it as Xlsx into memory, hands the stream to the
        /// document download service and opens the path that comes back.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {            
                string fileName = "Allocated Transactions";
                string header = "Allocated Transactions";
                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                Stream stream = new MemoryStream();
                var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false,false);
                formatProvider.Export(workbook, stream);
                // The stream is rewound so the download service reads the workbook from its start
                // rather than from the end position left by Export.
                stream.Seek(0, SeekOrigin.Begin);

                ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();

                response.ByteStream = stream;
                // The provider's first supported extension is appended to the file name.
                response.Identifier = fileName + formatProvider.SupportedExtensions.First();

                AddIsBusy();

                // use to actual download Document
                var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });


                RemoveIsBusy();

                // only on download document we open the folder
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // The success alert and Process.Start on the returned path only run when the
                    // download service returns a non-blank path.
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");
                    Process.Start(path);

                }

        }

        #endregion
        public override void Cleanup()
        {
            // Only the export command and the selected row field are dropped. Writing the field
            // directly raises no change notification.
            _exportCommand = null;
            _selectedAllocatedTransacion = null;
        }
    }
}
