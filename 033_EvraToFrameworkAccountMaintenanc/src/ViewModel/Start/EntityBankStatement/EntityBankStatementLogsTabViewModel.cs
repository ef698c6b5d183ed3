/*
 * Shows the audit log for the entity accounting company currently selected on a tab. A Refresh
 * whose parameter has a non-blank AccCmpId throws away the log collection and builds and loads a
 * new one for that id. A true message on the "EntBankStatementRefreshToken" channel repeats
 * Refresh with the stored Parameter. Two commands take the VGridView from the view: one clears
 * every column filter, the other turns the grid into an xlsx workbook, downloads it through the
 * document service and opens the saved file. Cleanup unregisters the message handler and detaches
 * from the collection.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class EntityBankStatementLogsTabViewModel : TabItemViewModel<EntAccCompResponseViewModel>
    {
        #region Variables

        private EntityBankStatementLogsCollectionViewModel _auditLogsList;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _exportCommand;

        #endregion

        #region Public Properties

        public EntityBankStatementLogsCollectionViewModel AuditLogsList
        {
            get { return _auditLogsList; }
            set { Set(() => AuditLogsList, ref _auditLogsList, value); }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created on first access, so RaiseCommandChanged skips it while it is still null.
                // CanClearFilters enables it only when the view passes a grid.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // It has no CanExecute predicate, so it is always enabled. The loading check
                // happens inside Export instead.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion

        public EntityBankStatementLogsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "LOGS")
        {
            Messenger.Default.Register<bool>(this, "EntBankStatementRefreshToken", RefreshAuditLog);
        }

        public override void Refresh(EntAccCompResponseViewModel parameter)
        {
            // A null parameter or a blank id keeps the current list. Command state and the base
            // refresh still run.
            if (parameter != null && !String.IsNullOrWhiteSpace(parameter.AccCmpId))
            {
                GetAuditLogs(parameter.AccCmpId);
            }
            RaiseCommandChanged();
            base.Refresh(parameter);
        }

        private void GetAuditLogs(string coyId)
        {
            // The previous collection is cleaned up and cleared before a new one for the new id
            // takes its place.
            if (AuditLogsList != null)
            {
                AuditLogsList.Cleanup();
                AuditLogsList = null;
            }
            AuditLogsList = new EntityBankStatementLogsCollectionViewModel(NavigationContext, coyId);
            // Command state is checked again each time the new collection finishes loading.
            AuditLogsList.OnRefreshComplete += RaiseCommandChanged;
            AuditLogsList.Refresh();
        }

        private void RefreshAuditLog(bool isRefresh)
        {
            if (isRefresh)
            {
                // Reuses the parameter stored by the last Refresh. Messages carrying false are
                // ignored.
                Refresh(Parameter);
            }
        }

        #region ClearFilter Command

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications stay suspended while each column is cleared and resume once
                // afterwards, so listeners see one batch of changes instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn c in dataGrid.Columns)
                    c.ClearFilters();
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion
        #region Export Command

        private async void Export(VGridView gridView)
        {
            // While the list is missing or still loading, an alert is shown instead of exporting.
            if (AuditLogsList != null && !AuditLogsList.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "Please wait for all data to be loaded for Export.");
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Entity Bank Statement Audit Log Report";
            // Two lines: the title, then "id - name" from the current Parameter, for example "X1 -
            // Name". Parameter must not be null here.
            string header = "Entity Bank Statement Audit Log Report" + "\n " + Parameter.AccCmpId + " - " + Parameter.AccCmpName;

            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            var stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream so the download reads the workbook from the start. Export leaves
            // the position at the end.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            // Identifier is the file name plus the provider's first supported extension, such as
            // ".xlsx".
            EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse response =
                new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse
                {
                    ByteStream = stream,
                    Identifier = fileName + formatProvider.SupportedExtensions.First()
                };

            //since async call to hide the loader
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            // Releases the busy count raised before the await.
            RemoveIsBusy();

            // A blank path means nothing was saved, so no message is shown and no file is
            // launched.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported Successfully.");

                //if not called async, the loader wont be hidden
                System.Diagnostics.Process.Start(path);
            }

        }

        #endregion


        /// <summary>
        /// Runs after every Refresh and every completed load of the log collection.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
        }

       

        /// <summary>
        /// Unsubscribes from the collection before cleaning it up. The commands are set to null, so
        /// the next access builds new ones.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "EntBankStatementRefreshToken", RefreshAuditLog);
            if (_auditLogsList != null)
            {
                _auditLogsList.OnRefreshComplete -= RaiseCommandChanged;
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }
            _clearFilterCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }

        
    }
}
