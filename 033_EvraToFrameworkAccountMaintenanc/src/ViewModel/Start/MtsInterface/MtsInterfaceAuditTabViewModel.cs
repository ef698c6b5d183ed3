/*
 * Backs an audit tab that searches MTS interface audit records by invoice number, invoice date
 * range, posting entity and account, and customer/supplier entity and account, then shows them in
 * a paged scroll collection that can be exported to an Excel workbook. The tab keeps an editable
 * SearchRequest bound to the form, and each search copies its fields into a new request owned by a
 * freshly created AuditList, so later form edits do not change the filter behind the results on
 * screen. Refresh creates the first AuditList, and ClearSearch then loads it with the default
 * current-month filter. Export reads its filters from AuditList's own request, so the sheet header
 * describes the rows actually shown.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceAuditTabViewModel : TabItemViewModel
    {
        #region Delclarations

        /// <summary>
        /// Its selection callback writes the chosen company's AccountingCompanyId into
        /// SearchRequest.PostingEntity.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _postingEntityLookup;
        /// <summary>
        /// Form-bound filter; ClearSearch replaces it with a new instance rather than resetting its
        /// fields.
        /// </summary>
        private MtsInterfaceAuditRequestViewModel _searchRequest;
        /// <summary>
        /// Holds the displayed results; Search and Refresh each discard it and build a new one.
        /// </summary>
        private MtsInterfaceAuditScrollCollection _auditList;

        #endregion

        #region Properties

        public AccountingCompanyLookupControlViewModel PostingEntityLookup
        {
            get { return _postingEntityLookup; }
            set { Set(() => PostingEntityLookup, ref _postingEntityLookup, value); }
        }

        public MtsInterfaceAuditRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        public MtsInterfaceAuditScrollCollection AuditList
        {
            get { return _auditList; }
            set { Set(() => AuditList, ref _auditList, value); }
        }

        #endregion

        #region Constructor

        public MtsInterfaceAuditTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context, "AUDIT", false, false)
        {
            // Passing PostingEntitySelectedItemChanged links lookup selection to the posting
            // entity filter without extra bindings.
            this.PostingEntityLookup = new AccountingCompanyLookupControlViewModel(this.NavigationContext, this.PostingEntitySelectedItemChanged);
            this.SearchRequest = new MtsInterfaceAuditRequestViewModel(this.NavigationContext, new Contracts.Custom.Accounts.MtsInterfaceAuditRequest(), false);
            // Default range is the first day of the current month through today, e.g. on the 14th
            // of a month the range is the 1st to the 14th.
            this.SearchRequest.InvFromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.SearchRequest.InvToDate = DateTime.Today;
        }

        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Search));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _clearSearchCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClearSearch));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _exportExcelCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(ExportExcel));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Discards the old list, builds an empty one, then ClearSearch sees a non-null list and
        /// loads it with the default filter before the base refresh runs.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (AuditList != null)
            {
                AuditList.Reset();
                AuditList = null;
            }
            AuditList = new MtsInterfaceAuditScrollCollection(this.NavigationContext);
            ClearSearch();
            base.Refresh(parameter);
        }

        private void PostingEntitySelectedItemChanged(EvraTo.Framework.Common.Module.ViewModelBase.AccountingCompanyPreviewViewModel selectedItem)
        {
            // A null selection or a selection without an entity clears the posting entity filter.
            if (SearchRequest != null)
                SearchRequest.PostingEntity = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : null;
        }

        private void Search()
        {
            // A missing or invalid request leaves the current results untouched.
            if (SearchRequest != null && SearchRequest.Validate())
            {
                if (AuditList != null)
                {
                    AuditList.Cleanup();
                    AuditList = null;
                }
                AuditList = new MtsInterfaceAuditScrollCollection(this.NavigationContext);
                // Field-by-field copy makes the list's request a snapshot; ExportAsync builds its
                // header from this snapshot, not from the form.
                AuditList.SearchRequest = new MtsInterfaceAuditRequestViewModel(this.NavigationContext, new Contracts.Custom.Accounts.MtsInterfaceAuditRequest()
                {
                    InvoiceNo = SearchRequest.InvoiceNo,
                    InvFromDate = SearchRequest.InvFromDate,
                    InvToDate = SearchRequest.InvToDate,
                    PostingEntity = SearchRequest.PostingEntity,
                    PostingAccount = SearchRequest.PostingAccount,
                    CusSuppEntity = SearchRequest.CusSuppEntity,
                    CusSuppAccount = SearchRequest.CusSuppAccount
                }, false);
                AuditList.Refresh();
            }
        }

        private void ClearSearch()
        {
            // The previous selection is cleaned up before it is detached from the lookup.
            if (PostingEntityLookup != null && PostingEntityLookup.SelectedItem != null)
            {
                PostingEntityLookup.SelectedItem.Cleanup();
                PostingEntityLookup.SelectedItem = null;
            }
            if (SearchRequest != null)
            {
                // Only runs when a request already exists; with no request, nothing is reset and
                // the list is not reloaded.
                SearchRequest = null;
                SearchRequest = new MtsInterfaceAuditRequestViewModel(this.NavigationContext, new Contracts.Custom.Accounts.MtsInterfaceAuditRequest(), false);
                SearchRequest.InvFromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                SearchRequest.InvToDate = DateTime.Today;
                if (AuditList != null)
                {
                    // Reloads the list with the reset filter, which carries just the current-month
                    // date range.
                    AuditList.SearchRequest = new MtsInterfaceAuditRequestViewModel(this.NavigationContext, new Contracts.Custom.Accounts.MtsInterfaceAuditRequest()
                    {
                        InvoiceNo = SearchRequest.InvoiceNo,
                        InvFromDate = SearchRequest.InvFromDate,
                        InvToDate = SearchRequest.InvToDate,
                        PostingEntity = SearchRequest.PostingEntity,
                        PostingAccount = SearchRequest.PostingAccount,
                        CusSuppEntity = SearchRequest.CusSuppEntity,
                        CusSuppAccount = SearchRequest.CusSuppAccount
                    }, false);
                    AuditList.Refresh();
                }
            }
        }

        private async void ExportExcel(VGridView gridView)
        {
            // Export proceeds only when the list is idle and either empty or fully paged in, so
            // the workbook is not built from a partly loaded list; otherwise the user gets a
            // warning.
            if (AuditList != null && !AuditList.IsBusy
                && (!AuditList.Any() || AuditList.IsAllPagesLoaded) && AuditList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Name uses the short date plus unpadded time parts, e.g. at 09:05:07 the suffix after
            // the date is " 9-5-7".
            var fileName = string.Format("MTS INTERFACE-AUDIT_{0} {1}-{2}-{3}",
                                    DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // Each non-empty filter adds a "label - value" pair; tabs separate pairs on one row
            // and newlines after the to-date and posting account start new rows, so with only a
            // from-date and invoice number set, both end up on one tab-separated row.
            var subHeaderText = string.Empty;

            if (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.InvoiceNo))
            {
                subHeaderText += "Invoice No. - " + AuditList.SearchRequest.InvoiceNo + "\t";
            }
            if (AuditList.SearchRequest.InvFromDate.HasValue)
            {
                subHeaderText += "Invoice From - " + AuditList.SearchRequest.InvFromDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\t";
            }
            if (AuditList.SearchRequest.InvToDate.HasValue)
            {
                subHeaderText += "Invoice To - " + AuditList.SearchRequest.InvToDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\n";
            }
            if (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.PostingEntity))
            {
                subHeaderText += "Posting Entity - " + AuditList.SearchRequest.PostingEntity + "\t";
            }
            if(!string.IsNullOrWhiteSpace(AuditList.SearchRequest.PostingAccount))
            {
                subHeaderText += "Posting Account - " + AuditList.SearchRequest.PostingAccount + "\n";
            }
            if (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.CusSuppEntity))
            {
                subHeaderText += "Cussupp - " + AuditList.SearchRequest.CusSuppEntity + "\t";
            }
            if (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.CusSuppAccount))
            {
                subHeaderText += "Cussupp Account - " + AuditList.SearchRequest.CusSuppAccount;
            }

            // Title line comes first, and the filter summary follows on the next line.
            var header = string.Format("MTS INTERFACE - AUDIT\n {0}", subHeaderText);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory and rewound so the download service reads it from
            // the start.
            Stream stream = new MemoryStream();
            var outputFile = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(outputFile, stream);
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier gets the extension reported by the XLSX provider.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            // The tab is marked busy only around the download call.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new EvraTo.Framework.Common.Model.CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            // An empty path is treated as no saved file: no message is shown and nothing is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Opens the saved file with the application registered for its extension.
                Process.Start(path);
            }
        }
        /// <summary>
        /// Fields are cleared directly rather than through the properties, so no change
        /// notifications are raised during teardown; commands will be rebuilt lazily if accessed
        /// again.
        /// </summary>
        public override void Cleanup()
        {
            this._clearSearchCommand = null;
            this._searchCommand = null;
            this._exportExcelCommand = null;

            if (_postingEntityLookup != null)
            {
                _postingEntityLookup.Cleanup();
                _postingEntityLookup = null;
            }
            if (_auditList != null)
            {
                _auditList.Cleanup();
                _auditList = null;
            }
            if (_searchRequest != null)
            {
                _searchRequest.Cleanup();
                _searchRequest = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
