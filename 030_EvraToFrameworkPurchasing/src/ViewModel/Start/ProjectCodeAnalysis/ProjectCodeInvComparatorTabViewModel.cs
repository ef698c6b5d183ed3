/*
 * Loads invoice comparator rows for a project and a date range into a collection bound to a grid,
 * and offers the same two grid commands: clear filters and export to Excel. Refresh starts the
 * load without awaiting it, and only when both dates are set; it then calls the base refresh
 * straight away. The load empties the collection in place, fetches the rows with a fresh
 * cancellation token, adds them, and re-evaluates the commands. Export writes the grid's bound
 * columns to an xlsx stream, passes it to the document service, and opens the returned path.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Services;
using System.Diagnostics;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis
{
    public class ProjectCodeInvComparatorTabViewModel : TabItemViewModel<ProjectCodeSearchParameterViewModel>
    {
        #region Private Members
        /// <summary>
        /// Null until the first load, and cleared in place after that.
        /// </summary>
        private SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel> _projectCodeComparator;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        #endregion

        #region Public Properties and Constructor
        public SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel> ProjectCodeComparator
        {
            get { return _projectCodeComparator; }
            set { Set(() => ProjectCodeComparator, ref _projectCodeComparator, value); }
        }
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Lazily created and cached; RaiseCommandChanges skips commands that have not been
                // created yet.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel, CanExport));
            }
        }

        public ProjectCodeInvComparatorTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "INVOICE COMPARATOR")
        { }

        #endregion
        #region Public Methods

        /// <summary>
        /// Call after the rows change: the commands cannot see the grid's item count, so their
        /// CanExecute must be re-queried.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_exportExcelCommand != null)
            {
                _exportExcelCommand.RaiseCanExecuteChanged();
            }
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The base refresh runs at once, whether or not the load was started; a parameter missing
        /// either date skips the load.
        /// </summary>
        public override void Refresh(ProjectCodeSearchParameterViewModel parameter)
        {
            if (parameter != null && parameter.FromDate.HasValue && parameter.ToDate.HasValue)
            {
                GetProjectComparatorDetail();
            }

            base.Refresh(parameter);
        }
        #endregion
        #region Private Methods

        private bool CanClearFilters(VGridView arg)
        {
            if (arg == null)
                return arg == null;
            else
                return arg != null;
        }

        /// <summary>
        /// Notifications are suspended while each column drops its filters, then resumed once; the
        /// casts require FilterDescriptors to be a RadObservableCollection.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                ((RadObservableCollection<IFilterDescriptor>)dataGrid.FilterDescriptors).SuspendNotifications();
                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                ((RadObservableCollection<IFilterDescriptor>)dataGrid.FilterDescriptors).ResumeNotifications();
            }
        }

        /// <summary>
        /// This async void wrapper lets Refresh start the load without awaiting it. The load
        /// catches its own exceptions.
        /// </summary>
        private async void GetProjectComparatorDetail()
        {
            await GetAsyncProjectComparatorDetail();
        }
        private async Task GetAsyncProjectComparatorDetail()
        {
            var request = new ProjectReportHeaderInvoiceRequest
            {
                PrjId = Parameter.PrjId,
                FromDate = Parameter.FromDate,
                ToDate = Parameter.ToDate
            };
            // The first load assigns through the setter so the view is notified; later loads empty
            // the existing collection.
            if (ProjectCodeComparator == null)
                ProjectCodeComparator = new SpecialisedObservableCollection<ProjectReportHeaderInvoiceResponseViewModel>();
            else
                ProjectCodeComparator.Clear();

            List<ProjectReportHeaderInvoiceResponse> list = null;
            // The previous load's token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // A cancelled or failed call leaves list null, so the grid stays empty.
                list = await VMService.DataService.AccountsServiceCoreAPI.GetProjectReportComparatorInvoice(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                // ignored
            }
            // Every exception from the call is handled above, so the busy mark is always cleared.
            RemoveIsBusy();

            // Each row is wrapped with the navigation context; a null or empty list adds nothing.
            if (list != null && list.Any())
            {
                ProjectCodeComparator.AddRange(list.Select(x => new ProjectReportHeaderInvoiceResponseViewModel(x, NavigationContext)).ToList());
            }
            // Re-query the commands so export becomes available when rows arrive.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Export needs a grid with at least one item.
        /// </summary>
        private bool CanExport(VGridView dataGrid)
        {
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }

        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            var header = $"Project Code Analysis - Invoice Comparator";
            // The header, a space and the short date; the provider's first supported extension
            // becomes the file's suffix.
            var fileName = $"{header} {DateTime.Now.ToShortDateString()}";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // Only bound columns are exported.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(workbook, stream);
            // Rewind so the document service reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string path = null;
            try
            {
                // Any exception leaves path null, so no alert is shown and nothing is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                // ignored
            }
            RemoveIsBusy();

            // Only a non-blank returned path counts as a successful export.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the collection before dropping it, clears both cached commands, then calls the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_projectCodeComparator != null)
            {
                _projectCodeComparator.Cleanup();
                _projectCodeComparator = null;
            }

            _clearFilterCommand = null;
            _exportExcelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
