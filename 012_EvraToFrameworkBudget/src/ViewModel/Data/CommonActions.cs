/*
 * Exports the rows of a Telerik RadGridView to an .xlsx file, and maps budget lookup ids to icons.
 * ShowFileDialog asks the user for a path, builds the workbook through CreateWorkbook, writes it
 * with the XLSX provider and opens the saved file. CreateWorkbook lets an optional callback write
 * rows at the top of the sheet, then calls AddHeaderRow and AddDataRows. Both of those place cells
 * by the same rule: checkbox columns are skipped, each later column moves one place left, and the
 * whole block is shifted right by the number of grid group descriptors. The static BorderBlack
 * border is shared by the styles and by every data cell.
 */
namespace EvraTo.Framework.Budget.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Media;
    using Microsoft.Practices.ServiceLocation;
    using Start.Data;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using FormsOk = System.Windows.Forms.DialogResult;
    using FormsSaveFileDialog = System.Windows.Forms.SaveFileDialog;
    using TextBlock = System.Windows.Controls.TextBlock;

    public class CommonActions
    {
        #region Fields and properties
        public static Func<Workbook, Worksheet, int, int> _addDataFilter;
        /// <summary>
        /// A thin, fully opaque black border. One instance is reused for the four sides of the data
        /// style and of every exported data cell.
        /// </summary>
        private static CellBorder BorderBlack = new CellBorder(CellBorderStyle.Thin, new ThemableColor(Color.FromArgb(255, 0, 0, 0)));

        #endregion

        #region Public methods
        /// <summary>
        /// A null or clean context returns true. A dirty context is closed and false is returned,
        /// so callers should not go on with the action.
        /// </summary>
        public static bool CanPerformAction(INavigationContext context)
        {
            if (context != null && context.IsDirty)
            {
                context.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the id with the key value of each rank category and returns the matching
        /// geometry icon. A blank id or an id that matches no category returns null.
        /// </summary>
        public static ResourceIcon GetRankIcons(string lookupId)
        {
            ResourceIcon resourceIcon = null;
            if (!string.IsNullOrWhiteSpace(lookupId))
            {
                if (lookupId.Equals(EnumsHelper.GetKeyValue(BudgetCrewRankCategory.Master)))
                {
                    resourceIcon = new ResourceIcon("MasterGeometry");
                }

                else if (lookupId.Equals(EnumsHelper.GetKeyValue(BudgetCrewRankCategory.JuniorOfficer)))
                {
                    resourceIcon = new ResourceIcon("JuniorOfficerGeometry");
                }

                else if (lookupId.Equals(EnumsHelper.GetKeyValue(BudgetCrewRankCategory.CrewRating)))
                {
                    resourceIcon = new ResourceIcon("CrewRatingsGeometry");
                }
            }

            return resourceIcon;
        }

        /// <summary>
        /// Works like GetRankIcons, but for the two vessel flag values. Any other id, or a blank
        /// one, returns null.
        /// </summary>
        public static ResourceIcon GetVesselFlagIcons(string lookupId)
        {
            ResourceIcon resourceIcon = null;
            if (!string.IsNullOrWhiteSpace(lookupId))
            {
                if (lookupId.Equals(EnumsHelper.GetKeyValue(BudgetVesselFlag.Italian)))
                {
                    resourceIcon = new ResourceIcon("ItalianFlagGeometry");
                }

                else if (lookupId.Equals(EnumsHelper.GetKeyValue(BudgetVesselFlag.NonItalian)))
                {
                    resourceIcon = new ResourceIcon("NonItalianFlagGeometry");
                }
            }

            return resourceIcon;
        }

        /// <summary>
        /// Works like GetRankIcons, but for the budget-assumption and published wage scale types.
        /// </summary>
        public static ResourceIcon GetWageScaleTypeIcons(string lookupId)
        {
            ResourceIcon resourceIcon = null;
            if (!string.IsNullOrWhiteSpace(lookupId))
            {
                if (lookupId.Equals(EnumsHelper.GetKeyValue(WageScaleType.BudgetAssumption)))
                {
                    resourceIcon = new ResourceIcon("BudgetAssumptionGeometry");
                }

                else if (lookupId.Equals(EnumsHelper.GetKeyValue(WageScaleType.Published)))
                {
                    resourceIcon = new ResourceIcon("PublishedWageScaleGeometry");
                }
            }

            return resourceIcon;
        }

        /// <summary>
        /// Returns null when the dialog is cancelled, false when writing the file throws an
        /// IOException (after logging it), and true once the workbook has been saved.
        /// </summary>
        public static bool? ShowFileDialog(RadGridView grid, string fileName, System.Collections.IList list, Func<Workbook, Worksheet, int, int> addDataFilter)
        {
            bool? result = null;
            IWorkbookFormatProvider fileFormat = new XlsxFormatProvider();
            using (var sfd = new FormsSaveFileDialog())
            {
                // The suggested name has its spaces removed and is cut to 100 characters before a
                // 17-digit timestamp (down to milliseconds) is added. For example, "Crew Budget"
                // becomes "CrewBudget" followed by the digits.
                fileName = fileName.Replace(" ", "");
                if (fileName.Length > 100)
                {
                    fileName = fileName.Remove(100);
                }

                string timestamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                sfd.FileName = fileName + timestamp;
                // The null argument fills {0} with nothing, so the filter reads " Excel Files|*"
                // plus the provider's first supported extension.
                sfd.Filter = string.Format("{0} Excel Files|*{1}", null, fileFormat.SupportedExtensions.First());

                if (sfd.ShowDialog() != FormsOk.Cancel)
                {
                    try
                    {
                        using (var stream = sfd.OpenFile())
                        {
                            Workbook workbook = CreateWorkbook(grid, list, addDataFilter);
                            fileFormat.Export(workbook, stream);
                        }
                    }
                    catch (IOException ex)
                    {
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error(ex.Message, ex.Message, ex, false, "");

                        return false;
                    }
                }
                else
                {
                    // Clearing the name on cancel makes the check below skip opening a file and
                    // leaves the result null.
                    sfd.FileName = string.Empty;
                }

                if (sfd != null && !string.IsNullOrEmpty(sfd.FileName))
                {
                    if (File.Exists(sfd.FileName))
                    {
                        // Opens the saved file with the program the shell associates with its
                        // extension.
                        Process.Start(sfd.FileName);
                    }

                    result = true;
                }

                return result;
            }
        }

        /// <summary>
        /// The callback receives the next free row (0) and must return the index of the last row it
        /// used. Header and data rows are placed relative to that value.
        /// </summary>
        private static Workbook CreateWorkbook(RadGridView grid, System.Collections.IList list, Func<Workbook, Worksheet, int, int> _addDataFilter)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            CellStyle cellStyleData = workbook.Styles.Add("StyleData", CellStyleCategory.Custom, true);
            // The data style takes its fill and borders from SetBold, but bold is then turned off.
            cellStyleData = SetBold(cellStyleData);
            cellStyleData.IsBold = false;

            workbook.History.IsEnabled = false;
            int rowIndex = 0;

            if (_addDataFilter != null)
            {
                rowIndex = _addDataFilter(workbook, worksheet, rowIndex);
            }

            if (grid != null && grid.Columns != null && list != null)
            {
                var columns = grid.Columns.OfType<GridViewBoundColumnBase>().ToList();

                // Width setup is offset by the group descriptor count, so the data columns start
                // after one column per grouping level.
                worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors == null ? 0 : grid.GroupDescriptors.Count, columns);

                SetFormatForColumn(worksheet, columns);

                // Gives every row from 0 through the callback's returned index a height of 20
                // points, or about 26.67 pixels. Every row except the last also gets the data
                // style in column 1.
                for (int i = 0; i < rowIndex + 1; i++)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    if (i != rowIndex)
                    {
                        worksheet.Cells[i, 1].SetStyleName("StyleData");
                    }
                }

                if (grid.ShowColumnHeaders)
                {
                    // AddHeaderRow returns the row it wrote to. Example: if the callback returns
                    // 3, the header goes in row 4 and data starts in row 5. Without headers, data
                    // starts in row 4 directly.
                    rowIndex = AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns, rowIndex + 1);
                }

                AddDataRows(workbook, worksheet, rowIndex + 1, grid.GroupDescriptors == null ? 0 : grid.GroupDescriptors.Count, list, columns);
            }

            return workbook;
        }

        /// <summary>
        /// The returned style is whatever the header-style extension returns, with an empty pattern
        /// fill and black borders on all four sides added.
        /// </summary>
        public static CellStyle SetBold(CellStyle cellStyle)
        {
            cellStyle = cellStyle.SetGridHeaderRowStyle();
            cellStyle.BeginUpdate();
            cellStyle.Fill = new PatternFill(PatternType.None, new ThemableColor(Color.FromRgb(255, 255, 255)), new ThemableColor(Color.FromRgb(255, 0, 0)));
            cellStyle.BottomBorder = BorderBlack;
            cellStyle.LeftBorder = BorderBlack;
            cellStyle.RightBorder = BorderBlack;
            cellStyle.TopBorder = BorderBlack;

            return cellStyle;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Divides by 0.75, because one point is 0.75 pixels at 96 DPI. So 20 gives about 26.67 and
        /// 9 gives 12.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Returns the row index it was given, because the post-increment result is returned.
        /// CreateWorkbook adds one to that value to reach the first data row.
        /// </summary>
        public static int AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns, int rowIndex)
        {
            int numGroupDescriptorRows = numberOfGroupDescriptors;
            const string worksheetHeaderName = "GridHeaderRowStyle";
            CellStyle style = workbook.Styles.Add(worksheetHeaderName, CellStyleCategory.Custom, true);
            style = style.SetGridHeaderRowStyle();
            int numberOfIsSelected = 0;

            for (int i = 0; i < columns.Count; i++)
            {
                // Checkbox columns are not exported. Counting them shifts each later column left,
                // so the sheet has no gaps. Example: with columns [checkbox, Name, Amount] and one
                // group descriptor, Name lands in sheet column 1 and Amount in column 2.
                if (columns[i] is VGridViewCheckboxColumn)
                {
                    numberOfIsSelected = numberOfIsSelected + 1;
                    continue;
                }

                if (i - numberOfIsSelected >= 0)
                {
                    // Row headers
                    if (columns[i].Header != null && columns[i].Header.GetType() == typeof(TextBlock))
                    {
                        // A TextBlock header is written with its text unchanged. Any other
                        // non-null header is written as its ToString text in upper case. A null
                        // header leaves the cell empty.
                        worksheet.Cells[rowIndex, numGroupDescriptorRows + i - numberOfIsSelected].SetValue((columns[i].Header as TextBlock).Text);
                    }
                    else if (columns[i].Header != null)
                    {
                        worksheet.Cells[rowIndex, numGroupDescriptorRows + i - numberOfIsSelected].SetValue(columns[i].Header.ToString().ToUpper());
                    }

                    // Widths below 65 are raised to 65 before conversion, so every exported column
                    // is at least about 86.67 pixels wide.
                    worksheet.Columns[numGroupDescriptorRows + i - numberOfIsSelected].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth < 65 ? 65 : columns[i].ActualWidth), false));

                    // Columns hidden in the grid are still exported but are hidden in the sheet.
                    worksheet.Columns[numGroupDescriptorRows + i - numberOfIsSelected].SetHidden(!columns[i].IsVisible);

                    worksheet.Cells[rowIndex, numGroupDescriptorRows + i - numberOfIsSelected].SetStyleName(worksheetHeaderName);
                }
            }

            return rowIndex++;
        }

        /// <summary>
        /// Each item fills row startRowIndex + i. The cell type is chosen by the first match, in
        /// order: non-blank string, decimal, int, bool, AssumptionGenericColumn with a percentage,
        /// any other AssumptionGenericColumn. Nulls, blank strings and other types leave the cell
        /// empty but still give it a height and borders.
        /// </summary>
        public static void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            const string worksheetCentralAlignmentName = "CellStyleCentralAlignment";
            // This single style is shared by every bool and checkbox cell. Setting its alignment
            // inside the loop changes all cells that use it.
            CellStyle centerAlignment = workbook.Styles.Add(worksheetCentralAlignmentName, CellStyleCategory.Custom, true);

            if (items != null)
            {
                // Data rows
                for (int i = 0; i < items.Count; i++)
                {
                    int numberOfIsSelected = 0;
                    for (int j = 0; j < (columns != null ? columns.Count : 0); j++)
                    {
                        if (columns[j] is VGridViewCheckboxColumn)
                        {
                            numberOfIsSelected = numberOfIsSelected + 1;
                            continue;
                        }

                        if (j - numberOfIsSelected >= 0)
                        {
                            object obj;

                            obj = columns[j].GetValueForItem(items[i]);

                            var rowD = startRowIndex + i;
                            var columnD = startColumnIndex + j - numberOfIsSelected;

                            string varString = obj as string;
                            decimal? varDecimal = obj as decimal?;
                            int? varInt = obj as int?;
                            bool? varBool = obj as bool?;
                            AssumptionGenericColumn assumptionCheckbox = obj as AssumptionGenericColumn;

                            worksheet.Rows[rowD].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                            worksheet.Cells[rowD, columnD].SetBorders(new CellBorders(BorderBlack, BorderBlack, BorderBlack, BorderBlack, null, null, null, null));

                            // Date columns get the text format "@", so the value written
                            // afterwards is kept as text and not turned into an Excel date.
                            if (columns[j].DataType.Equals(typeof(DateTime)) || columns[j].DataType.Equals(typeof(DateTime?)))
                            {
                                worksheet.Cells[rowD, columnD].SetFormat(new CellValueFormat("@"));
                            }

                            if (!string.IsNullOrWhiteSpace(varString))
                            {
                                worksheet.Cells[rowD, columnD].SetValue((varString) ?? "");
                            }
                            else if (varDecimal.HasValue)
                            {
                                // Decimals and percentages are shown with two decimal places, so
                                // 12.5 displays as 12.50.
                                worksheet.Cells[rowD, columnD].SetFormat(new CellValueFormat("0.00"));
                                worksheet.Cells[rowD, columnD].SetValue(varDecimal.HasValue ? varDecimal.ToString() : "");
                            }
                            else if (varInt.HasValue)
                            {
                                worksheet.Cells[rowD, columnD].SetValue(varInt.HasValue ? varInt.ToString() : "");
                            }
                            else if (varBool.HasValue)
                            {
                                centerAlignment.HorizontalAlignment = RadHorizontalAlignment.Center;
                                worksheet.Cells[rowD, columnD].SetStyleName(worksheetCentralAlignmentName);
                                // True is written as "Y". False is written as an empty string.
                                worksheet.Cells[rowD, columnD].SetValue(varBool.HasValue && varBool.Value == true ? "Y" : "");
                            }
                            else if (assumptionCheckbox != null && assumptionCheckbox.Percentage.HasValue)
                            {
                                worksheet.Cells[rowD, columnD].SetFormat(new CellValueFormat("0.00"));
                                worksheet.Cells[rowD, columnD].SetValue(assumptionCheckbox.Percentage.HasValue ? assumptionCheckbox.Percentage.ToString() : "");
                            }
                            else if (assumptionCheckbox != null)
                            {
                                centerAlignment.HorizontalAlignment = RadHorizontalAlignment.Center;
                                worksheet.Cells[rowD, columnD].SetStyleName(worksheetCentralAlignmentName);
                                worksheet.Cells[rowD, columnD].SetValue(assumptionCheckbox.IsSelected ? "Y" : "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Calibri, text wrapping and a font size of 12 (9 converted by PointToPixelConverter)
        /// on sheet columns 0 to columns.Count - 1, counted from the first sheet column.
        /// </summary>
        private static void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var themableFont = new ThemableFontFamily(new FontFamily("Calibri"));

            for (int i = 0; i < columns.Count; i++)
            {
                ((SelectionBase)worksheet.Columns[i])
                    .SetFontFamily(themableFont);
                ((SelectionBase)worksheet.Columns[i]).SetIsWrapped(true);
                ((SelectionBase)worksheet.Columns[i]).SetFontSize(PointToPixelConverter(9));
            }
        }
        #endregion
    }
}
