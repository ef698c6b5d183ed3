/*
 * Shows the travel interface audit tab, where the user picks a company, account code, voucher and
 * invoice date range, loads matching audit rows into a paged list, and exports the loaded grid to
 * an Excel file. The form's SearchRequest is separate from the request held by AuditList. Search
 * and ClearSearch each copy the form's fields into a new request and build or refresh the list
 * from it. Export reads the list's copy, so its header describes the last search actually run
 * rather than unsubmitted edits in the form. Cleanup releases the lookup, list and request that
 * the tab owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Accounts;
using System.Diagnostics;
using System.IO;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    internal class TravelInterfaceAuditTabViewModel : TabItemViewModel
    {
        #region Constructor

        public TravelInterfaceAuditTabViewModel(INavigationContext context)
            : base(context, "AUDIT", false, false)
        {
            // The form's request starts empty; the company lookup below writes into it through its
            // selection callback, so the request must exist before the lookup is built.
            SearchRequest = new TravelInterfaceAuditRequestViewModel(this.NavigationContext, new TravelInterfaceAuditRequest(), false);

            CompanyLookupParameters companyParam = new CompanyLookupParameters();
            // Every key of CompanyTypeEnum is added, so the lookup filters by company type only in
            // the sense of allowing all of them; the real restriction is the activated accounting
            // companies flag.
            var companyTypes = EnumsHelper.GetEnumDataSource<CompanyTypeEnum>();
            companyParam.CompanyTypes = new List<CompanyTypeEnum>();
            foreach (var _company in companyTypes) companyParam.CompanyTypes.Add(_company.Key);
            companyParam.FetchOnlyActivatedAccountingCompanies = true;
            CompanyLookup = new CompanyLookupControlViewModel(this.NavigationContext, companyParam, CompanyLookupSelectedItemChanged, false);
            // By default current month invoice date is selected
            SearchRequest.InvStartDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The range runs from the first of the current month to today, so on the 17th the
            // default covers days 1 to 17. ClearSearch applies the same default again.
            SearchRequest.InvEndDate = DateTime.Today;
        }

        #endregion

        #region Public Properties

        public CompanyLookupControlViewModel CompanyLookup
        {
            get { return _companyLookup; }
            set { Set(() => CompanyLookup, ref _companyLookup, value); }
        }

        public TravelInterfaceAuditScrollCollectionViewModel AuditList
        {
            get { return _auditList; }
            set { Set(() => AuditList, ref _auditList, value); }
        }

        public TravelInterfaceAuditRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        #region Commands

        public RelayCommand SearchCommand
        {
            // Commands are created on first access and cached; Cleanup nulls the fields, so a
            // later access would build a fresh command.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        public RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch)); }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel)); }
        }

        #endregion

        #endregion

        #region Event Handlers

        public override void Refresh(Object parameter)
        {
            // The old list is reset and dropped before a new one replaces it, so rows from a
            // previous search do not survive a tab refresh.
            if (AuditList != null)
            {
                AuditList.Reset();
                AuditList = null;
            }
            AuditList = new TravelInterfaceAuditScrollCollectionViewModel(NavigationContext);
            // The request view model is only a placeholder; ClearSearch overwrites it with a copy
            // of the defaulted form and refreshes the list, so a tab refresh loads the current
            // month straight away.
            AuditList.SearchRequest = new TravelInterfaceAuditRequestViewModel();
            ClearSearch();
            base.Refresh(parameter);
        }

        private void CompanyLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (SearchRequest != null)
            {
                // Clearing the lookup, or a selection with no entity, sets CmpId to null and
                // CompanyName to an empty string, so the next search has no company filter.
                SearchRequest.CmpId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.CompanyId : null;
                SearchRequest.CompanyName = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.CompanyName : string.Empty;
            }
        }

        private void Search()
        {
            // Nothing happens when validation fails; the old list and its rows stay on screen.
            if (SearchRequest != null && SearchRequest.Validate())
            {
                if (AuditList != null)
                {
                    // The previous list is cleaned up rather than only reset, because it is
                    // replaced by a new instance below.
                    AuditList.Cleanup();
                    AuditList = null;
                }
                AuditList = new TravelInterfaceAuditScrollCollectionViewModel(NavigationContext);
                // A new request is built from the form's values so that later edits in the form do
                // not change the query the loaded list belongs to.
                AuditList.SearchRequest = new TravelInterfaceAuditRequestViewModel(this.NavigationContext,
                    new TravelInterfaceAuditRequest
                    {
                        Voucher = SearchRequest.Voucher,
                        InvStartDate = SearchRequest.InvStartDate,
                        InvEndDate = SearchRequest.InvEndDate,
                        CmpId = SearchRequest.CmpId,
                        AccountCode = SearchRequest.AccountCode
                    }, false);

                // Refresh on the new list starts loading from the copied criteria.
                AuditList.Refresh();
            }
        }

        private void ClearSearch()
        {
            // The selected lookup item is cleaned up and cleared so the company box shows empty
            // alongside the reset fields.
            if (CompanyLookup != null && CompanyLookup.SelectedItem != null)
            {
                CompanyLookup.SelectedItem.Cleanup();
                CompanyLookup.SelectedItem = null;
            }
          
            if (SearchRequest != null)
            {
                SearchRequest.CmpId = null;
                SearchRequest.Voucher = null;
                SearchRequest.AccountCode = null;
                // Dates go back to the month-to-date default, not to null, so a cleared search
                // still has a bounded invoice range.
                SearchRequest.InvStartDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                SearchRequest.InvEndDate = DateTime.Today;
                // The list is reloaded only if it already exists; when the constructor-time form
                // is cleared before the first Refresh, nothing is fetched.
                if (AuditList != null)
                {
                    AuditList.SearchRequest = new TravelInterfaceAuditRequestViewModel(this.NavigationContext,
                     new TravelInterfaceAuditRequest
                     {
                         Voucher = SearchRequest.Voucher,
                         InvStartDate = SearchRequest.InvStartDate,
                         InvEndDate = SearchRequest.InvEndDate,
                         CmpId = SearchRequest.CmpId,
                         AccountCode = SearchRequest.AccountCode
                     }, false);

                    AuditList.Refresh();
                }
            }
            
        }

        private async void ExportExcel(VGridView gridView)
        {
            // Export runs only when the list is idle and either empty or fully paged in, because
            // the workbook is built from the grid's current rows and a partly loaded list would
            // give an incomplete file.
            if (AuditList != null && !AuditList.IsBusy && (!AuditList.Any() || AuditList.IsAllPagesLoaded) && AuditList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // The name combines the short date with hour, minute and second written without zero
            // padding, so 9:05:07 gives "9-5-7".
            string fileName = string.Format("TRAVEL INTERFACE-AUDIT_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(),
               DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The sub-header reads from AuditList.SearchRequest, the snapshot of the last search,
            // and shows an empty value for any blank criterion.
            var subHeaderText = "Company - " + (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.CompanyName) ? AuditList.SearchRequest.CompanyName : string.Empty) + "    ";
            subHeaderText += "Account Code - " + (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.AccountCode) ? AuditList.SearchRequest.AccountCode : string.Empty) + "    ";
            subHeaderText += "Voucher No. - " + (!string.IsNullOrWhiteSpace(AuditList.SearchRequest.Voucher) ? AuditList.SearchRequest.Voucher : string.Empty) + "\n";
            // Dates use the application's date format and only their date part; a null bound
            // leaves the label with no value.
            subHeaderText += "Invoice From - " + (AuditList.SearchRequest.InvStartDate.HasValue ? AuditList.SearchRequest.InvStartDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty) + "    ";
            subHeaderText += "Invoice To - " + (AuditList.SearchRequest.InvEndDate.HasValue ? AuditList.SearchRequest.InvEndDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty) + "    ";

            string header = string.Format("TRAVEL INTERFACE - AUDIT\n {0}", subHeaderText);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // The header text, including its line breaks, is handed to ExportGridHelper together
            // with the grid, which builds the workbook.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing; otherwise the download service would start
            // reading at the end and get no bytes.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            AddIsBusy();
            // The busy indicator surrounds only the document download. The download returns the
            // saved file's path, and a blank path is treated as "no file".
            var _downloadedFilePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(_downloadedFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // The saved file is opened with the system's default handler only after a
                // non-blank path comes back.
                Process.Start(_downloadedFilePath);
            }

        }
        #endregion

        #region Private Members

        private CompanyLookupControlViewModel _companyLookup;
        private TravelInterfaceAuditScrollCollectionViewModel _auditList;
        private TravelInterfaceAuditRequestViewModel _searchRequest;

        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand<VGridView> _exportExcelCommand;

        #endregion

        #region IDisposable Implementation

        public override void Cleanup()
        {
            // Commands are nulled first, and then the owned child view models are cleaned and
            // released before the base cleanup runs.
            _clearSearchCommand = null;
            _searchCommand = null;

            _exportExcelCommand = null;

            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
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
