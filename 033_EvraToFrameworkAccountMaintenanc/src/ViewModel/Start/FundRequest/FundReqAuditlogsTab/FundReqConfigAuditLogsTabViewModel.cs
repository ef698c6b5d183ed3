/*
 * Loads the audit log entries for an identifier taken from a user menu item into a grid-bound
 * collection, and lets the user export the grid to an Excel workbook or clear its column filters.
 * Refresh first resets the current list and sets it to null, then starts the load without awaiting
 * it. The load creates a new collection only when the service returns data, so after a cancelled
 * load the list stays null and Export does nothing. Busy state is counted through paired
 * AddIsBusy/RemoveIsBusy calls, and Cleanup releases the list and commands before the base
 * cleanup.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.IO;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqAuditlogsTab
{
    public class FundReqConfigAuditLogsTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region Members

        /// <summary>
        /// Null between a Refresh and a load that returns data; GetAuditLogDetailsAsync creates it
        /// on demand.
        /// </summary>
        private SpecialisedObservableCollection<FunReqAuditLogDetails> _auditLogDetailsList;

        /// <summary>
        /// Created lazily by the property getters and set to null in Cleanup.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion Members

        #region Constructor

        public FundReqConfigAuditLogsTabViewModel() : base(NavigationContext.DesignContext(), "AUDIT LOGS")
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// No messenger registration is made, so the list reloads only when Refresh is called.
        /// </summary>
        public FundReqConfigAuditLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "AUDIT LOGS", true, false)
        {

        }

        #endregion

        #region Presentation Properties

        public SpecialisedObservableCollection<FunReqAuditLogDetails> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            private set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Paired with CanClearFilters, which returns true for any argument.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion Presentation Properties

        #region ViewModelBase Members

        public override void Refresh(UserMenuItemViewModel parameter)
        {
            // The old rows are dropped before the new load starts, so the grid is empty while
            // loading and stays empty if nothing comes back.
            if (AuditLogDetailsList != null)
            {
                AuditLogDetailsList.Reset();
                AuditLogDetailsList = null;

            }

            // A null item or a blank Identifier leaves the list null after the reset above.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Identifier))
            {
                // Not awaited, so Refresh continues to the base call while the load is still
                // running.
                Task loadTask = GetAuditLogDetailsAsync(parameter.Identifier);
            }

            RaiseCommandChanges();
            base.Refresh(parameter);
        }

       #endregion

        #region Asynchrone Task

        private async Task GetAuditLogDetailsAsync(string fltId)

        {
            List<FunReqAuditLogDetails> result = null;
            AddIsBusy();
            try
            {
                // A cancellation leaves result null and is swallowed, and the finally block still
                // releases the busy count.
                result = await VMService.DataService.SSFinanceAPI.GetFunReqAuditLogDetails(fltId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // The collection is created only when data arrives; if one already exists, the new
            // rows are appended to it.
            if (result != null)
            {
                if (AuditLogDetailsList == null)
                {
                    AuditLogDetailsList = new SpecialisedObservableCollection<FunReqAuditLogDetails>(NavigationContext);
                }

                // Copies six properties of each entry into a new object; properties not listed
                // keep their defaults.
                this.AuditLogDetailsList.AddRange(result.Select(l => new FunReqAuditLogDetails
                {
                    Description = l.Description,
                    Action = l.Action,
                    LocalDateTime = l.LocalDateTime,
                    UTCDateTime = l.UTCDateTime,
                    UpdatedBy = l.UpdatedBy,
                    RoleIdentifier = l.RoleIdentifier,

                }).ToList());
            }
        }

        #endregion

        #region Private Methods

        private async void Export(VGridView gridView)
        {
            // ExportCommand has no can-execute predicate, so this check stops the export when
            // there is no list or while the tab is busy.
            if (AuditLogDetailsList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private void RaiseCommandChanges()
        {
            _clearFilterCommand?.RaiseCanExecuteChanged();
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Fund Request Audit Logs Report";

            // The header is the menu item's display text followed by " -  Audit logs", with two
            // spaces after the dash.
            string header = Parameter.DisplayText + " -  Audit logs";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the download service reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name plus the provider's first supported extension; for example, ".xlsx"
            // gives "Fund Request Audit Logs Report.xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // A blank path shows no message and opens no file.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications batches the clearing of every column into one update
                // when they resume.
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
            // Returns true for a null grid and for a non-null grid alike.
            return arg == null ? arg == null : arg != null;
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
          

            if (_auditLogDetailsList != null)
            {
                // The list is released through the field, so no change notification is raised for
                // the property.
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }
            _exportCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
