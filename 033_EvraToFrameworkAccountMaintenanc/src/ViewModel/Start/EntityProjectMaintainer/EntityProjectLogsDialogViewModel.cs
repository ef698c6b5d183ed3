/*
 * Backs an audit-log dialog for one entity project. Refresh reads the project header details from
 * a dictionary parameter, and GetAuditLogs then swaps in a fresh audit event collection keyed to
 * that project's id and refreshes it. ExportExcelCommand builds an in-memory xlsx workbook from a
 * supplied grid and passes it to the document service for download. If a path comes back, it shows
 * a success alert and starts the file. Cleanup releases the header, the collection and the cached
 * command before the base cleanup runs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Diagnostics;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.Shared;
using EvraTo.Framework.Common.ViewModel.Data;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer
{
    public class EntityProjectLogsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private EntityProjectDetailsResponseViewModel _headerDetails;
        private EntProjectAuditEventLogCollectionViewModel _entProjAuditCollection;
        private RelayCommand<VGridView> _exportExcelCommand;
        #endregion

        #region Properties
        public EntityProjectDetailsResponseViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        public EntProjectAuditEventLogCollectionViewModel EntProjAuditCollection
        {
            get { return _entProjAuditCollection; }
            set { Set(() => EntProjAuditCollection, ref _entProjAuditCollection, value); }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel)); }
        }
        #endregion

        public EntityProjectLogsDialogViewModel() : base("Entity Project Audit Logs","Entity Project Audit Logs") { }

        #region Methods
        protected override void Refresh(object parameter)
        {
            // A null parameter skips both the header update and the reload. A parameter that is
            // not a dictionary keeps the current header but still reloads the logs.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> dictionaryParam)
                {
                    // A missing key sets the header to null, so GetAuditLogs then does nothing and
                    // the previous collection stays bound. The cast requires the stored value to
                    // be of that type or null.
                    HeaderDetails = dictionaryParam.ContainsKey("EntityProjectHeaderDetail") ? (EntityProjectDetailsResponseViewModel)dictionaryParam["EntityProjectHeaderDetail"] : null;
                }

                GetAuditLogs();
            }
            base.Refresh(parameter);
        }

        private void GetAuditLogs()
        {
            // With no header or a blank project id, the existing collection is left untouched.
            if (HeaderDetails != null && !string.IsNullOrWhiteSpace(HeaderDetails.ProjectId))
            {
                // The old collection's items are cleaned up and cleared before the property is
                // reassigned.
                if (_entProjAuditCollection != null)
                {
                    EntProjAuditCollection.CleanupItems();
                    EntProjAuditCollection.Clear();
                }
                EntProjAuditCollection = new EntProjectAuditEventLogCollectionViewModel();
                // The project id is assigned before Refresh is called on the new collection.
                EntProjAuditCollection.ProjectId = HeaderDetails.ProjectId;
                EntProjAuditCollection.Refresh();
            }
        }        

        #endregion        

        #region Commands
        private async void ExportExcel(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // A missing or blank description interpolates as empty text, giving " - Entity Project
            // Audit Logs".
            string fileName = $"{(_headerDetails != null && !string.IsNullOrWhiteSpace(_headerDetails.ProjectDesc) ? _headerDetails.ProjectDesc : null)} - Entity Project Audit Logs";
            // The sheet header uses the same text as the file name.
            string header = $"{(_headerDetails != null && !string.IsNullOrWhiteSpace(_headerDetails.ProjectDesc) ? _headerDetails.ProjectDesc : null)} - Entity Project Audit Logs";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream positioned at its end, so it is rewound to let the download
            // read the whole workbook.
            stream.Seek(0, SeekOrigin.Begin);

            // Export to file
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The provider's first supported extension is appended, for example ".xlsx", to form
            // the download name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator brackets only the awaited download.
            this.AddIsBusy();
            string filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest());
            this.RemoveIsBusy();

            // An empty or blank path produces neither the alert nor the file launch.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(filePath);
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The header is cleaned and then nulled, so a later export falls back to the empty
            // description shown above.
            if (_headerDetails != null)
            {
                this.HeaderDetails.Cleanup();
                this.HeaderDetails = null;
            }            

            if (_entProjAuditCollection != null)
            {
                EntProjAuditCollection.CleanupItems();
                EntProjAuditCollection = null;
            }
            // Dropping the cached command makes the property create a fresh one if it is read
            // again.
            _exportExcelCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
