/*
 * Writes grid columns and items into a Telerik spreadsheet worksheet, switches the thread culture
 * around such work, and tears down this view model's state. AddHeaderRow writes one styled header
 * row from the column headers. AddDataRows writes one styled text row per item. Both size their
 * rows in points, converted through PointToPixelConverter. SetCulture switches the current thread
 * to the static grid's language and keeps the old culture in cultureToRestore, and RestoreCulture
 * puts it back. Cleanup unsubscribes from the messenger, releases the collections and child
 * objects it lists and the command fields, then calls the base Cleanup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    using GalaSoft.MvvmLight.Messaging;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using EvraTo.Framework.Common.ViewModel;
    using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public partial class StartViewModel : BaseNavigationViewModel
    {
        #region Dependency Property

        /// <summary>
        /// Attached property registered under the name "DataGrid" with StartViewModel as owner, so
        /// OnDataGridChanged runs whenever the attached VGridView value changes.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(StartViewModel),
                new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so one grid reference is shared by every StartViewModel instance. SetCulture
        /// reads it and needs it assigned first, or reading IsLocalizationLanguageRespected throws
        /// NullReferenceException.
        /// </summary>
        private static VGridView dataGrid = null;

        #endregion

        /// <summary>
        /// Writes one cell per column into row rowindex, from column 0 onward, using the shared
        /// header style. The row is 30.75 points high, which PointToPixelConverter turns into 30.75
        /// / 0.75 = 41 pixels.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int rowindex, IList<GridViewBoundColumnBase> columns)
        {
            // Added to the column index, not the row index, so at 0 the first header lands in
            // column 0.
            int startrow = 0;

            // Set the header row height
            worksheet.Rows[rowindex].SetHeight(new RowHeight(this.PointToPixelConverter(30.75), true));

            CellStyle headerstyle;
            // The style is looked up by name first, so repeated calls on the same workbook reuse
            // one style entry instead of adding it again.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                headerstyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            }
            else
            {
                headerstyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            // Cells below refer to the style only by name, so they show whatever the helper set on
            // the named workbook style. The returned reference isn't used after this line.
            headerstyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerstyle);

            // Populate the header row with data
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header is written as its Text, because its ToString wouldn't give
                // the visible text. Any other header object is written through ToString.
                if (((GridViewColumn)columns[i]).Header is TextBlock)
                {
                    worksheet.Cells[rowindex, startrow + i].SetValue(((TextBlock)((GridViewColumn)columns[i]).Header).Text);
                }
                else
                {
                    worksheet.Cells[rowindex, startrow + i].SetValue(((GridViewColumn)columns[i]).Header.ToString());
                }

                worksheet.Cells[rowindex, startrow + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Item i and column j go to cell (startRowIndex + i, startColumnIndex + j). For example,
        /// with startRowIndex 1 and startColumnIndex 0, the third column of the second item lands
        /// in cell (2, 2). An empty items list writes nothing beyond adding the style.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Added without the Contains check that AddHeaderRow uses. The helper then configures
            // it, and the cells below refer to it by name.
            var datastyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            datastyle = SpreadsheetHelper.SetGridDataRowStyle(datastyle);

            // Each row is 20 points, or 20 / 0.75 ≈ 26.67 pixels. The height is set even when
            // columns is empty.
            for (int i = 0; i < items.Count; i++)
            {
                // Set the data row height
                worksheet.Rows[startRowIndex + i].SetHeight(new RowHeight(this.PointToPixelConverter(20d), true));

                // Values come from each bound column's GetValueForItem, in the order of the
                // columns list passed in, not the grid's display order.
                for (int j = 0; j < columns.Count; j++)
                {
                    // Extract the value for the current item
                    object value = columns[j].GetValueForItem(items[i]);

                    // Calculate the row and column indices (zero-based)
                    int rowIndex = startRowIndex + i;  // Data rows start after header
                    // Every value is written as text: null becomes an empty string and anything
                    // else goes through ToString. For numbers and dates, ToString follows the
                    // thread's current culture, which SetCulture may have switched.
                    int columnIndex = startColumnIndex + j;

                    // Populate the data row with data
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : string.Empty);
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Divides by 0.75, which is the same as multiplying by 4/3, the ratio of 96 pixels to 72
        /// points per inch. 30.75 gives 41 and 20 gives about 26.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            double ppi = 0.75;
            return point / ppi;
        }

        #region Localization

        /// <summary>
        /// Switches only when the shared grid respects its localization language and the culture
        /// names differ, ignoring case. The old culture is saved only when a switch happens, so
        /// RestoreCulture does nothing otherwise. CurrentCulture is per thread, so the matching
        /// RestoreCulture has to run on the same thread.
        /// </summary>
        private void SetCulture()
        {
            // Set the current culture to the applied localization language.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo localizationCulture = null;
                // GetSpecificCulture turns the grid's XmlLanguage tag into a specific culture, so
                // a neutral tag such as "de" gives a region culture like de-DE.
                localizationCulture = dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, localizationCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // If SetCulture runs twice without a restore, the second call sees matching
                    // names and leaves this saved culture alone.
                    this.cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = localizationCulture;
                }
            }
        }

        /// <summary>
        /// Clearing the field after restoring means a second call, or a call with no earlier
        /// switch, changes nothing.
        /// </summary>
        private void RestoreCulture()
        {
            // Return the previous current culture.
            if (this.cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this.cultureToRestore;
                this.cultureToRestore = null;
            }
        }
        #endregion

        /// <summary>
        /// Order matters here: messenger subscriptions go first, then collections and child
        /// objects, then command fields, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering by recipient, token and handler removes only these two subscriptions
            // of this instance. No further messages reach SelectionChanged or
            // RefreshReplicationListOnAdd while the state below is torn down.
            Messenger.Default.Unregister<bool>(this, "TokenForGridSelection", SelectionChanged);

            Messenger.Default.Unregister<bool>(this, "SupportIssueAddFromDashboard", RefreshReplicationListOnAdd);

            // The collection is emptied before the reference is dropped, so anything else holding
            // the same instance also sees it empty.
            if (this.TransportTypeVesselCountList != null)
            {
                this.TransportTypeVesselCountList.Clear();
                this.TransportTypeVesselCountList = null;
            }

            if (this.AppVersionOutdatedVesselCountList != null)
            {
                this.AppVersionOutdatedVesselCountList.Clear();
                this.AppVersionOutdatedVesselCountList = null;
            }

            // Members like this are only set to null and their contents are left as they are. Each
            // null check skips a member that was never assigned, so Cleanup also works when only
            // some members were ever filled.
            if (this.OutDatedVersionVessels != null)
            {
                this.OutDatedVersionVessels = null;
            }

            if (this.OutDatedVersionAutoVessel != null)
            {
                this.OutDatedVersionAutoVessel = null;
            }

            if (this.OutDatedVersionManualVessel != null)
            {
                this.OutDatedVersionManualVessel = null;
            }

            if (this.VesselsForAutoVessels != null)
            {
                this.VesselsForAutoVessels = null;
            }

            if (this.VesselsForManualVessels != null)
            {
                this.VesselsForManualVessels = null;
            }

            if (this.AllLiveVessels != null)
            {
                this.AllLiveVessels = null;
            }
            if (this.AllActiveManagementVessels != null)
            {
                this.AllActiveManagementVessels = null;
            }
            if (this.LowDiscSpaceVessels != null)
            {
                this.LowDiscSpaceVessels = null;
            }

            if (this.BackupNotTakenVessels != null)
            {
                this.BackupNotTakenVessels = null;
            }

            // These members run their own Cleanup before the reference is dropped, so their own
            // teardown happens rather than just an unreference.
            if (this.DataPkgNotRecievedVessels != null)
            {
                this.DataPkgNotRecievedVessels.Cleanup();
                this.DataPkgNotRecievedVessels = null;
            }
            if (this.DataPkgNotRecievedVesselsAutoCount != null)
            {
                this.DataPkgNotRecievedVesselsAutoCount.Cleanup();
                this.DataPkgNotRecievedVesselsAutoCount = null;
            }
            if (this.DataPkgNotRecievedVesselsManualCount != null)
            {
                this.DataPkgNotRecievedVesselsManualCount.Cleanup();
                this.DataPkgNotRecievedVesselsManualCount = null;
            }
            if (this.StatusPkgNotRecievedVessels != null)
            {
                this.StatusPkgNotRecievedVessels.Cleanup();
                this.StatusPkgNotRecievedVessels = null;
            }
            if (this.StatusPkgNotRecievedVesselsAutoCount != null)
            {
                this.StatusPkgNotRecievedVesselsAutoCount.Cleanup();
                this.StatusPkgNotRecievedVesselsAutoCount = null;
            }
            if (this.StatusPkgNotRecievedVesselsManualCount != null)
            {
                this.StatusPkgNotRecievedVesselsManualCount.Cleanup();
                this.StatusPkgNotRecievedVesselsManualCount = null;
            }


            if (this.DataPkgNotSentVessels != null)
            {
                this.DataPkgNotSentVessels = null;
            }

            if (this.StatusPkgNotSentVessels != null)
            {
                this.StatusPkgNotSentVessels = null;
            }
            if (this.MissingDataPKGVessels != null)
            {
                this.MissingDataPKGVessels = null;
            }

            if (this.MissingStatusPKGVessels != null)
            {
                this.MissingStatusPKGVessels = null;
            }


            if (this.DBSizeLimitExceededVessels != null)
            {
                this.DBSizeLimitExceededVessels = null;
            }

            if (this.EventLogsNotProcessVessels != null)
            {
                this.EventLogsNotProcessVessels = null;
            }

            if (this.DataConflictNotProcessedVessels != null)
            {
                this.DataConflictNotProcessedVessels = null;
            }

            if (this.VesselRealeasedGraphList != null)
            {
                this.VesselRealeasedGraphList.Clear();
                this.VesselRealeasedGraphList = null;
            }

            if (this.PKGNotSentToVesselGraphList != null)
            {
                this.PKGNotSentToVesselGraphList.Clear();
                this.PKGNotSentToVesselGraphList = null;
            }

            if (this.PKGNotRCVDFromVesselGraphList != null)
            {
                this.PKGNotRCVDFromVesselGraphList.Clear();
                this.PKGNotRCVDFromVesselGraphList = null;
            }

            if (this.BackupNotTakenGraphList != null)
            {
                this.BackupNotTakenGraphList.Clear();
                this.BackupNotTakenGraphList = null;
            }

            if (this.ReplicationRoomDetailList != null)
            {
                this.ReplicationRoomDetailList.Clear();
                this.ReplicationRoomDetailList = null;
            }

            if (this.ReplicationDashboardOfficeList != null)
            {
                this.ReplicationDashboardOfficeList.Clear();
                this.ReplicationDashboardOfficeList = null;
            }

            if (this.ReplicationDashboardFleetList != null)
            {
                this.ReplicationDashboardFleetList.Clear();
                this.ReplicationDashboardFleetList = null;
            }

            if (this.ReplicationDashboardFleetVesselList != null)
            {
                this.ReplicationDashboardFleetVesselList.Clear();
                this.ReplicationDashboardFleetVesselList = null;
            }

            if (this.VesselGraphList != null)
            {
                this.VesselGraphList.Clear();
                this.VesselGraphList = null;
            }
            // From here on, even members named as lists are given Cleanup rather than Clear, so
            // their type supplies its own teardown.
            if (this.BadMissingDataPackets != null)
            {
                this.BadMissingDataPackets.Cleanup();
                this.BadMissingDataPackets = null;
            }
            if (this.OperatinsSystemVesselCountList != null)
            {
                this.OperatinsSystemVesselCountList.Cleanup();
                this.OperatinsSystemVesselCountList = null;
            }
            if (this.OperatinsSystemGraphList != null)
            {
                this.OperatinsSystemGraphList.Cleanup();
                this.OperatinsSystemGraphList = null;
            }
            if (this.OperatingSystemInVessels != null)
            {
                this.OperatingSystemInVessels.Cleanup();
                this.OperatingSystemInVessels = null;
            }
            if (this.ShipsureVersionVesselCountList != null)
            {
                this.ShipsureVersionVesselCountList.Cleanup();
                this.ShipsureVersionVesselCountList = null;
            }

            if (this.ShipsureVersionGraphList != null)
            {
                this.ShipsureVersionGraphList.Cleanup();
                this.ShipsureVersionGraphList = null;
            }
            if (this.ShipsureVersionInVessels != null)
            {
                this.ShipsureVersionInVessels.Cleanup();
                this.ShipsureVersionInVessels = null;
            }
            if (this.EventLogsNotProcessHUB != null)
            {
                this.EventLogsNotProcessHUB.Cleanup();
                this.EventLogsNotProcessHUB = null;
            }
            if (this.DataPkgPendingConfirmationVessels != null)
            {
                this.DataPkgPendingConfirmationVessels.Cleanup();
                this.DataPkgPendingConfirmationVessels = null;
            }

            if (this.StatusPkgPendingConfirmationVessels != null)
            {
                this.StatusPkgPendingConfirmationVessels.Cleanup();
                this.StatusPkgPendingConfirmationVessels = null;
            }

            if (this.PendingPkgConfirmationVesselCountList != null)
            {
                this.PendingPkgConfirmationVesselCountList.Cleanup();
                this.PendingPkgConfirmationVesselCountList = null;
            }
            if (this.DocumentPkgNotRecievedVessels != null)
            {
                this.DocumentPkgNotRecievedVessels.Cleanup();
                this.DocumentPkgNotRecievedVessels = null;
            }
            if (this.DocumentPkgNotRecievedVesselsAutoCount != null)
            {
                this.DocumentPkgNotRecievedVesselsAutoCount.Cleanup();
                this.DocumentPkgNotRecievedVesselsAutoCount = null;
            }
            if (this.DocumentPkgNotRecievedVesselsManualCount != null)
            {
                this.DocumentPkgNotRecievedVesselsManualCount.Cleanup();
                this.DocumentPkgNotRecievedVesselsManualCount = null;
            }
            if (this.VesselNeverSendFirstPackageCount != null)
            {
                this.VesselNeverSendFirstPackageCount.Cleanup();
                this.VesselNeverSendFirstPackageCount = null;
            }

            if (this.DocumentPkgNotSentVessels != null)
            {
                this.DocumentPkgNotSentVessels.Cleanup();
                this.DocumentPkgNotSentVessels = null;
            }
            if (this.DocumentPkgPendingConfirmationVessels != null)
            {
                this.DocumentPkgPendingConfirmationVessels.Cleanup();
                this.DocumentPkgPendingConfirmationVessels = null;
            }
            if (this.MissingDocumentPKGVessels != null)
            {
                this.MissingDocumentPKGVessels.Cleanup();
                this.MissingDocumentPKGVessels = null;
            }
            if (this.SelectedOSGraphType != null)
            {
                this.SelectedOSGraphType = null;
            }
            // The cast to BaseViewModel is what reaches Cleanup. If SideFilter is some other type,
            // the cast throws InvalidCastException and none of the later steps run.
            if (this.SideFilter != null)
            {
                ((BaseViewModel)this.SideFilter).Cleanup();
                this.SideFilter = null;
            }

            if (this._downloadManagerInstalledVessels != null)
            {
                this._downloadManagerInstalledVessels.Cleanup();
                this._downloadManagerInstalledVessels = null;
            }

            if (this._downloadMgrInstalledAutoVesCount != null)
            {
                this._downloadMgrInstalledAutoVesCount.Cleanup();
                this._downloadMgrInstalledAutoVesCount = null;
            }
            if (this._downloadMgrInstalledManualVesCount != null)
            {
                this._downloadMgrInstalledManualVesCount.Cleanup();
                this._downloadMgrInstalledManualVesCount = null;
            }
            this.CourrentSelectedCountType = null;
            this.AllReplicationRoomCounts = null;
            this.SelectedOffice = null;
            this.SelectedFleet = null;
            // Command fields are nulled directly, so this view model no longer references the
            // command objects.
            this._refreshCommand = null;
            this._showDetailsCommand = null;
            this._showFleetsCommand = null;
            this._showVesselFleetsCommand = null;
            this._vesselDetailsCommand = null;
            this._navigateCount = null;
            this._navigateToPackageListingCommand = null;
            this._fleetVesselDetailsCommand = null;
            this._exportReplicationRoomDetailsCommand = null;
            this._sendReminderEmailCommand = null;
            this._sendCustomReminderEmailCommand = null;
            this._navigateValidCertificateCommand = null;
            this._navigateExpiredCertificateCommand = null;
            this._navigateExpire30DaysCertificateCommand = null;

            // Runs last, after all of this class's own members above are released.
            base.Cleanup();
        }
    }
}
