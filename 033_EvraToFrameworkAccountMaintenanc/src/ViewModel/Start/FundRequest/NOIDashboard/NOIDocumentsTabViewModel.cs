/*
 * Shows the document list for one NOI period and vessel in a tab, and exports the grid that lists
 * them. Refresh throws away the previous NOIDocumentCollectionViewModel before it builds a new one
 * for the given parameter, so only one collection is held at a time. The period's status decides
 * whether the tab is editable. ExportCommand stores the grid it receives in _dataGrid, then builds
 * an xlsx workbook from it and hands the bytes to the document service, which returns a file path
 * to open. ClearFilterCommand clears every column filter of the grid it is given.
 */
using System;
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
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using System.IO;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIDocumentsTabViewModel : TabItemViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {
        private NOIDocumentCollectionViewModel _documentList;
        /// <summary>
        /// Set by ExportDocumentList just before ExportDocumentListAsync reads it, because the
        /// async method takes no grid parameter.
        /// </summary>
        private VGridView _dataGrid = null;
        private bool _isInViewMode;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #region Properties
        public NOIDocumentCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            // Created on first read and then reused; with no CanExecute delegate the export
            // command is always enabled.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportDocumentList)); }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters)); }
        }
        #endregion

        #region Constructor
        public NOIDocumentsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DOCUMENTS", true, true)
        {
        }
        #endregion

        /// <summary>
        /// A null parameter leaves the current list and IsInViewMode as they are.
        /// </summary>
        public override void Refresh(NOIPeriodVesselDetailsWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // The old collection is released before the property is replaced, so its items are
                // not left behind when the new collection is assigned.
                CleanupListOfDocuments();

                DocumentList = new NOIDocumentCollectionViewModel(NavigationContext, parameter);
                DocumentList.Refresh();

                // Only OppositionAccepted, PendingForOposition and Pending keep the tab editable;
                // any other status, including one not in the enum, sets view mode. For example, a
                // period whose StatusId matches Pending gets IsInViewMode = false.
                if (parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.OppositionAccepted) || parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.PendingForOposition) ||
                    parameter.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Pending))
                {
                    IsInViewMode = false;
                }
                else
                {
                    IsInViewMode = true;
                }
            }

        }

        #region Methods

        /// <summary>
        /// Declared async void so it fits the Action&lt;VGridView&gt; that RelayCommand expects;
        /// the command returns to its caller at the first await.
        /// </summary>
        private async void ExportDocumentList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportDocumentListAsync();
        }

        private async Task ExportDocumentListAsync()
        {
            var fileName = "NOI Documents";
            // Builds a two-line title by concatenation, with a blank field wherever Parameter is
            // null. Fleet "A", CoyId "12" and vessel "B" give "NOI Documents", a newline, then
            // "Fleet Name : A   Vessel : 12 - B".
            var header = string.Format("NOI Documents" + Environment.NewLine + "Fleet Name : " + (Parameter != null ? Parameter.FleetName : string.Empty) +
               "   Vessel : " + ((Parameter != null) ? Parameter.CoyId : string.Empty) + " - " + ((Parameter != null) ? Parameter.VesselName : string.Empty));

            var formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(_dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after the export has written to it; otherwise the download would
            // read from the end and get no bytes.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The download is named "NOI Documents" followed by the first extension the xlsx
            // provider lists.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator covers only the download call, not the workbook building above
            // it.
            AddIsBusy();
            var tempFilePathCache = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or whitespace path means nothing was saved, so no message is shown and no
            // file is opened.
            if (!string.IsNullOrWhiteSpace(tempFilePathCache))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(tempFilePathCache);
            }
        }

        /// <summary>
        /// Always true, so the clear-filter command is never disabled.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            return true;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications means the filter collection reports a single change on
                // resume, instead of one change for each column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// The steps run in order: clean the items, clean the collection, empty it, then set the
        /// property to null so that bindings see the list removed.
        /// </summary>
        private void CleanupListOfDocuments()
        {
            if (DocumentList != null)
            {
                DocumentList.CleanupItems();
                DocumentList.Cleanup();
                DocumentList.Clear();
                DocumentList = null;
            }
        }
        #endregion

        #region Cleanup methods
        /// <summary>
        /// Unlike CleanupListOfDocuments, this calls only Cleanup on the collection, then releases
        /// it before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (DocumentList != null)
            {
                DocumentList.Cleanup();
                DocumentList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
