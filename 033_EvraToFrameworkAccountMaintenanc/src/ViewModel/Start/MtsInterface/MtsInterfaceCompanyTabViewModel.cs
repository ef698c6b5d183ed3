/*
 * Searches companies by company name, company id or vessel name and exports the loaded results to
 * an Excel workbook. Refresh and Search both replace the current TravelInterfaceCompanyCollection
 * with a new one carrying a fresh request; Search then copies SearchText into every request field
 * whose flag is set and refreshes the collection. ExportExcel goes ahead only when the collection
 * is idle and either empty or fully paged in. ExportAsync then renders the grid to xlsx in memory,
 * passes it to the document service and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    internal class MtsInterfaceCompanyTabViewModel : TabItemViewModel
    {
        private string _searchText;
        /// <summary>
        /// The three flags are set independently here; nothing in this class clears one when
        /// another is set.
        /// </summary>
        private bool _isSearchByCoyId;
        private bool _isSearchByCompanyName;
        private bool _isSearchByVesselName;
        private TravelInterfaceCompanyCollection _companyDetailsList;
        private RelayCommand _searchCommand;
        private RelayCommand<VGridView> _exportExcelCommand;

        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }
        
        public bool IsSearchByCoyId
        {
            get { return _isSearchByCoyId; }
            set { Set(() => IsSearchByCoyId, ref _isSearchByCoyId, value); }
        }
        
        public bool IsSearchByCompanyName
        {
            get { return _isSearchByCompanyName; }
            set { Set(() => IsSearchByCompanyName, ref _isSearchByCompanyName, value); }
        }

        public bool IsSearchByVesselName
        {
            get { return _isSearchByVesselName; }
            set { Set(() => IsSearchByVesselName, ref _isSearchByVesselName, value); }
        }

        public TravelInterfaceCompanyCollection CompanyDetailsList
        {
            get { return _companyDetailsList; }
            set { Set(() => CompanyDetailsList, ref _companyDetailsList, value); }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Created on first access and reused afterwards; Cleanup nulls the field, so a
                // later access builds a new command.
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand
                    ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));
            }
        }

        public MtsInterfaceCompanyTabViewModel(INavigationContext context) : base(context, "COMPANY", false, false)
        {
        }

        public override void Refresh(object parameter)
        {
            // The old collection is reset and dropped before a new one replaces it.
            if (CompanyDetailsList != null)
            {
                CompanyDetailsList.Reset();
                CompanyDetailsList = null;
            }

            CompanyDetailsList = new TravelInterfaceCompanyCollection(NavigationContext, null);
            CompanyDetailsList.SearchRequest = new TravelInterfaceCompanyRequest();
            // Selects company name as the criterion; the other flags keep whatever values they
            // had.
            IsSearchByCompanyName = true;
            base.Refresh(parameter);
        }

        private void Search()
        {
            if (CompanyDetailsList != null)
            {
                // Each search starts from a new collection and request, so criteria from the
                // previous search do not carry over.
                CompanyDetailsList.Cleanup();
                CompanyDetailsList = null;
            }

            CompanyDetailsList = new TravelInterfaceCompanyCollection(NavigationContext, null);
            CompanyDetailsList.SearchRequest = new TravelInterfaceCompanyRequest();

            // Each set flag receives the same text, e.g. with company name and vessel name both
            // true, both request fields hold SearchText.
            if (IsSearchByCompanyName)
            {
                CompanyDetailsList.SearchRequest.CompanyName= SearchText;
            }

            if (IsSearchByCoyId)
            {
                CompanyDetailsList.SearchRequest.AccountingCompanyId = SearchText;
            }

            if (IsSearchByVesselName)
            {
                CompanyDetailsList.SearchRequest.VesselName = SearchText;
            }

            // Loading starts only here, after all criteria are on the request.
            CompanyDetailsList.Refresh();
        }

        private async void ExportExcel(VGridView gridView)
        {
            // Export needs a non-null, idle collection that is either empty or has all pages
            // loaded, plus a request; an empty collection passes even if paging has not finished.
            // Any other state shows the warning instead.
            if ((CompanyDetailsList != null && !CompanyDetailsList.IsBusy && (!CompanyDetailsList.Any() || CompanyDetailsList.IsAllPagesLoaded)) && CompanyDetailsList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Built from the culture's short date and the unpadded hour, minute and second, so
            // 9:05:03 becomes "9-5-3".
            string fileName = string.Format("MTS INTERFACE-COMPANY_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            string subHeaderText = "";

            // Segments for each set flag are appended with no separator between them; an empty
            // criterion leaves just the label.
            if (IsSearchByCompanyName)
                subHeaderText += "Company - " + (!string.IsNullOrWhiteSpace(CompanyDetailsList.SearchRequest.CompanyName) ? CompanyDetailsList.SearchRequest.CompanyName : string.Empty);

            if (IsSearchByCoyId)
                subHeaderText += "Coy Id - " + (!string.IsNullOrWhiteSpace(CompanyDetailsList.SearchRequest.AccountingCompanyId) ? CompanyDetailsList.SearchRequest.AccountingCompanyId : string.Empty);

            if (IsSearchByVesselName)
                subHeaderText += "Vessel - " + (!string.IsNullOrWhiteSpace(CompanyDetailsList.SearchRequest.VesselName) ? CompanyDetailsList.SearchRequest.VesselName : string.Empty);

            string header = string.Format("MTS INTERFACE - COMPANY\n {0}", subHeaderText);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();

            // The workbook is built from the grid as displayed, with the header text above it.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);

            // Rewinds the stream after writing so the download reads the workbook from its first
            // byte instead of from the end.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            // Marks the view busy only for the download, which also blocks a second export through
            // the IsBusy check.
            AddIsBusy();

            string path = await base.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // An empty path means nothing was saved, so there is no success alert and no file is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the saved workbook with the application the shell associates with its
                // extension.
                Process.Start(path);
            }

            return;
        }

        /// <summary>
        /// Drops both commands and cleans up the collection before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _searchCommand = null;
            _exportExcelCommand = null;

            if (_companyDetailsList != null)
            {
                _companyDetailsList.Cleanup();
                _companyDetailsList = null;
            }

            base.Cleanup();
        }
    }
}
