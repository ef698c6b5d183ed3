/*
 * Drives the purchase order tab of the project code analysis screen. Refresh starts a load only
 * when the search parameter carries both a from and a to date. That load fills a request with
 * Parameter's project id and range, asks the purchase order service for report lines, and refills
 * ProjectCodePurchOrder with one row view model per line. The grid hands itself to two commands:
 * one wipes every column filter, and the other exports the bound columns as an xlsx workbook
 * through the document service and then opens the saved file. Each load ends with
 * RaiseCommandChanges so bound controls re-query both commands.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodePoTabViewModel : TabItemViewModel<ProjectCodeSearchParameterViewModel>
    {
        private SpecialisedObservableCollection<ProjectCodeAnalysisReportResponseViewModel> _projectCodePurchOrder;
        public SpecialisedObservableCollection<ProjectCodeAnalysisReportResponseViewModel> ProjectCodePurchOrder
        {
            get { return _projectCodePurchOrder; }
            // Set raises change notification for the property; the load creates the collection
            // once and only clears it on later loads.
            set { Set(() => ProjectCodePurchOrder, ref _projectCodePurchOrder, value); }
        }
        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Built on first read; because Cleanup nulls the field, a read after cleanup
                // yields a new command.
                return _clearFilterCommand ??
                    (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        private RelayCommand<VGridView> _exportExcelCommand;
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ??
                    (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel, CanExport));
            }
        }
        public ProjectCodePoTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "PURCHASE ORDER", false)
        {
        }
        public void RaiseCommandChanges()
        {
            // Works on the backing fields, so a command the view never requested is not created
            // merely to be notified.
            if (_exportExcelCommand != null)
                _exportExcelCommand.RaiseCanExecuteChanged();
            if (_clearFilterCommand != null)
                _clearFilterCommand.RaiseCanExecuteChanged();
        }
        public override void Refresh(ProjectCodeSearchParameterViewModel parameter)
        {
            // The project id is not part of the check, so both dates alone are enough to start a
            // load.
            if(parameter != null && parameter.FromDate!= null && parameter.ToDate!= null)
            {
                // Not awaited: the async void wrapper lets base.Refresh run while the service
                // request is still in flight.
                GetProjectPurchOrderDetail();
            }
         
            base.Refresh(parameter);
        }

        private bool CanClearFilters(VGridView arg)
        {
            // True for a null grid and for a non-null one alike, so clearing filters is never
            // disabled.
            return arg == null ? arg == null : arg != null;
        }
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid is VGridView dgi && dgi.FilterDescriptors is not null)
            {
                // Filter changes are batched between suspend and resume, so the grid refilters
                // once instead of after each column.
                dgi.FilterDescriptors.SuspendNotifications();
                foreach (var item in dgi.Columns)
                {
                    item.ClearFilters();
                }
                dgi.FilterDescriptors.ResumeNotifications();
            }
        }
        private async void GetProjectPurchOrderDetail()
        {
            await GetAsyncProjectPurchOrderDetail();
        }

        private async Task GetAsyncProjectPurchOrderDetail()
        {
            ProjectCodeAnalysisReportRequest request = new ProjectCodeAnalysisReportRequest();
            request.PrjId = Parameter.PrjId;
            request.FromDate = Parameter.FromDate;
            request.ToDate = Parameter.ToDate;

            // The existing collection is emptied rather than replaced, so the previous search's
            // rows vanish before the request is sent.
            if (ProjectCodePurchOrder == null)
            {
                ProjectCodePurchOrder = new SpecialisedObservableCollection<ProjectCodeAnalysisReportResponseViewModel>();
            }
            else
            {
                ProjectCodePurchOrder.Clear();
            }

            List<ProjectCodeAnalysisReportResponse> items = null;
            // Replaces the current cancellation token through the base class; the new token goes
            // with the service request.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Cancellation and every other exception are caught silently, leaving items null
                // and the collection empty.
                items = await VMService.DataService.PurchaseOrderOmniAPI.getProjectAnalysisReportDetail(request, cancelToken);
            }
            catch (OperationCanceledException oce)
            {

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Inside a finally block, so the busy count drops whatever the outcome.
                RemoveIsBusy();
            }

            // Rows arrive in a single AddRange; a null or empty reply leaves the tab without rows.
            if (items != null && items.Any())
            {
                ProjectCodePurchOrder.AddRange(items.Select(x => new ProjectCodeAnalysisReportResponseViewModel(x, 
                    NavigationContext)).ToList());
            }

            // Called even when the load failed, so export availability follows the rows actually
            // in the grid.
            RaiseCommandChanges();
        }
        private bool CanExport(VGridView dataGrid)
        {
            // At least one grid item is required; an empty or missing grid disables export.
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }


        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = $"Project Code Analysis - Purchase Orders";
            // The name combines the header with today's date in the current culture's short date
            // format.
            string fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            var formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();


            // Only GridViewBoundColumnBase columns go to the workbook helper; other column types
            // are skipped.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            // Create a new workbook using the helper method
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            // Export the workbook to the stream
            formatProvider.Export(workbook, stream);

            // Writing the workbook leaves the stream at its end, so it is rewound before the
            // document service reads it.
            stream.Seek(0, SeekOrigin.Begin);

            // The identifier appends the xlsx provider's first supported extension, for example
            // "Project Code Analysis - Purchase Orders <date>.xlsx".
            var process = new ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string filePath = null;

            try
            {
                // If the save throws, the catch keeps filePath null, so no alert appears and
                // nothing is opened.
                filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(process, new ProgressIndicator(), new CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (Exception ex)
            {
            }

            // Always reached after the save attempt, because the catch above takes any exception
            // it raises.
            RemoveIsBusy();

            // The alert and the file opening both depend on a non-blank path coming back.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                System.Diagnostics.Process.Start(filePath);
            }
        }

        public override void Cleanup()
        {
            // Releases the row collection through its own Cleanup and drops both commands, so no
            // rows or commands survive cleanup.
            if (_projectCodePurchOrder != null)
            {
                _projectCodePurchOrder.Cleanup(); _projectCodePurchOrder = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
