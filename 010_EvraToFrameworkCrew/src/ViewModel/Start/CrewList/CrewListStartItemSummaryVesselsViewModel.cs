/*
 * Shows the vessels for a selected menu entry, reports the selection to an owner callback, and
 * exports the list to an xlsx workbook. Refresh loads the vessels through the crewing data service
 * under a fresh cancellation token, selects the first vessel, and re-evaluates whether export is
 * available. Every real change of SelectedVessel calls the callback with false, while the view
 * command calls it with true for the current selection. Export asks the dialog service for a path,
 * builds a thirteen-column header row plus one row per vessel, writes the file with
 * XlsxFormatProvider and opens it. Cleanup drops the callback before clearing the selection, so
 * clearing sends no notification.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// View model for listing summary of selected vessels.
    /// </summary>
    public class CrewListStartItemSummaryVesselsViewModel : DetailViewModel
    {
        /// <summary>
        /// Action to perform on vessel crewlist selected.
        /// </summary>
        private Action<VesselSummary, bool> VesselSelected;
        /// <summary>
        /// Evaluated on every read, so reads in different seconds give different names; the stamp
        /// is a two-digit year, month, day, 24-hour hour, minute and second with no separators.
        /// </summary>
        public string ExportFileName { get { return "VesselList_" + DateTime.Now.ToString("yyMMddHHmmss"); } }

        /// <summary>
        /// Gets or sets <see cref="_headerText"/> for HeaderText property.
        /// </summary>
        private string _headerText = default(string);
        public string HeaderText
        {
            get
            {
                return _headerText;
            }

            set
            {
                Set(() => HeaderText, ref _headerText, value);
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_selectedVessel"/> for SelectedVessel property.
        /// </summary>
        private VesselSummary _selectedVessel = default(VesselSummary);
        public VesselSummary SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }

            set
            {
                // Set returns true only when the value actually changed, so reassigning the same
                // vessel does not call the owner again.
                bool shouldSetSelectedItem = Set(() => SelectedVessel, ref _selectedVessel, value);

                if (shouldSetSelectedItem)
                {
                    if (VesselSelected != null)
                    {
                        // False marks a plain selection change; the explicit view command passes
                        // true instead.
                        VesselSelected(SelectedVessel, false);
                    }                    
                }
            } 
        }

        /// <summary>
        /// Gets or sets <see cref="_vesselList"/> for VesselList property.
        /// </summary>
        private List<VesselSummary> _vesselList = default(List<VesselSummary>);
        public List<VesselSummary> VesselList
        {
            get
            {
                return _vesselList;
            }

            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_viewVesselCrewListCommand"/> for ViewVesselCrewListCommand.
        /// </summary>
        private RelayCommand _viewVesselCrewListCommand;
        public RelayCommand ViewVesselCrewListCommand
        {
            get
            {
                // Created lazily and cached so every binding shares one instance.
                return _viewVesselCrewListCommand ?? (_viewVesselCrewListCommand = new RelayCommand(ViewVesselCrewList));
            }
        }

        /// <summary>
        /// Gets or sets <see cref="_exportReportListCommand"/> for ExportReportListCommand.
        /// </summary>
        private RelayCommand _exportReportListCommand;
        public RelayCommand ExportReportListCommand
        {
            get
            {
                // CanExportReportList is the canExecute check; Refresh calls
                // RaiseCanExecuteChanged after each load so the command's state follows
                // VesselList.
                return _exportReportListCommand ?? (_exportReportListCommand = new RelayCommand(ExportReportList, CanExportReportList));
            }
        }

        /// <summary>
        /// Designer-only constructor; VesselSelected is null here, so selecting the first sample
        /// vessel through the setter calls nothing.
        /// </summary>
        public CrewListStartItemSummaryVesselsViewModel() : base(NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                HeaderText = "ASHAHDA";
                List<VesselSummary> value = new List<VesselSummary> {
new VesselSummary
{
VesselName = "AMI",
InternationalMaritimeOrganizationNumber = "1579154",
VesselType = "OBO",
GrossTon = 0,
TechnicalOfficeName = "GLAS",
CrewingOfficeName = "NOVO",
ManagementOfficeType = "Tech Mgmt",
NumberOfCrewOnBoard = 22,
VesselDeadWeightTonnage = 2420,
CountryId = "BHS",
VesselSuperintendent = "Superintendent",
VesselCrewManager = "Crew Manager"
},
new VesselSummary
{
VesselName = "ASHAHDA",
InternationalMaritimeOrganizationNumber = "9816841",
VesselType = "TN-C",
GrossTon = 0,
TechnicalOfficeName = "GLAS",
CrewingOfficeName = "GLAS",
ManagementOfficeType = "Tech Mgmt",
NumberOfCrewOnBoard = 22,
VesselDeadWeightTonnage = 2420,
CountryId = "PAN"
} }; VesselList = value; SelectedVessel = VesselList.First();
            }
        }

        /// <summary>
        /// Runtime constructor; a null vesselSelected turns both selection notification and the
        /// view command into no-ops.
        /// </summary>
        public CrewListStartItemSummaryVesselsViewModel(INavigationContext navigationContext, Action<VesselSummary, bool> vesselSelected) : base(navigationContext)
        {
            VesselSelected = vesselSelected;
        }

        /// <summary>
        /// Common data loader for selected menu parent item
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // Parameters that are not a UserVesselHierarchyItem, including null, are ignored.
            UserVesselHierarchyItem vesselHierarchyItem = parameter as UserVesselHierarchyItem;
            if (vesselHierarchyItem != null)
            {
                DataServices.Shared.Contracts.Common.UserMenuItem selected = vesselHierarchyItem.Entity;

                if (selected != null)
                {
                    AddIsBusy();
                    // The earlier token is released before a new one is created, so the new load
                    // runs under its own token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        HeaderText = selected.DisplayText;
                        // Empties the list while loading; if the service call throws, this empty
                        // list is what remains.
                        VesselList = new List<VesselSummary>();

                        // The result may be null, which is checked before any selection is made.
                        VesselList = await VMService.DataService.CrewingDataserviceAPI.GetVesselsForMenuItem(selected, token);

                        // Selecting the first vessel goes through the setter and calls the owner
                        // with false; on a null or empty result the previous selection is kept.
                        if (VesselList != null && VesselList.Any())
                        {
                            SelectedVessel = VesselList.FirstOrDefault();
                        }
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception ex)
                    {
                        // Other failures are logged and not rethrown, so the command refresh and
                        // RemoveIsBusy below still run.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("Failed to load vessels.", ex.Message, ex, false);
                    }
                    // Re-evaluates CanExportReportList now that VesselList has changed.
                    if (ExportReportListCommand != null)
                    {
                        ExportReportListCommand.RaiseCanExecuteChanged();
                    }                    
                    // Balances AddIsBusy after success, cancellation or a logged failure.
                    RemoveIsBusy();
                }
                else
                {
                    // A hierarchy item without an entity falls back to the base refresh.
                    base.Refresh(null);
                }
            }
        }

        /// <summary>
        /// View selected vessel in detail view.
        /// </summary>
        private void ViewVesselCrewList()
        {
            if (VesselSelected != null)
            {
                // Passes true to mark an explicit request; SelectedVessel may be null when nothing
                // has loaded.
                VesselSelected(SelectedVessel, true);
            }
        }

        /// <summary>
        /// Method to invoke the export method to export report list
        /// </summary>
        private void ExportReportList()
        {
            // Exports the whole loaded list, not only the selected vessel.
            ExportReportListToFile(VesselList);
        }

        /// <summary>
        /// Check if is possible to execute export command
        /// </summary>
        /// <returns></returns>
        private bool CanExportReportList()
        {
            // False when the list is null or empty, so export is disabled until vessels are
            // loaded.
            return (VesselList != null && VesselList.Any());
        }

        /// <summary>
        /// Creates Workbook Object based on the items in List
        /// </summary>
        private void ExportReportListToFile(List<VesselSummary> vesselList)
        {           
            // The same provider supplies the extension used in the dialog filter and later writes
            // the workbook.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath=string.Empty;

                FileDialogParameters fileDialogParameters = new FileDialogParameters(false)
                {
                    FileName = ExportFileName,
                    Filter = $"{null} Excel Files|*{formatProvider.SupportedExtensions.First()}"
                };

                // The path is set only when the dialog result has a value and it is true; the
                // check below reads it right after this call, so it sees only a path set by a
                // callback that has already run.
                VMService.DialogService.SaveFileDialog(fileDialogParameters, (res, param) =>
                {
                    if (res.HasValue && res.Value)
                        customFilePath = param.FileName;
                });


            // An empty or whitespace path means nothing is written, no alert is shown and no file
            // is opened.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create replaces an existing file at that path, and the using block
                    // closes the stream after export.
                    using (FileStream output = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(vesselList);
                        formatProvider.Export(workbook, output);
                    }
                }
                catch (IOException ex)
                {
                    // On an I/O failure, such as the file being open elsewhere, the error is
                    // logged and the method returns before the success alert and the open step.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false);
                    return;
                }
            }
            else
                customFilePath = string.Empty;

            // After the branches above, the path is non-empty only when the workbook has been
            // written.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                // Process.Start is given the exported file's path so the saved workbook is opened.
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Creates the worksheet with the data provided.
        /// </summary>
        private Workbook CreateWorkbook(List<VesselSummary> vesselList)
        {
            // The workbook holds one worksheet; a null list yields that worksheet with no header
            // and no rows.
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // The index is pre-incremented for each header, so the thirteen headers fill columns 0
            // to 12 in the same order AddDataRows writes the values.
            int startColumnIndex = 0;
            if (vesselList != null)
            {
                worksheet.Cells[0, startColumnIndex].SetValue("VESSEL");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                // Widths are given in points and converted to pixels by the helper; the false
                // argument marks the width as not user-set.
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(150), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("IMO");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(120), false));
                // "#,##0" means a thousands separator and no decimals; the IMO, GT, DWT and OB
                // columns get it.
                worksheet.Columns[startColumnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++startColumnIndex].SetValue("TYPE");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(100), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("FLAG");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("GT");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));
                worksheet.Columns[startColumnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++startColumnIndex].SetValue("DWT");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));
                worksheet.Columns[startColumnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++startColumnIndex].SetValue("MANAGEMENT TYPE");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(120), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("OB");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(50), false));
                worksheet.Columns[startColumnIndex].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++startColumnIndex].SetValue("TECH OFFICE");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(100), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("SUPERINTENDENT");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(165), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("PLANNING OFFICE");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(100), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("CMP - CREW CONTACT");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(180), false));

                worksheet.Cells[0, ++startColumnIndex].SetValue("ALCOHOL PROHIBITED");
                worksheet.Columns[startColumnIndex].SetFormatForColumn();
                worksheet.Columns[startColumnIndex].SetWidth(new ColumnWidth(SpreadsheetHelper.PointToPixelConverter(80), false));

                // Freezes the first row so the header stays visible while scrolling.
                worksheet.ViewState.FreezePanes(1, 0);
                int startRowIndex = 1;
                // Data starts at row 1, directly under the header, from column 0.
                AddDataRows(workbook, worksheet, startRowIndex, 0, vesselList);
            }
            return workbook;
        }

        /// <summary>
        /// sets the format for the selected columns in a worksheet
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            // The bound is inclusive, so columns = 3 formats columns 0 to 3; row 0 is set bold on
            // every pass.
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Rows[0].SetIsBold(true);
                // "@" is the text format, and each column is wrapped, left-aligned, locked and
                // sized at 8 points (about 10.67 pixels).
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Adds the data rows and Items.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<VesselSummary> items)
        {
            // A null list writes no rows.
            if (items != null)
            {
                // Adds a custom style named GridDataRowStyle to the workbook, which
                // SpreadsheetHelper then configures.
                Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle rowStyle = workbook.Styles.Add("GridDataRowStyle",
                    Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                rowStyle = SpreadsheetHelper.SetGridDataRowStyle(rowStyle);
                for (int index = 0; index < items.Count; index++)
                {
                    int columnIndex = 0;
                    // 20 points converts to 20 / 0.75, about 26.67 pixels, and the true argument
                    // marks the height as custom.
                    worksheet.Rows[index].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    VesselSummary item = items[index];
                    // With startRowIndex 1, the vessel at index 0 goes to sheet row 1 and the
                    // vessel at index 4 to row 5.
                    int rowIndex = startRowIndex + index;
                    // A null entry leaves its row blank, but later vessels keep their row
                    // positions.
                    if (item != null)
                    {
                        // Null or empty strings are written as empty cells; the column order must
                        // match the header order in CreateWorkbook.
                        worksheet.Cells[rowIndex, columnIndex].SetValue((!string.IsNullOrEmpty(item.VesselName)) ? item.VesselName : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.InternationalMaritimeOrganizationNumber)) ? item.InternationalMaritimeOrganizationNumber : string.Empty);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.VesselType)) ? item.VesselType : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.CountryId)) ? item.CountryId : string.Empty);
                        // Nullable numbers are written as their ToString text, or left empty when
                        // missing, and right-aligned like the other numeric columns.
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.GrossTon.HasValue ? item.GrossTon.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((item.VesselDeadWeightTonnage.HasValue) ? item.VesselDeadWeightTonnage.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.ManagementOfficeType)) ? item.ManagementOfficeType : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((item.NumberOfCrewOnBoard.HasValue) ? item.NumberOfCrewOnBoard.ToString() : string.Empty);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.TechnicalOfficeName)) ? item.TechnicalOfficeName : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.VesselSuperintendent)) ? item.VesselSuperintendent : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.CrewingOfficeName)) ? item.CrewingOfficeName : string.Empty);
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((!string.IsNullOrEmpty(item.VesselCrewManager)) ? item.VesselCrewManager : string.Empty);
                        // The alcohol column shows "Yes" when set and stays empty otherwise.
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((item.IsAlcoholProhibited) ? "Yes" : string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Converting points to pixel
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            // Uses 0.75 points per pixel, so 8 points becomes about 10.67 pixels and 20 points
            // about 26.67.
            return point / 0.75;
        }
        /// <summary>
        /// Release the unmanaged resources
        /// </summary>
        public override void Cleanup()
        {
            // Nulled before SelectedVessel is cleared, so the setter cannot notify the owner
            // during cleanup.
            VesselSelected = null;

            // Clear vessels
            if (VesselList != null)
            {
                // Empties the list instance itself, which a view may still hold, before releasing
                // the reference.
                VesselList.Clear();
                VesselList = null;
            }

            // Clear vessel
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            // Nullify commands
            _viewVesselCrewListCommand = null;
            // Because the fields are nulled, a later access to the command getters builds new
            // command instances.
            _exportReportListCommand = null;
            // Base cleanup runs after this class has released its own state.
            base.Cleanup();
        }
    }
}
