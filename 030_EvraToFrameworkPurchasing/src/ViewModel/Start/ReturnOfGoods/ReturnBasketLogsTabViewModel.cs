/*
 * Shows the audit log entries that VesselPMSService returns for a vessel in a grid tab, with
 * commands to export the grid to a spreadsheet and to clear its column filters. Refresh takes the
 * vessel id from the tab parameter, starts an unawaited fetch and assigns a new AuditLogs
 * collection. The fetch adds its rows to whichever collection AuditLogs holds when the service
 * call returns. Any "LandingFormToken" message re-runs Refresh, until Cleanup unregisters it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public class ReturnBasketLogsTabViewModel : TabItemViewModel<ReturnOfGoodsParameterViewModel>
    {
        #region Fields  
        /// <summary>
        /// Set by Refresh from a non-null parameter; a blank value makes the fetch skip the service
        /// call.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<PPMAuditLogDetailViewModel> _auditLogs;

        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<PPMAuditLogDetailViewModel> AuditLogs { get { return _auditLogs; } set { Set(() => AuditLogs, ref _auditLogs, value); } }
        #endregion

        #region Constructors
        public ReturnBasketLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true, false)
        {
            // Any string sent under this token reloads the tab, and the payload itself is ignored.
            // Cleanup unregisters the same token and handler.
            Messenger.Default.Register<string>(this, "LandingFormToken", RefreshParameter);
        }
        #endregion

        #region icommand

        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));

        #endregion

        #region refresh UI and get data
        public override void Refresh(ReturnOfGoodsParameterViewModel parameter)
        {
            if (parameter != null)
            {
                _vesselId = parameter.VesselId;
                var getAuditLogsTask = GetAuditLogsAsync();
            }

            // Runs even for a null parameter, so the grid is emptied then too, while the previous
            // vessel id stays in place.
            AuditLogs = new SpecialisedObservableCollection<PPMAuditLogDetailViewModel>();
        }

        private async Task GetAuditLogsAsync()
        {
            // A cancelled call throws OperationCanceledException, which is swallowed and leaves
            // result null, so nothing is added; the busy state is lowered in finally either way.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();

            System.Collections.Generic.List<Contracts.Custom.Common.PPMAuditLogDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    result = await VMService.DataService.VesselPMSService.GetLandingBasketAuditLogs(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                result.ForEach(x => AuditLogs.Add(new EvraTo.Framework.Common.Module.ViewModelBase.PPMAuditLogDetailViewModel(x, NavigationContext)));
            }

            // Reading the field avoids building the command just to notify it; once the command
            // exists, its CanExecute is re-evaluated after each load.
            if (_clearFilterCommand != null)
            {
                ClearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region export & clear filters
        private async void Export(VGridView gridView)
        {
            // AuditLogs is null before the first Refresh and after Cleanup; in that case only a
            // warning is shown and no file is built.
            if (AuditLogs != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Return Basket Logs ";
            var header = "Return Basket Logs ";
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewound to the start so the download reads the whole workbook just written into the
            // stream.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            // The name is the fixed text plus the provider's first extension, such as "Return
            // Basket Logs .xlsx", keeping the space.
            var response = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            string path = null;
            AddIsBusy();
            try
            {
                // Any exception shows a warning and leaves path null, so no success message is
                // shown and no file is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Data Export Failed.");
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(path))
            {

                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");

                // Process.Start opens the saved file with the program associated with its
                // extension.
                System.Diagnostics.Process.Start(path);
            }
        }
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications while each column is cleared lets the grid handle one
                // change on resume instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }
        #endregion

        #region token

        private void RefreshParameter(string parameter)
        {
            Refresh(Parameter);
        }
        #endregion

        #region cleanup
        public override void Cleanup()
        {
            // Export treats the null left here as data that has not been loaded.
            if (_auditLogs != null)
            {
                _auditLogs.Clear();
                _auditLogs.Cleanup();
                _auditLogs = null;
            }



            _exportCommand = null;
            _clearFilterCommand = null;


            // Stops LandingFormToken messages from refreshing this tab after cleanup; base.Cleanup
            // runs last.
            Messenger.Default.Unregister<string>(this, "LandingFormToken", RefreshParameter);
            base.Cleanup();
        }

        #endregion

    }
}
