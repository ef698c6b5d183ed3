/*
 * Drives the fund request Documents tab, which shows two grids: regular documents and NOI
 * documents. Each Refresh with a period wrapper builds a fresh list view model for each grid,
 * gives it the wrapper's request id and starts its load. A string message sent under the
 * "FundReqDocument" token reruns that refresh when it names the request currently shown. The grid
 * commands clear column filters, or export a grid's visible bound columns to an xlsx file that is
 * handed to the document service and then opened. Cleanup unregisters the message handler and
 * cleans up both lists.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDocumentTab
{
    public class FundReqDocumentTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region fields

        private FundReqDocumentListViewModel _documentList;
        private FundReqNOIDocumentCollectionViewModel _noiDocumentList;

        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        private RelayCommand<VGridView> _exportNOIExcelCommand;
        /// <summary>
        /// Set by the two export commands just before ExportAsync runs, and read there to pick the
        /// sheet header and file name.
        /// </summary>
        private bool _isNOIExport=false;

        #endregion

        #region Properties
        public FundReqDocumentListViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }
        public FundReqNOIDocumentCollectionViewModel NOIDocumentList
        {
            get { return _noiDocumentList; }
            set { Set(() => NOIDocumentList, ref _noiDocumentList, value); }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters)); }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel)); }
        }
        public RelayCommand<VGridView> ExportNOIExcelCommand
        {
            get { return _exportNOIExcelCommand ?? (_exportNOIExcelCommand = new RelayCommand<VGridView>(ExportNOIExcel)); }
        }
        #endregion
        #region constructor
        public FundReqDocumentTabViewModel(INavigationContext contex) : base(contex, "DOCUMENTS", true, false)
        {
            // The token means only messages sent under "FundReqDocument" reach RefreshTab. Cleanup
            // must unregister the same token and handler.
            Messenger.Default.Register<string>(this, "FundReqDocument", RefreshTab);
        }
       
        #endregion

        #region Override

        public override void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            if (DocumentList == null)
                DocumentList = new FundReqDocumentListViewModel(NavigationContext);
            else
            {
                DocumentList.Reset();
            }
            if (DocumentList != null)
            {
                // The bound list is replaced with a new instance on every refresh, so rows from a
                // previous request never carry over.
                DocumentList = null;
                DocumentList = new FundReqDocumentListViewModel(NavigationContext);
                // Without a non-blank request id the new list gets no parameters, and its load
                // only empties it.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.FundReqId))
                {
                    DocumentList.SetParameters(parameter.FundReqId,parameter.Frd_IsNOI);
                }
                    DocumentList.Refresh();
                
            }

            if (NOIDocumentList == null)
                NOIDocumentList = new FundReqNOIDocumentCollectionViewModel(NavigationContext);
            else
            {
                NOIDocumentList.Reset();
            }
            if (NOIDocumentList != null)
            {
                NOIDocumentList = null;
                NOIDocumentList = new FundReqNOIDocumentCollectionViewModel(NavigationContext);
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.FundReqId))
                {
                    // The NOI list takes only the request id; the NOI flag is passed to the
                    // regular document list alone.
                    NOIDocumentList.SetParameters(parameter.FundReqId);
                }
                NOIDocumentList.Refresh();

            }
            base.Refresh(parameter);
        }

        #endregion

        #region Event Registration

        private void RefreshTab(string frdId)
        {
            // A message arriving before the first Refresh has set Parameter is ignored.
            if(Parameter != null && frdId== Parameter.FundReqId)
            {
                Refresh(Parameter);
            }
        }
        #endregion

        #region Grid Filters
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column drops its filters, so the grid
                // re-filters once on resume instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg == null ? arg == null : arg != null;
        }

        private async void ExportExcel(VGridView dataGrid)
        {
            // The flag is set before awaiting, so ExportAsync reads the value chosen by this
            // command.
            _isNOIExport = false;
            await ExportAsync(dataGrid);
        }

        private async void ExportNOIExcel(VGridView dataGrid)
        {
            _isNOIExport = true;
            await ExportAsync(dataGrid);
        }

        #endregion

        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = string.Empty;
            if (_isNOIExport)
            {
                header = string.Format("{0}", "Fund Request NOI Documents");
            }
            else
            {
                header = string.Format("{0}", "Fund Request Documents");
            }
            // For example, a regular export is named "Fund Request Documents" followed by the
            // current date in the culture's short format, with the extension added further down.
            string fileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // OfType keeps only bound columns, so columns without a data binding are not exported.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            if (columns != null && columns.Any())
            {
                // The loop runs over a copy, because removing items from the list being enumerated
                // would throw. Hidden columns are dropped so the sheet matches what the user sees.
                columns.ToList().ForEach(x =>
                {
                    if (!x.IsVisible)
                    {
                        columns.Remove(x);
                    }
                });
            }
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download service reads the workbook from its
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The provider's first supported extension is appended to form the file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = null;
            try
            {
                // Any failure here is swallowed and leaves path null, which suppresses the success
                // alert and the open below.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator()
                { }, new CustomQueueRequest
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (Exception)
            {
                // ignored
            }
            // This is not in a finally block, but the catch-all above means it is still reached
            // when the download call fails.
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Opens the saved file with the application the system associates with its
                // extension.
                System.Diagnostics.Process.Start(path);
            }
        }

        #region Cleanup


        public override void Cleanup()
        {
            // Unregistered first so no refresh message can reach the tab while its lists are being
            // torn down.
            Messenger.Default.Unregister<string>(this, "FundReqDocument", RefreshTab);
            if (DocumentList != null)
            {
                DocumentList.Cleanup();
                DocumentList = null;
            }
            if (NOIDocumentList != null)
            {
                NOIDocumentList.Cleanup();
                NOIDocumentList = null;
            }
            _clearFilterCommand = null;
            _exportExcelCommand = null;
            _exportNOIExcelCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
