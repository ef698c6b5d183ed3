/*
 * Shows the procurement maintenance audit log of one vessel in a dialog and lets the user export
 * the grid to a spreadsheet. Refresh reads the vessel id, company id and vessel name from the
 * navigation parameters and titles the dialog with them. It then loads the log through the
 * purchasing API into AuditLogDetailsList. The view passes its grid control into the export and
 * clear-filter commands, so the workbook is built from the grid control and not from the list. A
 * busy counter brackets both the load and the download, and Export is ignored while that counter
 * is raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer
{
    public class VesProcMaintenanceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields  

        /// <summary>
        /// Created on the first load and reused after that. Cleanup disposes its items and sets it
        /// to null.
        /// </summary>
        private SpecialisedObservableCollection<ProcMaintenanceAuditLogDetailsViewModel> _auditLogDetailsList;
        /// <summary>
        /// Set by Refresh from the navigation parameters and reused for the dialog title and the
        /// export header. A key missing from the parameters keeps the previous value.
        /// </summary>
        private string _coyId;
        private string _vesselName;
        private string _vesslId;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Publics

        public SpecialisedObservableCollection<ProcMaintenanceAuditLogDetailsViewModel> AuditLogDetailsList
        {
            get
            {
                return _auditLogDetailsList;
            }
            private set
            {
                Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value);
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Created on first access. Cleanup nulls it, so the next access creates a new one.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // CanClearFilters always returns true, so this command is enabled whenever it is
                // bound.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion

        public VesProcMaintenanceDialogViewModel() : base("", "", null)
        {

        }

        /// <summary>
        /// Does nothing for a null parameter. It expects a dictionary keyed "VesselId", "CoyId" and
        /// "VesselName". For CoyId "C1" and VesselName "Sea", Title and Description both become "C1
        /// - Sea". The request carries only the vessel and company ids.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters.ContainsKey("VesselId"))
                {
                    _vesslId = inputParameters["VesselId"].ToString();
                }
                if (inputParameters.ContainsKey("CoyId"))
                {
                    _coyId = inputParameters["CoyId"].ToString();
                }
                if (inputParameters.ContainsKey("VesselName"))
                {
                    _vesselName = inputParameters["VesselName"].ToString();
                }
                Title = _coyId + " - " + _vesselName;
                Description = _coyId + " - " + _vesselName;
                ProcMaintenanceAuditLogRequest request = new ProcMaintenanceAuditLogRequest();
                request.VesselId = _vesslId;
                request.CoyId = _coyId;
                await GetAuditLogDetailsAsync(request);
            }
        }

        /// <summary>
        /// A cancelled call is swallowed and leaves result null, so a cancelled load still empties
        /// the list. The busy counter is released in finally, so it stays balanced even when the
        /// call throws.
        /// </summary>
        private async Task GetAuditLogDetailsAsync(ProcMaintenanceAuditLogRequest Request)
        {
            List<ProcMaintenanceAuditLogDetails> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSVesselPurchasingAPI.GetVesProcMaintenanceAuditLog(Request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Do Nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Only the first load assigns the property. Later loads refill the same instance, so
            // no property change is raised for AuditLogDetailsList after that.
            if (AuditLogDetailsList == null)
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<ProcMaintenanceAuditLogDetailsViewModel>(NavigationContext);
            }

            if (AuditLogDetailsList != null)
            {
                // Items are cleaned up before they are removed, so each previous row view model is
                // released. An empty or null result leaves the list empty.
                AuditLogDetailsList.CleanupItems();
                AuditLogDetailsList.Clear();
            }

            if (result != null && result.Any())
            {
                AuditLogDetailsList.AddRange(result.Select(x => new ProcMaintenanceAuditLogDetailsViewModel(x, NavigationContext)).ToList());
            }
        }

        private async void Export(VGridView gridView)
        {
            // Skipped while a load or another export holds the busy counter, so a second click
            // during a download does not start a parallel export.
            if (AuditLogDetailsList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        /// <summary>
        /// Re-evaluates whether the clear-filter command is enabled, but only if that command has
        /// already been created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Procurement Maintenance Audit Logs Report";
            // For CoyId "C1" and vessel "Sea" the header is "C1-Sea - Audit Logs", with no spaces
            // around the first dash, unlike the title.
            var header = string.Format("{0}-{1} - Audit Logs", _coyId, _vesselName);

            var formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewound so the download reads the workbook from its first byte. Without this,
            // reading would start at the end of what Export wrote.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name is the fixed report name plus the first extension the provider
            // supports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
            {
                HideDownloadedDocumentOnUI = false
            });
            RemoveIsBusy();
            // A blank path shows no message and opens nothing. Otherwise the saved file is opened
            // with the application associated with it.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }          
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so that clearing each column's filter does not
                // notify the grid once per column.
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
            return true;
        }

        /// <summary>
        /// Releases the list's items and drops both commands so their getters would create new
        /// ones, then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogDetailsList != null)
            {
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }

            _exportCommand = null;
            _clearFilterCommand = null;

            base.Cleanup();
        }
    }
}
