/*
 * Exports the crew service history shown in the grid to an .xlsx file picked through a save-file
 * dialog, then opens that file. ExportToExcel first fills each row's PayPeriodStatus. Rows with a
 * pay id that are not excluded from payroll get it from SetPayPeriodDetails, and excluded rows get
 * a fixed text. It then builds a file name from the crew's personal details, asks for a path, and
 * writes the workbook that CreateWorkbook builds: an optional crew header block, a header row,
 * then one data row per grid item from AddDataRows. Whether SelectedServiceStatusType is
 * ExcludedFromPayroll shifts the fixed leading column positions throughout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.Model;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public partial class ServiceCollectionViewModel : BaseEntityCollection<CrewServiceHistoryWrapper>
    {
        /// <summary>
        /// Declared async void, so callers cannot await it. The dialog, workbook and file writing
        /// run only after the pay period call has returned, because the status cells read the
        /// values it sets.
        /// </summary>
        private async void ExportToExcel()
        {
            // Only rows that can appear in payroll (not excluded and with a non-blank PayId) are
            // sent, keyed by CrewServiceId. An empty list skips the service call entirely.
            List<string> serviceIds = this.Where(x => x.Entity != null && !x.Entity.ExcludeFromPayroll && !string.IsNullOrWhiteSpace(x.Entity.PayId)).Select(x => x.Entity.CrewServiceId).ToList();
            if (serviceIds != null && serviceIds.Any())
            {
                await this.SetPayPeriodDetails(serviceIds);
            }
            // Excluded rows are never sent to the service, so they get a fixed status text instead
            // of a fetched one.
            if (this.Any(x => x.Entity != null && x.Entity.ExcludeFromPayroll))
            {
                this.Where(x => x.Entity != null && x.Entity.ExcludeFromPayroll).ForEach(y => y.PayPeriodStatus = "Excluded From Payroll");
            }
            // Null when no grid is attached; otherwise the grid control cast to VGridView, whose
            // columns and items drive the export.
            var gridViewInstance = GridView != null ? GridView.CastInstanceAs<VGridView>() : null;

            // The same XLSX provider writes the file and supplies the extension used in the dialog
            // filter.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            string crewName = "";
            // The export runs under the culture set here. RestoreCulture is reached on the normal
            // path and after a logged write failure.
            SetCulture();
            // The name parts are joined with separators only when present. For example, Pcn "A12",
            // surname "Smith" and forename "Jo" give "A12_Smith, Jo", and a missing surname gives
            // "A12_Jo".
            if (_crewPersonalDetailEntity != null)
            {
                if (!string.IsNullOrWhiteSpace(_crewPersonalDetailEntity.CrewPcn))
                {
                    crewName += _crewPersonalDetailEntity.CrewPcn;
                    crewName += "_";
                }
                if (!string.IsNullOrWhiteSpace(_crewPersonalDetailEntity.CrewSurname))
                {
                    crewName += _crewPersonalDetailEntity.CrewSurname;
                    crewName += ", ";
                }
                if (!string.IsNullOrWhiteSpace(_crewPersonalDetailEntity.CrewForeName))
                {
                    crewName += _crewPersonalDetailEntity.CrewForeName;
                }
            }
            if (!string.IsNullOrWhiteSpace(crewName))
            {
                // A non-blank name is passed with 60 to GetExportToExcelFileName; a blank one
                // skips this and stays empty.
                crewName = FileDialogHelper.GetExportToExcelFileName(crewName, 60);
            }
            // The suggested name appends "_ServiceHistory", so with no crew details the file is
            // offered as "_ServiceHistory".
            FileDialogParameters parameters = new FileDialogParameters(false)
            {
                FileName = crewName + "_ServiceHistory",
                Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First()),
            };
            // customFilePath stays empty unless the callback has run with a true dialog result
            // before the next line reads it.
            VMService.DialogService.SaveFileDialog(parameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            // An empty path means no file is written, no message is shown and nothing is opened.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create creates or overwrites the file. The workbook is built while the
                    // stream is open, so a failure while building leaves the created file behind.
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(gridViewInstance);
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // A locked or in-use file is logged, the culture is restored and the method
                    // returns before the success message.
                    var LoggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                    LoggerService.Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    RestoreCulture();
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Access denial takes the same path, logging the exception message as its
                    // text.
                    var LoggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
                    LoggerService.Error(ex.Message, ex.Message, ex, false, "");
                    RestoreCulture();
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }
            // The culture is restored before the success alert, so the message and the file
            // opening run under the restored culture.
            RestoreCulture();
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");
                // Process.Start is given the saved path to open it.
                System.Diagnostics.Process.Start(customFilePath);
            }
        }
        /// <summary>
        /// Fills PayPeriodStatus on the payroll rows from the gross payroll service. The busy
        /// indicator is added before the call and removed in finally, so it clears on success,
        /// cancellation or failure.
        /// </summary>
        private async System.Threading.Tasks.Task SetPayPeriodDetails(List<string> serviceIds)
        {
            List<PayPeriodDetails> crewPayPeriodDetails = null;
            AddIsBusy();
            // A cancelled request is swallowed and leaves the list null, so no status changes.
            // Other exceptions propagate after the busy indicator is removed.
            try
            {
                crewPayPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new PayPeriodDetailRequest()
                {
                    ServiceIds = serviceIds
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (crewPayPeriodDetails != null && crewPayPeriodDetails.Any())
            {
                // Uses the same filter as the request. Each row takes the first detail with a
                // matching CrewServiceId, or null when the service returned none for it.
                foreach (var item in this.Where(x => x.Entity != null && !x.Entity.ExcludeFromPayroll && !string.IsNullOrWhiteSpace(x.Entity.PayId)))
                {
                    item.PayPeriodStatus = crewPayPeriodDetails.Where(y => y.CrewServiceId.Equals(item.Entity.CrewServiceId)).Select(z => z.PayPeriodStatus).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// Builds a one-sheet workbook from the grid's visible bound columns in on-screen
        /// DisplayIndex order. startRowIndex is passed by ref so each helper continues below the
        /// rows the previous one wrote.
        /// </summary>
        private Workbook CreateWorkbook(VGridView grid)
        {
            Workbook workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => c.IsVisible == true).OrderBy(c => c.DisplayIndex).ToList();
            int startRowIndex = 0;
            ushort startColumnIndex = 1;
            if (_crewPersonalDetailEntity != null)
            {
                // Only with crew details loaded does the header block come first.
                // AddExtraHeaderDetail moves startRowIndex past the rows it writes.
                worksheet.AddExtraHeaderDetail(ref startRowIndex, 0, startColumnIndex, 2, GetCrewHeaderDetail());
            }
            // Leaves one blank row before the grid header.
            startRowIndex++;
            // The header starts at column index 2 or 4 and the data at 3 or 6, depending on
            // whether the ExcludedFromPayroll filter is selected.
            this.AddHeaderRow(workbook, worksheet, ref startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 2 : 4, columns);
            this.AddDataRows(workbook, worksheet, ref startRowIndex, SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 3 : 6, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Add rows with cells which contain the exported data.
        /// </summary>
        /// <param name="startRowIndex">The start row index in the worksheet.</param>
        /// <param name="items">The grid's data items.</param>
        /// <param name="columns">The grid's columns.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Registers the named style once per workbook. Every cell below refers to it by name
            // rather than by this object.
            CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            style = style.SetGridDataRowStyle();

            for (int j = 0; j < items.Count; j++)
            {
                // Row height is 20 points, converted to pixels for the worksheet.
                worksheet.Rows[startRowIndex + j].SetHeight(new RowHeight(20d.PointToPixelConverter(), true));
                // The loop starts at startColumnIndex, so only columns from index 3 or 6 reach the
                // type-based branch at the end. The leading cells at indices 0 to 6 are written
                // explicitly by position on each pass.
                for (int i = startColumnIndex; i < columns.Count; i++)
                {
                    // The first column's value goes to cell 0 as text. Null values and view-model
                    // values are left out, but the style is still applied.
                    var value = columns[0].GetValueForItem(items[j]);
                    int rowIndex = startRowIndex + j;
                    int colIndex = i + 1;
                    if (value != null && !(value is BaseViewModel))
                    {
                        worksheet.Cells[rowIndex, 0].SetValue(value.ToString());
                    }
                    worksheet.Cells[rowIndex, 0].SetStyleName("GridDataRowStyle");
                    // The yes/no cells for columns 1 and 2 are written only when the
                    // ExcludedFromPayroll filter is not selected.
                    if (this.SelectedServiceStatusType != CrewServiceStatusFilter.ExcludedFromPayroll)
                    {
                        value = columns[1].GetValueForItem(items[j]);
                        if (value != null && !(value is BaseViewModel))
                        {
                            // Yes needs non-blank text that converts to an integer above zero: "2"
                            // gives Yes and "0" gives No. Text that is not numeric makes
                            // Convert.ToInt32 throw.
                            if (!string.IsNullOrWhiteSpace(value.ToString()) && Convert.ToInt32(value) > 0)
                            {
                                worksheet.Cells[rowIndex, 1].SetValue("Yes");
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, 1].SetValue("No");
                            }
                        }
                        worksheet.Cells[rowIndex, 1].SetStyleName("GridDataRowStyle");


                        value = columns[2].GetValueForItem(items[j]);
                        if (value != null && !(value is BaseViewModel))
                        {
                            // Any non-blank value counts as Yes, with no numeric check.
                            if (!string.IsNullOrWhiteSpace(value.ToString()))
                            {
                                worksheet.Cells[rowIndex, 2].SetValue("Yes");
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, 2].SetValue("No");
                            }
                        }
                        worksheet.Cells[rowIndex, 2].SetStyleName("GridDataRowStyle");
                    }

                    // The value of column 1 or 4 is read as a CrewServiceHistoryWrapper. Its
                    // entity's BriefingCount decides cell 3, and its DebriefingCount decides the
                    // cell at the same index 1 or 4.
                    value = columns[this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 1 : 4].GetValueForItem(items[j]);
                    if (value != null)
                    {
                        var serviceEntity = value as CrewServiceHistoryWrapper;
                        if (this.SelectedServiceStatusType != CrewServiceStatusFilter.ExcludedFromPayroll || this.SelectedServiceStatusType != CrewServiceStatusFilter.InProgress)
                        {
                            if (serviceEntity.Entity.BriefingCount > 0)
                            {
                                worksheet.Cells[rowIndex, 3].SetValue("Yes");
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, 3].SetValue("No");
                            }
                            worksheet.Cells[rowIndex, 3].SetStyleName("GridDataRowStyle");
                        }
                        if (serviceEntity.Entity.DebriefingCount > 0)
                        {
                            worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 1 : 4].SetValue("Yes");
                        }
                        else
                        {
                            worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 1 : 4].SetValue("No");
                        }
                    }
                    worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 1 : 4].SetStyleName("GridDataRowStyle");
                    // The service item is the grid's own data item for this row, so sorting and
                    // filtering keep it paired with the right row.
                    var serviceItem = items[j] as CrewServiceHistoryWrapper;
                    if (serviceItem != null)
                    {
                        // The cell at index 2 or 5 holds the boolean inverse of
                        // IsEditServiceRecordDetailAllowed, aligned left.
                        worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 2 : 5].SetValue(!serviceItem.IsEditServiceRecordDetailAllowed);
                        worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 2 : 5].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 2 : 5].SetStyleName("GridDataRowStyle");
                        // For ServiceActiveStatusId 3 the planning status description is shown;
                        // otherwise the entity's status short code is used. Convert.ToString turns
                        // a null value into an empty string.
                        if (serviceItem.Entity.ServiceActiveStatusId == 3)
                        {
                            value = serviceItem.PlanningStatusDescription;
                        }
                        else
                        {
                            value = serviceItem.Entity.StatusShortCode;
                        }
                        worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 3 : 6].SetValue(Convert.ToString(value));
                        worksheet.Cells[rowIndex, this.SelectedServiceStatusType == CrewServiceStatusFilter.ExcludedFromPayroll ? 3 : 6].SetStyleName("GridDataRowStyle");
                    }

                    // The value of the current column is written one cell to the right (colIndex =
                    // i + 1), formatted by the column's declared DataType.
                    value = columns[i].GetValueForItem(items[j]);

                    if (value != null && !(value is BaseViewModel))
                    {
                        // A DateTime column whose value is not a boxed DateTime writes nothing.
                        // Otherwise only the date part is written, centered, in the application
                        // date format.
                        if (columns[i].DataType.Equals(typeof(DateTime)) || columns[i].DataType.Equals(typeof(DateTime?)))
                        {
                            var exportValue = false;
                            var dateTime = new DateTime();

                            if (value != null && value is DateTime)
                            {
                                dateTime = (DateTime)value;
                                exportValue = true;
                            }
                            if (exportValue)
                            {
                                worksheet.Cells[rowIndex, colIndex].SetValue(dateTime.Date);
                                worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                                worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                            }
                        }
                        else if (columns[i].DataType.Equals(typeof(int)) || columns[i].DataType.Equals(typeof(int?)))
                        {
                            var exportValue = false;
                            var intValue = 0;

                            // A nullable int with a value boxes as int, so 5 in an int? column is
                            // written as the number 5. Any other value falls back to right-aligned
                            // text.
                            if (value != null && value is int)
                            {
                                intValue = (int)value;
                                exportValue = true;
                            }
                            if (exportValue)
                            {
                                worksheet.Cells[rowIndex, colIndex].SetValue(intValue);
                                worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("@"));
                                worksheet.Cells[rowIndex, colIndex].SetValue(value.ToString());
                                worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            }
                        }
                        else if (columns[i].DataType.Equals(typeof(decimal)) || columns[i].DataType.Equals(typeof(decimal?)))
                        {
                            var exportValue = false;
                            var decimalValue = new decimal();

                            if (value != null && value is decimal)
                            {
                                decimalValue = (decimal)value;
                                exportValue = true;
                            }
                            if (exportValue)
                            {
                                // Decimals are written as double. Other values in a decimal column
                                // become right-aligned text.
                                worksheet.Cells[rowIndex, colIndex].SetValue((double)decimalValue);
                                worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("@"));
                                worksheet.Cells[rowIndex, colIndex].SetValue(value.ToString());
                                worksheet.Cells[rowIndex, colIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            }
                        }
                        else
                        {
                            // The "@" format marks the cell as text, so the exported string is
                            // kept as written rather than read as a number or date.
                            worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("@"));
                            worksheet.Cells[rowIndex, colIndex].SetValue(value.ToString());
                        }
                        // The two notes columns get a fixed width and wrapping so long text stays
                        // readable. This runs for every row with a value and sets the same width
                        // each time.
                        if (columns[i].Header.ToString() == "SERVICE NOTES" || columns[i].Header.ToString() == "PLANNING NOTES")
                        {
                            worksheet.Columns[i].SetWidth(new ColumnWidth(93.33333333333333, false));
                            worksheet.Columns[i].SetIsWrapped(true);
                        }
                    }
                    // Applied even when nothing was written, so empty cells keep the row style.
                    worksheet.Cells[rowIndex, colIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
    }
}
