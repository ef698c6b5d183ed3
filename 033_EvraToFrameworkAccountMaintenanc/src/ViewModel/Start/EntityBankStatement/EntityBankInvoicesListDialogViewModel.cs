/*
 * A dialog that lists the invoices for one pay run and pay note and lets the user open one
 * invoice, clear the grid's filters or export its visible columns to Xlsx. Refresh takes a
 * string-keyed dictionary, stores the company id, pay run, pay note and base currency from it, and
 * sets the title. It then loads the list through InvoiceAPI.GetInvoiceDetails and selects the
 * first invoice. The three commands are created on first use and have their CanExecute state
 * re-raised after each load, and Cleanup empties the list and drops them.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class EntityBankInvoicesListDialogViewModel : BaseNavigationViewModel
    {
        #region Property
        /// <summary>
        /// These private auto-properties only hold values taken from the Refresh parameters, and
        /// they feed the invoice request and the title.
        /// </summary>
        private string _coyId { get; set; }
        private string _payNoteNo { get; set; }
        private string _payRunNo { get; set; }


        private List<InvoiceDetailsResponse> _invoiceList;
        public List<InvoiceDetailsResponse> InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        private InvoiceDetailsResponse _selectedInvoice;
        public InvoiceDetailsResponse SelectedInvoice
        {
            get { return _selectedInvoice; }
            set
            {
                Set(() => SelectedInvoice, ref _selectedInvoice, value);
            }
        }

        private string _baseCurrency;
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        #endregion

        #region Command
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        private RelayCommand _viewInvoiceDetailCommand;
        public RelayCommand ViewInvoiceDetailCommand
        {

            get
            {
                return _viewInvoiceDetailCommand ?? (_viewInvoiceDetailCommand = new RelayCommand(DisplayInvoiceDetail, CanDisplayInvoice));
            }
        }

        #endregion
        public EntityBankInvoicesListDialogViewModel()
            : base("Invoice List", "Invoice List", null)
        {

            if (IsInDesignMode)
            {
            }

        }

        /// <summary>
        /// The method is async void because it overrides a void method. With a parameter,
        /// base.Refresh runs only after the list has loaded; with a null parameter it runs at once
        /// and nothing is loaded.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The caller passes a Dictionary<string, object> of the kind DisplayInvoiceList in
                // EntityBankAllocatedTransactionViewModel builds.
                var inputParameters = parameter as Dictionary<string, object>;
                // AccountingCompanyId is taken whenever the key exists, even when its value is
                // empty.
                if (inputParameters.ContainsKey("AccountingCompanyId"))
                    this._coyId = inputParameters["AccountingCompanyId"].ToString();


                // The other three values are taken only when present and non-empty, so an empty
                // entry keeps the earlier value. For example, a PayNoteNo of "" leaves _payNoteNo
                // null on a fresh dialog.
                if (inputParameters.ContainsKey("PayRunNo") && !String.IsNullOrEmpty((string)inputParameters["PayRunNo"]))
                    this._payRunNo = inputParameters["PayRunNo"].ToString();


                if (inputParameters.ContainsKey("PayNoteNo") && !String.IsNullOrEmpty((string)inputParameters["PayNoteNo"]))
                    this._payNoteNo = inputParameters["PayNoteNo"].ToString();

                // Writing _baseCurrency directly sets the value without raising a BaseCurrency
                // change.
                if (inputParameters.ContainsKey("BaseCurrency") && !String.IsNullOrEmpty((string)inputParameters["BaseCurrency"]))
                    this._baseCurrency = inputParameters["BaseCurrency"].ToString();

                // When AccountingCompanyId is absent, the title is just "Invoice List - ".
                this.Title = "Invoice List - " + _coyId;

                await GetInvoiceList();
                // Commands re-query CanExecute now that SelectedInvoice may have changed.
                RaiseCommandChangesOnRefresh();
            }

            base.Refresh(parameter);
        }

        private void RaiseCommandChangesOnRefresh()
        {
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }

            if (_viewInvoiceDetailCommand != null)
            {
                _viewInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }


        #region client methods
        ////Get Invoice List

        private async Task GetInvoiceList()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves InvoiceList unchanged, and the finally
                // block removes the busy indicator in every case.
                InvoiceList = await VMService.DataService.InvoiceAPI.GetInvoiceDetails(new InvoiceDetailsRequest() { CoyId = _coyId, PayNoteNo = _payNoteNo, PayRunNo = _payRunNo }, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The first invoice is preselected, or none when the list is empty, which decides
            // whether ViewInvoiceDetailCommand can run.
            if (InvoiceList != null)
            {
                SelectedInvoice = InvoiceList.FirstOrDefault();
            }
        }
        private bool CanDisplayInvoice()
        {
            return SelectedInvoice != null;
        }

        private void DisplayInvoiceDetail()
        {
            // SelectedInvoice is read without a check, relying on CanDisplayInvoice having gated
            // the command. ShowVchat is always sent as true.
            Dictionary<string, object> invDetailDict = new Dictionary<string, object> { { "AccountingCompanyId", _coyId }, { "VoucherNo", SelectedInvoice.voucherNo }, { "InvoiceHeaderId", SelectedInvoice.invoiceId }, { "ShowVchat", true } };

            VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, invDetailDict);
        }
        #endregion

        #region grid related utilities

        private bool CanClearFilters(VGridView dataGrid)
        {
            return dataGrid != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filters are cleared, so the
                // descriptor collection reports the change once after all columns rather than once
                // per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region export related methods

        private async void Export(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {

            // Hour, minute and second are appended without padding or separators, so a time of
            // 14:05:07 gives the suffix "1457". The date part follows the current culture's short
            // date format.
            string fileName = string.Format("{0} {1} {2}{3}{4}", Title, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string header = string.Format(Title);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // Only bound columns are exported. Hidden ones are removed while ForEach iterates over
            // a ToList copy, so removing from the original list does not disturb the enumeration.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            if (columns != null && columns.Any())
            {
                columns.ToList().ForEach(x =>
                {
                    if (!x.IsVisible)
                        columns.Remove(x);
                });
            }
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(workbook, stream);
            // Rewinding to the start lets the download service read the whole workbook.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();

            response.ByteStream = stream;
            // The title plus the time stamp becomes the file name, with the provider's first
            // supported extension appended.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            // use to actual download Document
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });


            RemoveIsBusy();

            // only on download document we open the folder
            if (!string.IsNullOrWhiteSpace(path))
            {
                // The alert and Process.Start only run when the download returns a non-blank path.
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(path);

            }

        }
        #endregion

        public override void Cleanup()
        {
            if (_invoiceList != null)
            {
                // The list is emptied before being dropped. The field is cleared directly, so
                // bound views get no change notification.
                _invoiceList.Clear();
                _invoiceList = null;
            }

            // Nulling the commands makes the lazy getters build fresh ones on next access.
            _clearFilterCommand = null;
            _exportCommand = null;
            _viewInvoiceDetailCommand = null;
            base.Cleanup();
        }
    }
}
