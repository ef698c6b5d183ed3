/*
 * Turns a grid of port call events into an Excel worksheet and resolves the entry and exit events
 * for a port call in ice. Export writes rows top to bottom: optional label/value header pairs, a
 * merged group header row, a column header row, then one row per item. Each writer advances a
 * shared `ref` row index so the next writer starts below it. Grid column 4 is split into four
 * yes/blank flag columns (delay, off hire, LOP, bad weather), which pushes every later column
 * three cells right. The ice methods fill shared entry and exit fields from a service call,
 * falling back to the latest matching activities.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using static EvraTo.Framework.Common.Constant;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using static EvraTo.Framework.VoyageReporting.Constant;
using static EvraTo.Framework.VoyageReporting.Messages;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    /// <summary>
    /// ViewModelBase for Port Call Events detail page
    /// </summary>
    public partial class StatementOfFactsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Adds the extra header detail.
        /// </summary>
        private void AddExtraHeaderDetail(Worksheet worksheet, ref int startRowIndex, int startColumnIndex, ushort lableCellCount, int endColumnNumber, Dictionary<string, string> headerDetails)
        {
            // `lableCellCount` is a ushort, so a value of 0 would make `(ushort)(lableCellCount -
            // 1)` below wrap to 65535; clamping to 1 keeps the label range to a single cell.
            if (lableCellCount < 1)
                lableCellCount = 1;

            if (headerDetails != null && headerDetails.Any())
            {
                CellIndex start = new CellIndex(startRowIndex, startColumnIndex); //start of the Cell
                CellIndex fromIndex = null;
                CellIndex toIndex = null;
                string cellValue = null;
                // Value cells run from offset `lableCellCount` to this offset. For example, a
                // start column of 0, an end column of 10 and a label count of 2 give a label
                // merged over offsets 0–1 and a value merged over offsets 2–9.
                int valueCellCount = (endColumnNumber - startColumnIndex) - 1;
                bool isBoldFont = false;

                // The lambda captures `fromIndex`, `toIndex`, `cellValue` and `isBoldFont` by
                // reference, so each call writes whatever the loop assigned to them just before
                // it.
                Action SetValue = () =>
                {
                    SetCellsProperty(worksheet.Cells[fromIndex, toIndex], cellValue, isBoldFont);
                };

                ushort labelOffsetIndex = 0;

                // Each pair takes one row: a bold, merged label, then a plain, merged value to its
                // side. Both ranges are measured from the same `start` cell, offset down by
                // `labelOffsetIndex`.
                foreach (var headerDetail in headerDetails)
                {
                    cellValue = headerDetail.Key;
                    isBoldFont = true;
                    fromIndex = start.MoveDown(labelOffsetIndex);
                    toIndex = start.MoveDown(labelOffsetIndex).MoveLeft((ushort)(lableCellCount - 1));

                    SetValue();

                    cellValue = headerDetail.Value;
                    isBoldFont = false;
                    fromIndex = start.MoveDown(labelOffsetIndex).MoveLeft((ushort)lableCellCount);
                    toIndex = start.MoveDown(labelOffsetIndex).MoveLeft((ushort)valueCellCount);

                    SetValue();

                    labelOffsetIndex++;
                    // The caller's row index moves down once per pair, so the next section starts
                    // below the last header detail.
                    startRowIndex++;
                }
            }
        }

        /// <summary>
        /// Sets the cells property.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="isBold">if set to <c>true</c> [is bold].</param>
        /// <param name="fontSize">Size of the font.</param>
        private void SetCellsProperty(CellSelection cell, string value, bool isBold, double fontSize = 10)
        {
            // A null selection is ignored, and nothing is written for it.
            if (cell != null)
            {
                // The whole range is merged before the value is set, so the text shows once across
                // all merged cells rather than in the first cell only.
                cell.Merge();
                cell.SetIsBold(isBold);

                // Sizes are given in points and converted to pixels; the default 10 pt becomes
                // about 13.33 px.
                cell.SetFontSize(PointToPixelConverter(fontSize));

                cell.SetValue(value);

                cell.SetVerticalAlignment(RadVerticalAlignment.Center);
                cell.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
        }

        /// <summary>
        /// Adds the header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="headerColumnStartIndex">Start index of the header column.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int headerColumnStartIndex, IList<GridViewBoundColumnBase> columns)
        {
            // 30.75 pt converts to 41 px, and the `true` flag marks the height as custom so it is
            // kept rather than auto-fitted.
            worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            CellStyle gridHeaderRowStyle;
            // The named style is created only if the workbook lacks it, so this method and
            // `AddGroupHeaderRow` can both run against one workbook; either way the style is then
            // formatted by `SpreadsheetHelper`.
            if (!workbook.Styles.Contains("GridHeaderRowStyle"))
            {
                gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            }
            else
            {
                gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            }

            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int index = 0; index < columns.Count; index++)
            {
                // The check is on the position in `columns`, not on the sheet column. The grid
                // column at position 4 gets no header of its own; four fixed headings take its
                // place. Bumping `headerColumnStartIndex` three times shifts every later column
                // three cells right. With a start of 0 and six columns, positions 0–3 go to sheet
                // columns 0–3, the flags go to 4–7, and position 5 goes to column 8.
                if (index == 4)
                {
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue("DELAY");
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetStyleName("GridHeaderRowStyle");
                    headerColumnStartIndex++;

                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue("OFF HIRE");
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetStyleName("GridHeaderRowStyle");
                    headerColumnStartIndex++;

                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue("LOP");
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetStyleName("GridHeaderRowStyle");
                    headerColumnStartIndex++;

                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue("BAD WEATHER");
                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetStyleName("GridHeaderRowStyle");
                }
                else
                {
                    // Header text is taken from the header itself if it is a `TextBlock`,
                    // otherwise from the first `TextBlock` found inside a `FrameworkElement`
                    // header, and otherwise from the header's `ToString()`.
                    if (columns[index].Header is TextBlock)
                    {
                        worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue(((TextBlock)columns[index].Header).Text);
                    }
                    else if (columns[index].Header is FrameworkElement && (columns[index].Header as FrameworkElement).FindChildByType<TextBlock>() != null)
                    {
                        worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue((columns[index].Header as FrameworkElement).FindChildByType<TextBlock>().Text);
                    }
                    else
                    {
                        worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetValue(((System.Object)columns[index].Header).ToString());
                    }

                    worksheet.Cells[startRowIndex, headerColumnStartIndex + index].SetStyleName("GridHeaderRowStyle");
                }
            }

            // Moves the caller past the header row so data rows start on the next line.
            startRowIndex++;
        }

        /// <summary>
        /// Adds the group header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="groups">The groups.</param>
        private void AddGroupHeaderRow(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, Dictionary<string, Tuple<object, int>> groups)
        {
            // With no groups nothing is written and the row index is left unchanged, so the column
            // header row takes this line instead.
            if (groups != null && groups.Count > 0)
            {
                worksheet.Rows[startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

                CellIndex start, end;

                CellStyle headerCellStyle;
                if (!workbook.Styles.Contains("GridHeaderRowStyle"))
                {
                    headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
                }
                else
                {
                    headerCellStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
                }

                headerCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerCellStyle);

                foreach (var item in groups)
                {
                    start = new CellIndex(startRowIndex, startColumnIndex);
                    // The assignment inside the expression moves `startColumnIndex` to the group's
                    // last cell. Then `startColumnIndex++` after the merge steps to the next
                    // group's first cell. A group that starts at column 0 gets three extra cells,
                    // the same count that `AddHeaderRow` and `AddDataRows` insert at column 4. For
                    // example, groups of 5 and 2 columns from column 0 merge cells 0–7 and then
                    // 8–9.
                    end = new CellIndex(startRowIndex, startColumnIndex = startColumnIndex + ((item.Value.Item2) - 1 + (startColumnIndex > 0 ? 0 : 3)));

                    // A `FrameworkElement` header contributes its `TextBlock` run text, any other
                    // non-null header contributes its `ToString()`, and a null header leaves the
                    // merged range styled but empty.
                    if (item.Value.Item1 != null && item.Value.Item1 is FrameworkElement)
                    {
                        worksheet.Cells[start, end].SetValue(GetStringFromTextBlock(item.Value.Item1 as FrameworkElement));
                    }
                    else if (item.Value.Item1 != null)
                    {
                        worksheet.Cells[start, end].SetValue(item.Value.Item1.ToString());
                    }

                    worksheet.Cells[start, end].SetStyleName("GridHeaderRowStyle");
                    worksheet.Cells[start, end].SetFontSize(PointToPixelConverter(11));
                    worksheet.Cells[start, end].Merge();
                    startColumnIndex++;
                }
                startRowIndex++;
            }
        }

        /// <summary>
        /// Points to pixel converter.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>System.Double.</returns>
        private double PointToPixelConverter(double point){
            // Converts points to pixels at 96 DPI, where 1 pt equals 4/3 px. For example, 30.75
            // becomes 41, 20 becomes about 26.67 and 11 becomes about 14.67.
            return point / .75;
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Unlike the header style, this one is added without first checking whether the
            // workbook already has it.
            var gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SetGridDataRowStyle(gridDataRowStyle);

            for (int row = 0; row < items.Count; row++)
            {
                worksheet.Rows[startRowIndex + row].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                // Reset for each row. It grows by three only when the flag columns are written,
                // shifting the rest of that row's cells to line up with the header row's extra
                // columns.
                int cellOffsetIndex = 0;

                for (int cell = 0; cell < columns.Count; cell++)
                {
                    object value = columns[cell].GetValueForItem(items[row]);
                    int dataChildRowIndex = startRowIndex + row;
                    int dataColumnIndex = startColumnIndex + cell;
                    //Delay
                    if (dataColumnIndex == 4)
                    {
                        // The value in this column must be a
                        // `PortCallLocationEventDetailViewModel`. For any other value, nothing is
                        // written, no style is applied and no offset is added, so the later cells
                        // in this row do not shift.
                        if (value != null && value is PortCallLocationEventDetailViewModel)
                        {
                            PortCallLocationEventDetailViewModel eventData = value as PortCallLocationEventDetailViewModel;
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetValue(eventData.IsDelay ? "Yes" : "");
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetStyleName("GridDataRowStyle");
                            cellOffsetIndex++;
                            //Offhire
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetValue(eventData.OffHire == null || !eventData.OffHire.Value ? "" : "Yes");
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetStyleName("GridDataRowStyle");
                            cellOffsetIndex++;
                            //Lop
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetValue(eventData.Lop == null || !eventData.Lop.Value ? "" : "Yes");
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetStyleName("GridDataRowStyle");
                            cellOffsetIndex++;
                            //Bad weather
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetValue(eventData.IsBadWeather ? "Yes" : "");
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetStyleName("GridDataRowStyle");
                        }
                    }
                    else
                    {
                        // Null values and nested view models are left blank, but the cell still
                        // receives the data row style.
                        if (value != null && !(value is BaseViewModel))
                            worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetValue(value.ToString());

                        worksheet.Cells[dataChildRowIndex, cellOffsetIndex + dataColumnIndex].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Sets the grid data row style.
        /// </summary>
        /// <param name="cellStyle">The cell style.</param>
        /// <returns>CellStyle.</returns>
        private CellStyle SetGridDataRowStyle(CellStyle cellStyle)
        {
            // `BeginUpdate` and `EndUpdate` batch the property changes so the style is updated
            // once. The font is 8 pt (about 10.67 px) and text wraps within the 20 pt row height.
            cellStyle.BeginUpdate();
            cellStyle.FontSize = PointToPixelConverter(8);
            cellStyle.IsWrapped = true;
            cellStyle.EndUpdate();

            return cellStyle;
        }

        /// <summary>
        /// Gets the string from text block.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>System.String.</returns>
        private string GetStringFromTextBlock(FrameworkElement control)
        {
            StringBuilder textBlockValue = new StringBuilder();
            TextBlock target = null;

            // The control itself is used if it is a `TextBlock`; otherwise its first `TextBlock`
            // child is used. With neither, or with a null control, an empty string is returned.
            if (control != null && control is TextBlock)
            {
                target = control as TextBlock;
            }
            else if (control != null && control.FindChildByType<TextBlock>() != null)
            {
                target = control.FindChildByType<TextBlock>();
            }

            if (target != null)
            {
                // Each inline is cast to `Run` and its text is appended, so the result joins all
                // run texts with no separator.
                foreach (System.Windows.Documents.Run inline in target.Inlines)
                {
                    textBlockValue.Append(inline.Text);
                }
            }

            return textBlockValue.ToString();
        }

        /// <summary>
        /// Gets the group header details.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="columns">The columns.</param>
        /// <returns>Dictionary&lt;System.String, Tuple&lt;System.Object, System.Int32&gt;&gt;.</returns>
        private Dictionary<string, Tuple<object, int>> GetGroupHeaderDetails(RadGridView grid, IList<GridViewBoundColumnBase> columns)
        {
            Dictionary<string, Tuple<object, int>> values = null;

            // Returns null when the grid has no column groups, and `AddGroupHeaderRow` then writes
            // nothing.
            if (grid.ColumnGroups != null && grid.ColumnGroups.Count > 0)
            {
                var headerByGroupName = grid.ColumnGroups.ToDictionary(obj => obj.Name, obj => obj.Header);

                // Columns are grouped by `ColumnGroupName` in the order of each group's first
                // column, and each group maps to its header and its column count. Every column's
                // group name must match a name in `grid.ColumnGroups`, or the lookup into
                // `headerByGroupName` fails.
                values = columns.
                    GroupBy(obj => obj.ColumnGroupName).
                    ToDictionary(obj => obj.Key, obj => new Tuple<object, int>(headerByGroupName[obj.Key], obj.ToList().Count));
            }

            return values;
        }

        /// <summary>
        /// Checks for voyage in ice condition.
        /// </summary>
        /// <param name="token">The token.</param>
        private async Task CheckForVoyageInIceCondition(CancellationToken token)
        {
            var request = new SeaPassageEventRequest
            {
                PosId = _posId,
                VesId = _vesselId,
                IsForPortCall = true
            };

            SeaPassageEventDetail response = null;
            // The busy indicator is raised before the call, and the `finally` block lowers it even
            // when the call is cancelled or throws.
            AddIsBusy();

            try
            {
                // Cancellation is swallowed, which leaves `response` null, so the port call is
                // then treated as not being in ice.
                response = await VMService.DataService.SSMarineVoyageReportingAPI.CheckForVoyageInIceCondition(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Any non-null response marks the event as being in ice, whichever port call the
            // response belongs to.
            _isEventInIceCondition = response != null;

            // #6268 - Refining Ice Condition logic
            if (response != null && response.PosId == _posId)
            {
                _entryEventId = response.SpaId;
                _eventEntryDate = response.EventDate;

            }
            // The ice entry belongs to a different port call, so the entry event id and date come
            // from the latest EOSP activity of this one instead; with no EOSP activity the fields
            // keep their earlier values.
            if (response != null && response.PosId != _posId)
            {
                var latestEOSP = GetLatestActivityByType(PortEventType.EOSP);
                if (latestEOSP != null)
                {
                    _entryEventId = latestEOSP.EventId;
                    _eventEntryDate = latestEOSP.FromDate;
                }
            }
        }

        /// <summary>
        /// Sets the date parameter ice codition.
        /// </summary>
        private void SetDateParameterIceCodition()
        {
            // The exit date is the latest EOIC activity's `FromDate`, or null if there is no such
            // activity.
            _eventExitDate = GetLatestActivityByType(PortEventType.EOIC)?.FromDate;

            // Values already set by `CheckForVoyageInIceCondition` are kept. When both are still
            // null, the latest SOIC activity supplies them, and if there is none, the latest EOSP
            // activity does. If neither exists, both fields stay null.
            if (_eventEntryDate == null && _entryEventId == null)// entry event was not found get from activity list
            {
                var latestSOIC = GetLatestActivityByType(PortEventType.SOIC);

                _eventEntryDate = latestSOIC?.FromDate;
                _entryEventId = latestSOIC?.EventId;

                if (latestSOIC == null)
                {
                    var latEOSP = GetLatestActivityByType(PortEventType.EOSP);
                    if (latEOSP != null)
                    {
                        _entryEventId = latEOSP.EventId;
                        _eventEntryDate = latEOSP.FromDate;
                    }
                }
            }
        }
        /// <summary>
        /// Gets the previous event date.
        /// </summary>
        /// <returns>System.Nullable&lt;DateTime&gt;.</returns>
        private DateTime? GetPreviousEventDate(bool inAddCase = false)
        {
            DateTime? previousEventDate;
            // With no events or no selection, null is returned, even when `inAddCase` is true.
            if (EventList != null && EventList.Any() && SelectedItem != null)
            {
                var data = EventList.Select(x => x.Entity).ToList();
                if (data != null && data.Any())
                {
                    var matchCount = 0;
                    foreach (var item in data)
                    {
                        // In add mode, the first entity in the list supplies the date, without
                        // looking at the selection.
                        if (inAddCase)
                        {
                            previousEventDate = item.FromDate;
                            return previousEventDate;
                        }
                        // The entity that follows the selected one in `EventList` order supplies
                        // the date. For example, with entities [A, B, C] and B selected, C's
                        // `FromDate` is returned. If the selection is last, or appears more than
                        // once, null is returned.
                        if (item != null && item.Equals(SelectedItem.Entity))
                        {
                            matchCount++;
                            continue;
                        }
                        if (matchCount == 1 && item != null)
                        {
                            previousEventDate = item.FromDate;
                            return previousEventDate;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes the events list.
        /// </summary>
        private void RefreshEventsList(string posId)
        {
            // Blank port call ids are ignored. The load task is discarded, so this returns before
            // the list is refreshed, and a later cancellation of the current token stops the load.
            if (!string.IsNullOrWhiteSpace(posId))
            {
                var token = GetCurrentCancellationToken();
                _ = SetPortCallLocationEventListAsync(posId, token);
            }
        }


        private void OnBunkerDetailAdded(BunkerDetailViewModel bunkeringDetails)
        {
            // Forwards a bunker detail to the `OnBunkeringEventAdded` delegate only when both the
            // delegate and the detail are present.
            if (OnBunkeringEventAdded != null && bunkeringDetails != null)
            {
                OnBunkeringEventAdded(bunkeringDetails);
            }
        }

        public override void Cleanup()
        {
            
            // Each unregister passes the same message type, token and handler that were used to
            // register, so only those registrations of this instance are removed.
            Messenger.Default.Unregister<bool>(this, "NavigateBunkerEvent", NavigateBunkerSurveyEvent);
            Messenger.Default.Unregister<string>(this, "PortCargoOrBunkerEvent", CheckBunkerOrCargoEvent);
            Messenger.Default.Unregister<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Unregister<string>(this, "CIIUpdated", RefreshEventsList);
            Messenger.Default.Unregister<BunkerDetailViewModel>(this, "BunkerDetailAdded", OnBunkerDetailAdded);

            _selectedItem = null;
            _addEventCommand = null;
            _editCommand = null;
            _portEventConditionResponse = null;
            _deleteCommand = null;
            _showDelaysCommand = null;
            _showOffHireCommand = null;
            // Child view models and menus get their own `Cleanup` call before the reference is
            // dropped, so their own registrations and resources are released too.
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (EventList != null)
            {
                EventList.Cleanup();
                EventList = null;
            }
            if (ParentMenuItem != null)
            {
                ParentMenuItem.Cleanup();
                ParentMenuItem = null;
            }
            if (_delays != null)
            {
                _delays.Cleanup();
                _delays = null;
            }
            if (_offHire != null)
            {
                _offHire.Cleanup();
                _offHire = null;
            }
            if (_voyageActivity != null)
            {
                _voyageActivity.Cleanup();
                _voyageActivity = null;
            }

            if (_additionalColumns != null)
            {
                _additionalColumns.Clear();
                _additionalColumns = null;
            }

            if (_robApplicablelastEvent != null)
            {
                _robApplicablelastEvent.Cleanup();
                _robApplicablelastEvent = null;
            }

            // Dropping the `RefreshComplete` and `OnBunkeringEventAdded` delegates releases their
            // subscribers, so this view model no longer keeps them reachable.
            if (RefreshComplete != null)
            {
                RefreshComplete = null;
            }

            if (_dataCorrectionCommand != null)
                _dataCorrectionCommand = null;
            if (_dataCorrectionAuditLogCommand != null)
                _dataCorrectionAuditLogCommand = null;

            if (OnBunkeringEventAdded != null)
                OnBunkeringEventAdded = null;

            // Base cleanup runs last, after this class has released everything it owns.
            base.Cleanup();
        }
    }
}
