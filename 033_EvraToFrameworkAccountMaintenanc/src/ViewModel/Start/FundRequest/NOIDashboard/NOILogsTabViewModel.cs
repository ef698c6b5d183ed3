/*
 * Loads the audit log for the selected period's FrmId into an observable collection for the Logs
 * tab, exports the grid to an xlsx file, and clears grid filters. Refresh starts the load without
 * awaiting it, so the data arrives after Refresh returns. A messenger registration made in the
 * constructor reloads the tab when a message with the "FundReqAuditLogToken" token is sent.
 * Cleanup releases the collection and the commands and removes that registration, so it must run
 * before the instance is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOILogsTabViewModel : TabItemViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {
        /// <summary>
        /// Replaced by a new instance on every load, never refilled in place.
        /// </summary>
        private SpecialisedObservableCollection<FunReqAuditLogDetails> _auditLogDetailsList;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #region Properties
        public SpecialisedObservableCollection<FunReqAuditLogDetails> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            private set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters)); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Registers with the default messenger under the audit-log token; RefreshTabs ignores the
        /// message payload and reloads using the current Parameter.
        /// </summary>
        public NOILogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS", true, false)
        {
            Messenger.Default.Register<NOIPeriodVesselDetailsWrapperViewModel>(this, "FundReqAuditLogToken", RefreshTabs);
        }

        /// <summary>
        /// Uses a design-time navigation context and registers no messenger handler, so this
        /// instance is never reloaded by a message.
        /// </summary>
        public NOILogsTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
        }
        #endregion

        #region Base Methods Implementation  ---------------------------------------------------------------------------------------

        public override void Refresh(NOIPeriodVesselDetailsWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // The load task is not awaited, so RaiseCommandChanges and base.Refresh run before
                // the audit entries arrive.
                var result = GetAuditLogDetailsAsync(parameter.FrmId);
            }

            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        #endregion

        #region Initialisation  -------------------------------------------------------------------------------

        public override void Initialise()
        {
            base.Initialise();
        }


        /// <summary>
        /// If Parameter is null, Refresh skips the load but still updates the command state and
        /// calls the base.
        /// </summary>
        private void RefreshTabs(NOIPeriodVesselDetailsWrapperViewModel parameter)
        {
            Refresh(Parameter);
        }


        #endregion
        #region Data loading -------------------------------------------------------------------------------------

        /// <summary>
        /// Marks the view busy, fetches the entries with the current cancellation token, and always
        /// clears the busy flag in finally. A cancellation is swallowed without a message, and any
        /// other error is shown as an alert. After that the list is always replaced, so a failed or
        /// cancelled fetch leaves an empty grid rather than the previous entries.
        /// </summary>
        private async Task GetAuditLogDetailsAsync(string frmId)
        {
            List<FunReqAuditLogDetails> result = null;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetExtraordinaryItemsAuditLog(frmId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            if (AuditLogDetailsList != null)
            {
                // Reset clears the old collection before it is released; the two assignments then
                // raise two property changes, first to null and then to the new empty collection.
                AuditLogDetailsList.Reset();
                AuditLogDetailsList = null;
                AuditLogDetailsList = new SpecialisedObservableCollection<FunReqAuditLogDetails>(NavigationContext);
            }
            else
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<FunReqAuditLogDetails>(NavigationContext);
            }

            if (result != null)
            {
                // Copies each returned entry's eight listed fields into a new
                // FunReqAuditLogDetails, so the collection holds its own objects and not the
                // service's instances.
                AuditLogDetailsList.AddRange(result.Select(l => new FunReqAuditLogDetails()
                {
                    Description = l.Description,
                    Action = l.Action,
                    LocalDateTime = l.LocalDateTime,
                    UTCDateTime = l.UTCDateTime,
                    UpdatedBy = l.UpdatedBy,
                    RoleIdentifier = l.RoleIdentifier,
                    CoyId = l.CoyId,
                    VesselName = l.VesselName
                }).ToList());
            }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Follows the same steps as the documents export but takes the grid directly. The title is
        /// " {0} - Logs" with the vessel name, so vessel "B" gives " B - Logs", and a null
        /// Parameter gives " - Logs".
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "NOI Logs Report";
            var header = string.Format(" {0} - Logs", Parameter != null ? Parameter.VesselName : string.Empty);

            var formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var tempFilePathCache = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(tempFilePathCache))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(tempFilePathCache);
            }
        }

        #region Private -------------------------------------------------------------------------------------

        /// <summary>
        /// Skips the export when no list has been loaded yet or while the view is busy, for example
        /// during a load or another export.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (AuditLogDetailsList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        #endregion

        /// <summary>
        /// If the command has not been created yet, nothing is bound to it, and the getter will
        /// build it with a fresh CanExecute state.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications makes the per-column clears reach the filter collection
                // as a single change on resume.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }


        /// <summary>
        /// Always true, so the clear-filter command is never disabled.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            return true;
        }

        #endregion
        #region Cleanup methods
        public override void Cleanup()
        {
            if (_auditLogDetailsList != null)
            {
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }

            // Dropping the commands makes their getters create new ones if the instance is used
            // after cleanup.
            _exportCommand = null;
            _clearFilterCommand = null;

            // Must use the same token and handler as the registration in the constructor, or the
            // messenger keeps calling RefreshTabs on this instance.
            Messenger.Default.Unregister<NOIPeriodVesselDetailsWrapperViewModel>(this, "FundReqAuditLogToken", RefreshTabs);
            base.Cleanup();
        }
        #endregion

    }
}
