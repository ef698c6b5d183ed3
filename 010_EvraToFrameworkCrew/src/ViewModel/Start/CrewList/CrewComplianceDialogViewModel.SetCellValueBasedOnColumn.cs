/*
 * Writes one grid value into a spreadsheet cell while exporting the crew compliance grid, choosing
 * both the cell text and a named cell style. Compliance rows are mapped by the column's header
 * text, while any other value is written either as a date or as plain text. Styles are created in
 * the workbook the first time their name is needed and reused by name after that, so the
 * workbook's style collection is state shared by every call made against the same workbook. Later
 * style assignments replace earlier ones, and the cell selection is merged as the last step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Theming;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        private void SetCellValueBasedOnColumn(object value, IList<GridViewBoundColumnBase> columns, int columnIndex,
            Workbook workbook,
            CellSelection cell, string rowStyle)
        {
            // A CrewComplianceViewModel row is handled by header name; any other value goes
            // through the generic date-or-text path below.
            if (value is CrewComplianceViewModel)
            {
                var column = columns[columnIndex];
                if (column != null && (column is GridViewDataColumn && ((GridViewDataColumn) column).Header != null))
                {
                    var objValue = value as CrewComplianceViewModel;
                    // Headers are uppercased before matching, so the comparison ignores case; a
                    // header that matches no case leaves the cell without a value or style from
                    // this branch.
                    switch (Convert.ToString(((GridViewDataColumn) column).Header).ToUpper())
                    {
                        case "STATUS":
                        {
                            // The style name is checked first so each name is added only once per
                            // workbook and later rows reuse it; e.g. rowStyle "RowOdd" with KPI
                            // "Red" gives one shared style named "RowOddRed".
                            if (!workbook.Styles.Any(x => x.Name == rowStyle + objValue.DocCompliantStatusKpi))
                            {
                                var crewStyle = workbook.Styles.Add(rowStyle + objValue.DocCompliantStatusKpi,
                                    Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                                // The base grid row formatting is applied first, so the foreground
                                // color set next overrides only that property.
                                crewStyle = SpreadsheetHelper.SetGridDataRowStyle(crewStyle);
                                crewStyle.BeginUpdate();
                                crewStyle.ForeColor =
                                    new ThemableColor(
                                        (Color) ColorConverter.ConvertFromString(objValue.DocCompliantStatusKpi));
                                crewStyle.EndUpdate();
                            }

                            cell.SetValue(objValue.DocCompliantStatus);
                            cell.SetStyleName(rowStyle + objValue.DocCompliantStatusKpi);
                        }
                            break;
                        case "SIGN ON":
                        {
                            // The cell shows VALID only when the nullable flag holds true; both
                            // null and false produce INVALID.
                            if (objValue.ValidAtSignOff.HasValue && objValue.ValidAtSignOff.Value)
                                cell.SetValue("VALID");
                            else
                                cell.SetValue("INVALID");

                            if (!workbook.Styles.Any(x => x.Name == rowStyle + objValue.ValidAtSignOffKpi))
                            {
                                var crewStyle = workbook.Styles.Add(rowStyle + objValue.ValidAtSignOffKpi,
                                    Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                                crewStyle = SpreadsheetHelper.SetGridDataRowStyle(crewStyle);
                                crewStyle.BeginUpdate();
                                crewStyle.ForeColor =
                                    new ThemableColor(
                                        (Color) ColorConverter.ConvertFromString(objValue.ValidAtSignOffKpi));
                                crewStyle.EndUpdate();
                            }

                            cell.SetStyleName(rowStyle + objValue.ValidAtSignOffKpi);
                        }
                            break;
                        case "SIGN OFF":
                        {
                            // Like the previous case, null and false both produce INVALID.
                            if (objValue.ValidAtSignOn.HasValue && objValue.ValidAtSignOn.Value)
                                cell.SetValue("VALID");
                            else
                                cell.SetValue("INVALID");

                            if (!workbook.Styles.Any(x => x.Name == rowStyle + objValue.ValidAtSignOnKpi))
                            {
                                var crewStyle = workbook.Styles.Add(rowStyle + objValue.ValidAtSignOnKpi,
                                    Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                                crewStyle = SpreadsheetHelper.SetGridDataRowStyle(crewStyle);
                                crewStyle.BeginUpdate();
                                crewStyle.ForeColor =
                                    new ThemableColor(
                                        (Color) ColorConverter.ConvertFromString(objValue.ValidAtSignOnKpi));
                                crewStyle.EndUpdate();
                            }

                            cell.SetStyleName(rowStyle + objValue.ValidAtSignOnKpi);
                        }
                            break;
                        case "MANDATORY":
                            // The boolean mandatory flag becomes YES or NO text.
                            if (objValue.DocumentIsMandatory)
                                cell.SetValue("YES");
                            else
                                cell.SetValue("NO");
                            break;
                        case "DOCUMENT/CERTIFICATE":
                            cell.SetValue(objValue.DocumentDescription);
                            break;
                        case "NOTES":
                            cell.SetValue(objValue.Note);
                            break;
                    }
                }
            }
            else
            {
                var column = columns[columnIndex];
                // The DataType full name of a nullable DateTime also contains "DateTime", so
                // nullable date columns take this path too.
                if (column != null && (column is GridViewDataColumn &&
                                       ((GridViewDataColumn) column).DataType.FullName.Contains("DateTime")))
                {
                    var isDateTime = false;
                    DateTime dateValue;
                    // A boxed DateTime is used directly; any other value is converted to a string
                    // and parsed, so date text also qualifies.
                    if (value != null && value is DateTime)
                    {
                        dateValue = (DateTime) value;
                        isDateTime = true;
                    }
                    else if (DateTime.TryParse(Convert.ToString(value), out dateValue))
                        isDateTime = true;

                    // When the value is neither a DateTime nor parseable text, no value is written
                    // to the cell.
                    if (isDateTime)
                    {
                        // The time part is dropped, and the application date format is applied so
                        // the cell displays as a date rather than a serial number.
                        cell.SetValue(dateValue.Date);
                        cell.SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                        cell.SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                }
                else
                    cell.SetValue(value != null ? value.ToString() : "");

                // Generic cells share a single style named exactly rowStyle, carrying the base row
                // formatting.
                if (!workbook.Styles.Any(x => x.Name == rowStyle))
                {
                    var stringSorting = workbook.Styles.Add(rowStyle, CellStyleCategory.Custom, true);
                    stringSorting = SpreadsheetHelper.SetGridDataRowStyle(stringSorting);
                    stringSorting.BeginUpdate();
                    stringSorting.EndUpdate();
                }

                cell.SetStyleName(rowStyle);
            }

            if (columns.Count > columnIndex && columns[columnIndex] != null)
            {
                // && binds tighter than ||, so this branch runs when the column is
                // ellipsis-trimmed without wrapping, or whenever it wraps.
                if (columns[columnIndex].TextTrimming == TextTrimming.CharacterEllipsis &&
                    columns[columnIndex].TextWrapping == TextWrapping.NoWrap ||
                    columns[columnIndex].TextWrapping == TextWrapping.Wrap)
                {
                    // The wrapped style is built only from the base row formatting plus IsWrapped,
                    // so setting it replaces any KPI-colored or plain style chosen above.
                    if (!workbook.Styles.Any(x => x.Name == rowStyle + "Wrapped"))
                    {
                        var stringSorting =
                            workbook.Styles.Add(rowStyle + "Wrapped", CellStyleCategory.Custom, true);
                        stringSorting = SpreadsheetHelper.SetGridDataRowStyle(stringSorting);
                        stringSorting.BeginUpdate();
                        stringSorting.IsWrapped = true;
                        stringSorting.EndUpdate();
                    }

                    cell.SetStyleName(rowStyle + "Wrapped");
                }
            }


            // Merging comes after the value and style are set, so it acts on the fully prepared
            // selection.
            cell.Merge();
        }
    }
}
