/*
 * Supplies the "Sales Quotes" tab for a project, using the same pattern as the sales order tab but
 * without order navigation. It holds a quote collection for binding; the collection is typed as
 * the sales order collection view model. Two cached commands clear every column filter on a grid
 * and export the grid to an xlsx file. The export goes to the document service, and the returned
 * path is then opened. Cleanup releases the collection and drops the commands.
 */
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Module.ViewModelBase.Ship;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class SalesQuoteTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Used only as the second header line of the exported sheet.
        /// </summary>
        private string _projectName;
        private EntProjectSalesOrderCollectionViewModel _salesQuoteCollection;

        #region UI Binding

        public EntProjectSalesOrderCollectionViewModel SalesQuoteCollection
        {
            get { return _salesQuoteCollection; }
            set { Set(() => SalesQuoteCollection, ref _salesQuoteCollection, value); }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created on first use; Cleanup nulls it, so a later read recreates it.
                return _clearFilterCommand ?? (_clearFilterCommand =
                           new RelayCommand<VGridView>(this.ClearFilters));
            }
        }

        private RelayCommand<VGridView> _exportExcelCommand;
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(this.ExportExcel)); }
        }

        #endregion
        public SalesQuoteTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context, EntProjectSalesOrderCollectionViewModel salesQuoteCollection, string projectName, bool isVisible) 
            : base(context, "Sales Quotes", false)
        {
            SalesQuoteCollection = salesQuoteCollection;
            this._projectName = projectName;
            IsVisible = isVisible;
        }

        #region UI Method
        private void ClearFilters(VGridView dataGrid)
        {
            // A null grid or missing filter descriptors leaves the command as a no-op.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending around the loop batches the per-column clears into one notification
                // on resume.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (Telerik.Windows.Controls.GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);

        }
        #endregion

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For project "Alpha" the header is "Sales Quote\nAlpha": a fixed title line, then the
            // project name.
            string header = $"Sales Quote\n{_projectName}";
            string fileName = $"Sales Quote {System.DateTime.Now.ToShortDateString()}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            var workStream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, workStream);
            // The stream is rewound after export, since writing leaves it at the end and the
            // service must read from the start.
            workStream.Seek(0, System.IO.SeekOrigin.Begin);
            var document = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse()
            {
                ByteStream = workStream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            // Busy indication surrounds only the awaited download call.
            AddIsBusy();
            var path =
                       await
                           VMService.DataService.DocumentService.ProcessDocumentDownload(document,
                                new ProgressIndicator(),
                               new CustomQueueRequest());
            RemoveIsBusy();

            // The alert and the launch happen only when the service returns a non-blank path.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Disposes the collection first, clears both cached commands, then defers to the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_salesQuoteCollection != null)
            {
                _salesQuoteCollection.Cleanup();
                _salesQuoteCollection = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;
            base.Cleanup();
        }
    }
}
