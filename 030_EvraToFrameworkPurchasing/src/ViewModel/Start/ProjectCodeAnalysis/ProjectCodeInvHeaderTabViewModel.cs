/*
 * Drives the invoice header tab of the project code analysis screen. Refresh starts a load only
 * when the search parameter has both dates. The load builds a request from Parameter's project id
 * and date range, fetches invoice headers from the accounts core service, and refills
 * ProjectCodeHeader with one row view model per result. The grid passes itself to two commands:
 * one clears every column filter, and the other writes the bound columns to an xlsx workbook,
 * hands it to the document service and opens the saved file. After each load, RaiseCommandChanges
 * makes bound controls re-check both commands.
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
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodeInvHeaderTabViewModel : TabItemViewModel<ProjectCodeSearchParameterViewModel>
    {
        private SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel> _projectCodeHeader;
        public SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel> ProjectCodeHeader
        {
            get { return _projectCodeHeader; }
            // Set raises change notification, so the view picks up a new instance; the load
            // replaces the collection only the first time and clears it afterwards.
            set { Set(() => ProjectCodeHeader, ref _projectCodeHeader, value); }
        }
        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created lazily on first read; Cleanup nulls the field, so a later read would
                // build a fresh command.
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
        public ProjectCodeInvHeaderTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "INVOICE HEADER", false)
        {
        }
        public void RaiseCommandChanges()
        {
            // Reads the fields rather than the properties, so commands the view never asked for
            // are not created just to be notified.
            if (_exportExcelCommand != null)
                _exportExcelCommand.RaiseCanExecuteChanged();
            if (_clearFilterCommand != null)
                _clearFilterCommand.RaiseCanExecuteChanged();
        }
        public override void Refresh(ProjectCodeSearchParameterViewModel parameter)
        {
            // PrjId is not checked, so a parameter with both dates but no project id still
            // triggers a load.
            if (parameter != null && parameter.FromDate != null && parameter.ToDate != null)
            {
                // Runs through an async void wrapper without being awaited, so base.Refresh
                // executes while the service call is still pending.
                GetProjectHeaderDetail();
            }

            base.Refresh(parameter);
        }

        private bool CanClearFilters(VGridView arg)
        {
            // Evaluates to true whether or not a grid is passed, so the clear command is always
            // enabled.
            return arg == null ? arg == null : arg != null;
        }
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid is VGridView dgi && dgi.FilterDescriptors is not null)
            {
                // Suspending notifications while each column drops its filters lets the grid react
                // once on resume rather than once per column.
                dgi.FilterDescriptors.SuspendNotifications();
                foreach (var item in dgi.Columns)
                {
                    item.ClearFilters();
                }
                dgi.FilterDescriptors.ResumeNotifications();
            }
        }
        private async void GetProjectHeaderDetail()
        {
            await GetAsyncProjectHeaderDetail();
        }
        private async Task GetAsyncProjectHeaderDetail()
        {
            ProjectReportHeaderInvoiceRequest request = new ProjectReportHeaderInvoiceRequest();
            request.PrjId = Parameter.PrjId;
            request.FromDate = Parameter.FromDate;
            request.ToDate = Parameter.ToDate;

            // Reuses the existing collection when there is one, so rows from the previous search
            // disappear before the new call starts.
            if (ProjectCodeHeader == null)
            {
                ProjectCodeHeader = new SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel>();
            }
            else
            {
                ProjectCodeHeader.Clear();
            }

            List<ProjectReportHeaderInvoiceResponse> items = null;
            // Swaps in a fresh cancellation token from the base class, which is then handed to the
            // service call.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation or any other exception, items stays null, so the collection
                // remains cleared and no message is shown.
                items = await VMService.DataService.AccountsServiceCoreAPI.GetProjectReportHeaderInvoice(request, cancelToken);
            }
            catch (OperationCanceledException oce)
            {

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs whatever the outcome of the call, so the busy count is always lowered.
                RemoveIsBusy();
            }

            // All rows are added in one AddRange call; a null or empty result leaves the tab
            // empty.
            if (items != null && items.Any())
            {
                ProjectCodeHeader.AddRange(items.Select(x => new ProjectReportHeaderInvoiceResponseViewModel(x,
                    NavigationContext)).ToList());
            }

            // Runs after every load, including failed ones, so export is re-evaluated against the
            // grid's current rows.
            RaiseCommandChanges();
        }
        private bool CanExport(VGridView dataGrid)
        {
            // Export needs a grid holding at least one item; zero rows disables the command.
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }


        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = $"Project Code Analysis - Invoice Header";
            // The file name is the header, a space, and today's date in the current culture's
            // short date format.
            string fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            var formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();


            // Only columns deriving from GridViewBoundColumnBase are passed to the workbook
            // helper; any other column type is left out.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            // Create a new workbook using the helper method
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            // Export the workbook to the stream
            formatProvider.Export(workbook, stream);

            // Export leaves the position at the end, so the stream is rewound for the document
            // service to read from the start.
            stream.Seek(0, SeekOrigin.Begin);

            // The identifier is the file name plus the provider's first supported extension, for
            // example "Project Code Analysis - Invoice Header <date>.xlsx".
            var process = new ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string filePath = null;

            try
            {
                // An exception from the save is caught and leaves filePath null, so neither the
                // message nor the file opening happens.
                filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(process, new ProgressIndicator(), new CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (Exception ex)
            {
            }

            // Reached whether the save succeeded or threw, since the catch above takes any
            // exception.
            RemoveIsBusy();

            // Only a non-blank path from the document service leads to the success alert and
            // starting the file.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                System.Diagnostics.Process.Start(filePath);
            }
        }

        public override void Cleanup()
        {
            // Cleans up the row collection through its own Cleanup and drops both commands, so the
            // tab keeps no rows or command instances afterwards.
            if (_projectCodeHeader != null)
            {
                _projectCodeHeader.Cleanup(); _projectCodeHeader = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;

            base.Cleanup();
        }
    }
}
