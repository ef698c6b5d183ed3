/*
 * Holds the replication dashboard's start view model logic for leaving the dashboard and exporting
 * its detail grid. When a vessel row is chosen, the current count type in
 * CourrentSelectedCountType decides which module screen opens and which ids and filter text it
 * receives. Support-issue commands are enabled only when exactly one row is selected, and whether
 * remarks exist picks between adding an issue and resolving or viewing history. The export path
 * asks for a file, builds a Telerik workbook from the visible bound columns of dataGrid (title
 * row, optional header row, data rows) and opens the saved file. Several navigations start async
 * work without awaiting it, so they return before the target screen opens.
 */
namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.CommandWpf;
    using EvraTo.Framework.Common.ViewModel;
    using System.Data;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Replication;
    using Microsoft.Practices.Unity;
    using EvraTo.Framework.Resource;
    using System.Linq;
    using Telerik.Windows.Controls.Charting;
    using EvraTo.Framework.Resource.Helpers;
    using System;
    using EvraTo.DataServices.Shared.Enumerations.Replication;
    using EvraTo.Contracts.Custom.Replication;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.SharedAPI;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using Telerik.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

    public partial class StartViewModel : BaseNavigationViewModel
    {


        /// <summary>
        /// The module list is fetched on every call, but only the InternetTransferProfile branch
        /// uses it, and that branch opens the vessel item only if a module named "Vessel" is
        /// loaded. The later ifs test disjoint values, so at most one of them runs for a given
        /// count type. If SelectedCountType is null, every comparison is false and nothing opens.
        /// </summary>
        private async Task NavigateSelectedVesselAsync(ReplicationRoomDetailListViewModel selectedVessel)
        {
            var moduleList = await this.VMService.ModuleService.GetModules();
            if (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel") && CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.InternetTransferProfile)
            {
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.VesselNavigateItem(selectedVessel.VesselId, false);
            }
            // Size, disk, critical table, upgrade, last action and growth counts all open the
            // control room with an empty filter string, so the target shows its unfiltered view.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DatabaseSize ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.FreeDiskSpace ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.CriticalDbTable ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.CapeDBUpgrade ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.LastAction ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DatabaseGrowth)
            {
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, "");
            }
            // From here each live or package count opens the same control room but passes the enum
            // name as the filter text. For example, AutoLiveVessels sends "AutoLiveVessels", so
            // the target can reapply the same count.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.LiveVessels)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.LiveVessels;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.AutoLiveVessels)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.AutoLiveVessels;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.ManualLiveVessels)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.ManualLiveVessels;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataPkgNotReceived)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.DataPkgNotReceived;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.StatusPkgNotReceived)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.StatusPkgNotReceived;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.MissingDataPkg)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.MissingDataPkg;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.MissingStatusPkg)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.MissingStatusPkg;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DBSizeLimitExceeded)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.DBSizeLimitExceeded;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.EventLogsNotProcessed)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.EventLogsNotProcessed;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataConflictNotProcessed)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.DataConflictNotProcessed;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataPkgPendingConfirmation)
            {
                ReplicationResultListing selectCount = ReplicationResultListing.DataPkgPendingConfirmation;
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.ControlRoomNavgation(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName, selectCount.ToString());
            }

            // Counts about the current package numbers go to the package listing for the selected
            // vessel.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.CurrentDataPackageReceivingNumber ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.CurrentStatusPackageReceivingNumber ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.CurrentDataPackageNumberNotDelivered)
            {
                NavigateToPackageListing(selectedVessel);
            }
            // Counts about packages not sent or vessels on outdated versions open the database
            // health report for the vessel's site and id.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataPkgNotSent ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataPkgOutdatedVersionVessels ||
                CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.StatusPkgNotSent)
            {
                this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToDatabaseHealthReport(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName);
            }
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.ComponentVersion)
            {
                this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateEventLogList(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName);
            }
            // DataConflict goes through NavigateToView, which checks for the DatabaseReplication
            // module and tests the count type again before opening the conflicts list.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataConflict)
            {
                NavigateToView(selectedVessel);
            }
            // StatusPkgReceivedNotDelivered opens the same health report as the not-sent counts.
            if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.StatusPkgReceivedNotDelivered)
            {
                this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToDatabaseHealthReport(selectedVessel.SiteId, selectedVessel.VesselId, selectedVessel.VesselName);
            }
        }



        #region navigation

        /// <summary>
        /// Starts NavigateSelectedCountAsync without awaiting it, so this returns before the module
        /// check and navigation finish; a null row does nothing.
        /// </summary>
        private void NavigateToView(ReplicationRoomDetailListViewModel obj)
        {
            if (obj != null)
            {
                var task = this.NavigateSelectedCountAsync(obj);
            }
        }
        /// <summary>
        /// Before navigating, copies the side filter's selected tree item onto the graph row so the
        /// certificate screen receives the current office selection. If nothing is selected in the
        /// tree, the row keeps whatever value it already held.
        /// </summary>
        private void NavigateCertificateOnVesselServer(CertificateOnVesselDetailGraphList obj)
        {
            if (obj != null)
            {
                if (SideFilter.SelectedTreeItem != null)
                {
                    obj.SelectedOfficeDetails = SideFilter.SelectedTreeItem;
                }
                // The task is kept in a local and never awaited, so the navigation finishes after
                // this method returns.
                var task = this.NavigateSelectedCertificateCount(obj);
            }
        }
        /// <summary>
        /// Opens the certificates-on-vessel-server view only when the loaded modules include one
        /// named "DatabaseReplication"; a null module list or a missing module skips navigation.
        /// </summary>
        private async Task NavigateSelectedCertificateCount(CertificateOnVesselDetailGraphList obj)
        {
            var moduleList = await this.VMService.ModuleService.GetModules();
            if (moduleList != null)
            {
                if (moduleList.Any(x => x.ModuleName == "DatabaseReplication"))
                {
                    this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateCertificatesOnVesselServer(this.NavigationContext, obj);

                }
            }
        }
        /// <summary>
        /// Opens the conflicts list only when the DatabaseReplication module is loaded and the
        /// current count type is DataConflict, passing "DataConflict" as the filter text. Any other
        /// count type makes this a no-op even though the module list was fetched.
        /// </summary>
        private async Task NavigateSelectedCountAsync(ReplicationRoomDetailListViewModel selectedReplicationRoom)
        {
            var moduleList = await this.VMService.ModuleService.GetModules();
            if (moduleList != null)
            {
                if (moduleList.Any(x => x.ModuleName == "DatabaseReplication"))
                {
                    if (CourrentSelectedCountType.SelectedCountType == ReplicationResultListing.DataConflict)
                    {
                        this.VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateConflictsList(selectedReplicationRoom.SiteId, selectedReplicationRoom.VesselId, selectedReplicationRoom.VesselName, ReplicationResultListing.DataConflict.ToString());
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Sets ArrowFlag to false on each count tile listed here, so no tile shows as the active
        /// selection. A tile not listed below keeps its flag.
        /// </summary>
        private void UnsetArroFlag()
        {

            OutDatedVersionVessels.ArrowFlag = false;
            OutDatedVersionAutoVessel.ArrowFlag = false;
            OutDatedVersionManualVessel.ArrowFlag = false;
            VesselsForAutoVessels.ArrowFlag = false;
            VesselsForManualVessels.ArrowFlag = false;
            AllLiveVessels.ArrowFlag = false;
            LowDiscSpaceVessels.ArrowFlag = false;
            BackupNotTakenVessels.ArrowFlag = false;
            DataPkgNotRecievedVessels.ArrowFlag = false;
            DataPkgNotRecievedVesselsAutoCount.ArrowFlag = false;
            DataPkgNotRecievedVesselsManualCount.ArrowFlag = false;
            StatusPkgNotRecievedVessels.ArrowFlag = false;
            StatusPkgNotRecievedVesselsAutoCount.ArrowFlag = false;
            StatusPkgNotRecievedVesselsManualCount.ArrowFlag = false;
            DataPkgNotSentVessels.ArrowFlag = false;
            StatusPkgNotSentVessels.ArrowFlag = false;
            MissingDataPKGVessels.ArrowFlag = false;
            MissingStatusPKGVessels.ArrowFlag = false;
            DBSizeLimitExceededVessels.ArrowFlag = false;
            EventLogsNotProcessVessels.ArrowFlag = false;
            DataConflictNotProcessedVessels.ArrowFlag = false;
            OperatingSystemInVessels.ArrowFlag = false;
            EventLogsNotProcessHUB.ArrowFlag = false;
            DataPkgPendingConfirmationVessels.ArrowFlag = false;
            StatusPkgPendingConfirmationVessels.ArrowFlag = false;
            DocumentPkgNotRecievedVessels.ArrowFlag = false;
            DocumentPkgNotRecievedVesselsAutoCount.ArrowFlag = false;
            DocumentPkgNotRecievedVesselsManualCount.ArrowFlag = false;
            VesselNeverSendFirstPackageCount.ArrowFlag = false;
            DocumentPkgNotSentVessels.ArrowFlag = false;
            DocumentPkgPendingConfirmationVessels.ArrowFlag = false;
            MissingDocumentPKGVessels.ArrowFlag = false;
            ShipsureVersionInVessels.ArrowFlag = false;
            DownloadManagerInstalledVessels.ArrowFlag = false;
            DownloadMgrInstalledAutoVesCount.ArrowFlag = false;
            DownloadMgrInstalledManualVesCount.ArrowFlag = false;
        }
        /// <summary>
        /// Allows adding a support issue only for a single selected row whose entity has no
        /// remarks. Null, empty or whitespace SupportRemarks all count as none. This is the exact
        /// complement of the resolve and history checks on the remarks condition, so a row offers
        /// either add or resolve/history, never both.
        /// </summary>
        private bool CanExportReplicationAddDetail()
        {
            return this.SelectedReplicationRoomDetail != null && this.SelectedReplicationRoomDetail.Entity != null
                && string.IsNullOrWhiteSpace(this.SelectedReplicationRoomDetail.Entity.SupportRemarks) && this._isSelectedCount == 1;
        }
        private void ExportReplicationAddDetail()
        {
            // The VesselSide category key is converted to an int for the dialog. The null argument
            // and the entity's SupportIssueId are passed through as they are.
            int? suportCatgeory = Convert.ToInt32(EnumsHelper.GetKeyValue(SupportCategories.VesselSide));
            this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToAddEditSupportIssueDialog(this.NavigationContext, this.SelectedReplicationRoomDetail.Entity.SupportIssueId, null, this.SelectedReplicationRoomDetail.Entity.VesselId, this.SelectedReplicationRoomDetail.Entity.VesselName, suportCatgeory);
        }
        /// <summary>
        /// Needs a single selected row whose entity already has non-blank remarks, the same
        /// condition as CanExportReplicationViewHistory.
        /// </summary>
        private bool CanExportReplicationResolveDetail()
        {
            return this.SelectedReplicationRoomDetail != null && this.SelectedReplicationRoomDetail.Entity != null
                 && !string.IsNullOrWhiteSpace(this.SelectedReplicationRoomDetail.Entity.SupportRemarks) && this._isSelectedCount == 1;
        }
        private void ExportReplicationResolveDetail()
        {
            // Reads SupportIssueId and VesselName from the row view model rather than its Entity,
            // and passes true as the last dialog argument.
            this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToResolveSupportIssueHistoryDialog(this.NavigationContext, this.SelectedReplicationRoomDetail.SupportIssueId, SelectedReplicationRoomDetail.VesselName, true);
        }
        private bool CanExportReplicationViewHistory()
        {
            return this.SelectedReplicationRoomDetail != null && this.SelectedReplicationRoomDetail.Entity != null &&
                !string.IsNullOrWhiteSpace(this.SelectedReplicationRoomDetail.Entity.SupportRemarks) && this._isSelectedCount == 1;
        }
        /// <summary>
        /// Opens the read-only history dialog for the selected row's issue, guarded by
        /// CanExportReplicationViewHistory.
        /// </summary>
        private void ExportReplicationViewHistory()
        {
            this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToViewSupportIssueHistoryDialog(this.NavigationContext, this.SelectedReplicationRoomDetail.SupportIssueId, this.SelectedReplicationRoomDetail.VesselName);
        }
        /// <summary>
        /// Shows the clicked row's remarks text in a dialog; a null row is ignored.
        /// </summary>
        private void OpenSupportRemarks(ReplicationRoomDetailListViewModel roomDetail)
        {

            if (roomDetail != null)
            {
                this.VMService.ModuleNavigationService.DatabaseReplication.NavigateToSupportIssueSupportRemarksDialog(this.NavigationContext, roomDetail.SupportRemarks);
            }
        }
        /// <summary>
        /// Runs after an add dialog closes. When it reports true, reloads the room list for the
        /// count type that is current right now, without awaiting; a false result leaves the list
        /// as it is.
        /// </summary>
        private void RefreshReplicationListOnAdd(bool res)
        {
            if (res)
            {
                var currentcount = CourrentSelectedCountType;
                var task = GetReplicationRoomList(currentcount, null, null);
            }
        }
        /// <summary>
        /// SetCulture is called before building the file name and the workbook, and RestoreCulture
        /// after export or cancel, so date text and cell values are produced under that culture.
        /// </summary>
        private void ExportReplicationRoomDetails()
        {
            SetCulture();
            var format = new XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            // The file name comes from the Constant.ExportToExcelFileName pattern filled with the
            // short date and the current hour, minute and second.
            saveFileDialog.FileName = string.Format(Constant.ExportToExcelFileName, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The null first argument formats as empty text, so the filter label starts with a
            // space and the pattern uses the provider's first supported extension.
            saveFileDialog.Filter = string.Format("{0} Excel Files|*{1}", null, format.SupportedExtensions.First());

            // Any dialog result other than Cancel writes the workbook into the stream that
            // OpenFile returns; the using block closes the file before it is opened below.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (var output = saveFileDialog.OpenFile())
                {
                    var workbook = CreateWorkbook(dataGrid);
                    format.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the name on cancel is what stops the success alert and Process.Start
                // from running below.
                saveFileDialog.FileName = string.Empty;
            }
            RestoreCulture();
            if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, Constant.DataExportedSuccesfullyMessage);
                // Starting the saved file path hands it to the shell, which opens it in whatever
                // program is registered for that file type.
                System.Diagnostics.Process.Start(saveFileDialog.FileName);

            }
        }
        /// <summary>
        /// Exports only bound columns, ordered by DisplayIndex so the sheet follows the on-screen
        /// column order, with hidden columns removed. Layout: title in row 0, row 1 left empty,
        /// headers in row 2 when the grid shows them, and data from row 3, or from row 2 when it
        /// does not.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Turns off the workbook's undo history so the many cell writes that follow are not
            // recorded.
            workbook.History.IsEnabled = false;
            var sortedVisibleColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            sortedVisibleColumns.RemoveAll(x => x.IsVisible == false);
            var currentRowIndex = 0;
            this.SetWorkBookHeader(workbook, worksheet, currentRowIndex, sortedVisibleColumns.Count);
            // The grid's group descriptor count is passed along with the columns to the width
            // extension, and each call's return value replaces the worksheet reference.
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, sortedVisibleColumns);
            worksheet = worksheet.SetFormatForColumn(sortedVisibleColumns);
            currentRowIndex = 2;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, currentRowIndex, sortedVisibleColumns);
                currentRowIndex = 3;
            }
            // Data rows come from grid.Items, starting at whichever row index follows the header
            // decision above.
            AddDataRows(workbook, worksheet, currentRowIndex, 0, grid.Items, sortedVisibleColumns);
            return workbook;
        }
        /// <summary>
        /// Builds the title row in row 0. The range runs from column 0 to column count, which is
        /// count + 1 cells; with 5 visible columns it merges columns 0 through 5. The text is
        /// "Exported For : " plus the description of the current count type, so SelectedCountType
        /// must have a value here. The rowIndex argument is not read.
        /// </summary>
        private void SetWorkBookHeader(Workbook workbook, Worksheet worksheet, int rowIndex, int count)
        {
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].SetValue("Exported For : " + EnumsHelper.GetDescription(CourrentSelectedCountType.SelectedCountType.Value));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, count)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }
    }
}
