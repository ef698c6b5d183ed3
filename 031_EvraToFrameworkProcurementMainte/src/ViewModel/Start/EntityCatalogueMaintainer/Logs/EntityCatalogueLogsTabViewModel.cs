/*
 * Shows a catalogue's audit log in a mandatory "LOGS" tab, with commands to print it as a PDF
 * report, clear grid filters, and export the grid to Excel. Refresh discards the old log
 * collection, builds an empty one and starts an asynchronous paged load. Print looks up a report
 * definition, fills its catalogue-id parameter, queues the report and then posts a messenger
 * message tagged with this navigation context so the generated file is downloaded and opened.
 * Clear-filter and export commands take the grid as their command parameter rather than holding
 * it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Logs
{
    public class EntityCatalogueLogsTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Id returned by the report service for the last queued print, and passed on to the
        /// download request.
        /// </summary>
        private string _reportRequestId;
        private SpecialisedObservableCollection<AuditLogDetailViewModel> _logs;
        private RelayCommand _printLogsCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion Fields

        #region Properties
        #region Private
        #endregion Private

        public SpecialisedObservableCollection<AuditLogDetailViewModel> Logs
        {
            get { return _logs; }
            set { Set(() => Logs, ref _logs, value); }
        }

        #region Commands
        public RelayCommand PrintLogsCommand => _printLogsCommand ?? (_printLogsCommand = new RelayCommand(() => Print()));

        /// <summary>
        /// Enabled whenever a grid is passed as the command parameter; raised again after logs
        /// load.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>((x) => ClearFilters(x), (x) => CanClearFilters(x)));

        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((x) => Export(x)));

        #endregion Commands
        #endregion Properties

        #region Constructor
        public EntityCatalogueLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", isMandatory: true)
        { }
        #endregion Constructor

        #region Methods

        #region Public
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            // The previous collection is reset and replaced rather than reused, so a bound grid
            // switches to a new empty list before loading.
            if (Logs != null) { Logs.Reset(); Logs = null; }
            Logs = new SpecialisedObservableCollection<AuditLogDetailViewModel>(NavigationContext);
            if (parameter != null)
                _ = GetLogsAsync();
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_logs != null) { _logs.Cleanup(); _logs = null; }

            _clearFilterCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
        #endregion Public

        #region Private
        #region Return Methods
        /// <summary>
        /// Loads every audit row for the current catalogue id, requesting pages of 1000 through the
        /// shared paging helper, and wraps each row in a view model.
        /// </summary>
        private async Task GetLogsAsync()
        {
            if (Logs != null) { Logs.Clear(); }
            else { Logs = new SpecialisedObservableCollection<AuditLogDetailViewModel>(NavigationContext); }
            List<AuditLogDetail> logs = null;

            // Uses the existing current token instead of creating one, so cancelling it also
            // cancels this load.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                logs = await SharedFunctions.GetTotalItemsByPagedServiceAsync(1000,
                   pageRequest => VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueAuditLogDetail(new CorePagedRequest<string>(pageRequest, Parameter.EchId), token));
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // After a cancellation logs stays null, and the list is left empty.
            if (logs != null && logs.Any())
            {
                logs.ForEach(x => Logs.Add(new AuditLogDetailViewModel(x, NavigationContext)));
            }

            if (_clearFilterCommand != null) { ClearFilterCommand.RaiseCanExecuteChanged(); }
        }

        #region Print
        /// <summary>
        /// Printing needs a non-blank catalogue id; the async work runs fire-and-forget.
        /// </summary>
        public void Print()
        {
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.EchId))
            {
                Task _ = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // Each service call releases the current token and creates a fresh one before running.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EntCatalogueMaintenanceAuditLog.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // A report without parameters is treated the same as a missing report.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                reportRequest.ReportFormat = ReportExportTypes.Pdf;
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Any parameter whose name contains "@catalogueId" receives the current id;
                    // other parameters are left as the definition supplied them.
                    if (reportParameter.ParameterName.Contains("@catalogueId"))
                    {
                        reportParameter.ValueToSet = new List<object> { Parameter.EchId };
                    }
                }
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            // The message is a queue request with change type Add and this context's ID, asking
            // for the file to be opened and a success message shown once it is downloaded.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        #endregion Print


        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so clearing several columns triggers one refresh;
                // for example, three filtered columns refresh the grid once instead of three
                // times.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn item in dataGrid.Columns) { item.ClearFilters(); }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        private async void Export(VGridView gridView)
        {
            // Export is refused while the log collection is busy loading or is missing.
            if (Logs != null && !Logs.IsBusy)
                await ExportAsync(gridView);
            else
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Purchasing Catalogue Audit Log Report";
            // The header is two lines: a title, then the catalogue entity's name.
            string header = "Catalogue Audit Log Report\n" + "   Catalogue    " + Parameter.Entity.Name;

            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            Stream stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, applyHierarchy: false);
            formatProvider.Export(workbook, stream);
            // Rewound so the downloader reads the workbook from the start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string fileLocation = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // Unlike the entity tab, this checks only that the path is non-blank before opening
            // it.
            if (!string.IsNullOrWhiteSpace(fileLocation))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                System.Diagnostics.Process.Start(fileLocation);
            }
        }
        #endregion Return Methods
        #endregion Private
        #endregion Methods
    }
}
