/*
 * Part of the crew compliance dialog's view model: it writes grid items into a spreadsheet
 * worksheet, saves the compliance details as a JSON file, and starts searches. AddDataRows writes
 * either plain rows or, for compliance collections with group descriptors, one summary header per
 * header template followed by its collapsible detail rows, and hands the last written row back
 * through the ref index. ExtractJsonData asks for a target file, writes the serialized
 * _complianceDetails and opens the result. The two key builders turn the current search inputs
 * into strings that HasSearchRequestChanged compares with stored keys, and Search cancels the
 * previous request before starting a new one.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Fixed.Model.Editing.Flow;
using Telerik.Windows.Documents.Fixed.Model.Graphics;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Class CrewComplianceDialogViewModel.
    /// Implements the <see cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Writes each item as one row below startRowIndex, one cell per column starting at
        /// startColumnIndex, and leaves startRowIndex on the last row written so the caller can
        /// continue beneath it. When items is null nothing is written and startRowIndex is
        /// unchanged. Example: startRowIndex 4 and three ungrouped items fill rows 5, 6 and 7 and
        /// return 7.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, GroupDescriptorCollection groupDescriptors, string rowLevelSpaces = null)
        {
            if (items != null)
            {
                // A null rowLevelSpaces becomes empty, so the outline grouping at the end is
                // applied only when the caller passes a non-empty value.
                rowLevelSpaces = rowLevelSpaces ?? "";
                // rowIndex starts at startRowIndex, so if no row is written the final assignment
                // leaves startRowIndex where it was.
                int rowIndex = startRowIndex;
                var rowStyle = "GridDataRowStyle";
                var groupedHeaderRowStyle = "groupedHeaderRowStyle";
                var groupedHeaderRowStyleLeft = "groupedHeaderRowStyleLeft";
                var groupedHeaderRowStyleRight = "groupedHeaderRowStyleRight";
                // Workbook styles are looked up by name and added only once, so repeated calls on
                // the same workbook reuse the existing style.
                if (!workbook.Styles.Any(x => x.Name == rowStyle))
                {
                    var normalStyle = workbook.Styles.Add(rowStyle, CellStyleCategory.Custom);
                    normalStyle = normalStyle.SetGridDataRowStyle();
                }
                // First row this call will write; used below to decide whether any rows were
                // written and where the outline group begins.
                var startRowIndexForCurrentSection = startRowIndex + 1;

                // Handle Grouping (if groupDescriptors are defined)
                bool useGrouping = groupDescriptors != null && groupDescriptors.Any();

                // Grouping is applied only to a SpecialisedObservableCollection of
                // CrewComplianceViewModel; any other list falls through to the flat path even when
                // group descriptors exist.
                if (useGrouping && items is SpecialisedObservableCollection<CrewComplianceViewModel>)
                {
                    // Groups by MatrixHeaderTemplateId in first-seen order; the grouping key
                    // itself is not written, only values taken from the first item of each group.
                    var groupedItems = (items as SpecialisedObservableCollection<CrewComplianceViewModel>).ToList().GroupBy(x => x.MatrixHeaderTemplateId).ToList();
                    if (groupedItems != null && groupedItems.Any())
                    {
                        // Insert group header if needed
                        foreach (var groupedItem in groupedItems)
                        {
                            // The header row's name, counts and KPI styles all come from the
                            // group's first item, so the items of one template are taken to share
                            // these values.
                            CrewComplianceViewModel firstObject = groupedItem.FirstOrDefault();
                            if (firstObject != null)
                            {
                                // Header rows use fixed columns 0 to 7 regardless of
                                // startColumnIndex: name, then three label and count pairs for
                                // compliant, partial and non-compliant.
                                worksheet.Rows[++startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                                worksheet.Cells[startRowIndex, 0].SetValue(firstObject.MatrixHeaderTemplateName);
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyleLeft))
                                {
                                    var normalStyle2 = workbook.Styles.Add(groupedHeaderRowStyleLeft, CellStyleCategory.Custom);
                                    normalStyle2 = SetGridDataRowStyleCustom(normalStyle2, RadHorizontalAlignment.Left, 9, "");
                                }
                                worksheet.Cells[startRowIndex, 0].SetStyleName(groupedHeaderRowStyleLeft);
                                worksheet.Cells[startRowIndex, 2].SetValue(EnumsHelper.GetDescription(CrewDocCompliantStatus.Compliant));
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyleRight))
                                {
                                    var normalStyle7 = workbook.Styles.Add(groupedHeaderRowStyleRight, CellStyleCategory.Custom);
                                    normalStyle7 = SetGridDataRowStyleCustom(normalStyle7, RadHorizontalAlignment.Right, 9, "");
                                }
                                worksheet.Cells[startRowIndex, 2].SetStyleName(groupedHeaderRowStyleRight);
                                worksheet.Cells[startRowIndex, 3].SetValue((double)firstObject.Status1Cnt);
                                // Count cells get a style named after the KPI value, so each
                                // distinct KPI value produces its own style, created once and then
                                // shared by later headers with the same value.
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyle + firstObject.Status1Kpi))
                                {
                                    var normalStyle3 = workbook.Styles.Add(groupedHeaderRowStyle + firstObject.Status1Kpi, CellStyleCategory.Custom);
                                    normalStyle3 = SetGridDataRowStyleCustom(normalStyle3, RadHorizontalAlignment.Left, 9, firstObject.Status1Kpi);
                                }
                                worksheet.Cells[startRowIndex, 3].SetStyleName(groupedHeaderRowStyle + firstObject.Status1Kpi);
                                worksheet.Cells[startRowIndex, 4].SetValue(EnumsHelper.GetDescription(CrewDocCompliantStatus.PartialCompliant));
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyleRight))
                                {
                                    var normalStyle8 = workbook.Styles.Add(groupedHeaderRowStyleRight, CellStyleCategory.Custom);
                                    normalStyle8 = SetGridDataRowStyleCustom(normalStyle8, RadHorizontalAlignment.Right, 9, "");
                                }
                                worksheet.Cells[startRowIndex, 4].SetStyleName(groupedHeaderRowStyleRight);
                                worksheet.Cells[startRowIndex, 5].SetValue((double)firstObject.Status2Cnt);
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyle + firstObject.Status2Kpi))
                                {
                                    var normalStyle4 = workbook.Styles.Add(groupedHeaderRowStyle + firstObject.Status2Kpi, CellStyleCategory.Custom);
                                    normalStyle4 = SetGridDataRowStyleCustom(normalStyle4, RadHorizontalAlignment.Left, 9, firstObject.Status2Kpi);
                                }
                                worksheet.Cells[startRowIndex, 5].SetStyleName(groupedHeaderRowStyle + firstObject.Status2Kpi);
                                worksheet.Cells[startRowIndex, 6].SetValue(EnumsHelper.GetDescription(CrewDocCompliantStatus.NonCompliant));
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyleRight))
                                {
                                    var normalStyle9 = workbook.Styles.Add(groupedHeaderRowStyleRight, CellStyleCategory.Custom);
                                    normalStyle9 = SetGridDataRowStyleCustom(normalStyle9, RadHorizontalAlignment.Right, 9, "");
                                }
                                worksheet.Cells[startRowIndex, 6].SetStyleName(groupedHeaderRowStyleRight);
                                worksheet.Cells[startRowIndex, 7].SetValue((double)firstObject.Status3Cnt);
                                if (!workbook.Styles.Any(x => x.Name == groupedHeaderRowStyle + firstObject.Status3Kpi))
                                {
                                    var normalStyle5 = workbook.Styles.Add(groupedHeaderRowStyle + firstObject.Status3Kpi, CellStyleCategory.Custom);
                                    normalStyle5 = SetGridDataRowStyleCustom(normalStyle5, RadHorizontalAlignment.Left, 9, firstObject.Status3Kpi);
                                }
                                worksheet.Cells[startRowIndex, 7].SetStyleName(groupedHeaderRowStyle + firstObject.Status3Kpi);

                                // Merges columns 0 and 1 of the header row so the template name
                                // spans both.
                                var cellRange = worksheet.Cells[startRowIndex, 0, startRowIndex, 1];
                                cellRange.MergeAcross();
                                // Remembers the header row so the detail rows under it, and not
                                // the header, can be grouped below.
                                var firstRowIndex = startRowIndex;
                                // Add rows for each grouped item
                                for (int i = 0; i < groupedItem.Count(); i++)
                                {
                                    // Each item advances startRowIndex before writing, and
                                    // rowIndex tracks the last data row for the grouping calls.
                                    worksheet.Rows[++startRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                                    rowIndex = startRowIndex;

                                    // Iterate per columns
                                    for (int j = 0; j < (columns?.Count ?? 0); j++)
                                    {
                                        // The column computes the displayed value for item i of
                                        // the current group; cell formatting and the row style are
                                        // left to SetCellValueBasedOnColumn.
                                        object value = columns[j].GetValueForItem(groupedItem.ToList()[i]);
                                        var columnIndex = startColumnIndex + j;
                                        var currentCell = worksheet.Cells[rowIndex, columnIndex];
                                        SetCellValueBasedOnColumn(value, columns, columnIndex, workbook, currentCell, rowStyle);
                                    }
                                }

                                // Groups the rows from just after the header to the last detail
                                // row, so each template's details collapse under their summary.
                                // Example: starting at row 4 with two groups of two items, headers
                                // land on rows 5 and 8, rows 6 to 7 and 9 to 10 are grouped, and
                                // 10 is returned.
                                worksheet.Rows[++firstRowIndex, rowIndex].Group();
                            }
                        }
                    }
                }
                else
                {
                    // Add rows for each item
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Sets the height of the next row before advancing the index, which is the
                        // same row the cells are then written to.
                        worksheet.Rows[startRowIndex + 1].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                        rowIndex = ++startRowIndex;

                        // Iterate per columns
                        for (int j = 0; j < (columns?.Count ?? 0); j++)
                        {
                            object value = columns[j].GetValueForItem(items[i]);
                            var columnIndex = startColumnIndex + j;
                            var currentCell = worksheet.Cells[rowIndex, columnIndex];
                            SetCellValueBasedOnColumn(value, columns, columnIndex, workbook, currentCell, rowStyle);
                        }
                    }
                }
                // Handle Group
                if (rowLevelSpaces != "" && rowIndex >= startRowIndexForCurrentSection)
                {
                    worksheet.Rows[startRowIndexForCurrentSection, rowIndex].Group();
                }

                // Update startRowIndex
                startRowIndex = rowIndex;
            }
            
        }

        /// <summary>
        /// Runs only when _complianceDetails is set; otherwise no dialog is shown.
        /// </summary>
        private void ExtractJsonData()
        {
            if (_complianceDetails != null)
            {
                string fileName = "CrewFileJsonData";
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                // The default name carries a timestamp down to milliseconds so repeated exports
                // suggest distinct files.
                saveFileDialog.FileName = fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                saveFileDialog.DefaultExt = "DOC";
                saveFileDialog.Filter = string.Format("{0} DOC Files|*{1}", null, "DOC");

                // Only a cancelled dialog skips writing; any other result proceeds to write the
                // file.
                if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    try
                    {
                        // Appends the extension when the chosen name lacks it, compared
                        // case-insensitively through ToUpper.
                        if (saveFileDialog.FileName != null && !saveFileDialog.FileName.ToUpper().EndsWith(".DOC"))
                        {
                            saveFileDialog.FileName = saveFileDialog.FileName + ".DOC";
                        }
                        // OpenFile opens the stream for the dialog's selected file; the using
                        // block closes it before the file is opened below.
                        using (Stream stream = saveFileDialog.OpenFile())
                        {
                            // A plain text line is written first, followed by the JSON on the
                            // following line, so the file is not pure JSON.
                            var jsonLink = "Convert JSON data to CSV using https://json-csv.com" + Environment.NewLine;
                            byte[] linkBuffer = Encoding.ASCII.GetBytes(jsonLink);
                            if (linkBuffer != null)
                            {
                                stream.Write(linkBuffer, 0, linkBuffer.Count());
                            }
                            var jsonString = JsonConvert.SerializeObject(_complianceDetails);
                            // UTF-8 encoding keeps every character of the serialized data.
                            byte[] jsonBuffer = Encoding.UTF8.GetBytes(jsonString);
                            if (jsonBuffer != null)
                            {
                                stream.Write(jsonBuffer, 0, jsonBuffer.Count());
                            }
                        }
                    }
                    catch (IOException ioEx)
                    {
                        // A locked or unwritable file is logged and the method returns, so the
                        // file is not opened afterwards.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ioEx.Message, ioEx);
                        return;
                    }
                }
                else
                {
                    // Clearing the name on cancel is what stops the open step below from running.
                    saveFileDialog.FileName = string.Empty;
                }

                if (saveFileDialog != null && !string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    // Opens the saved file with the operating system's default handler for its
                    // extension.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }

            }
        }

        /// <summary>
        /// Builds a pipe-separated key from crew, vessel, rank, sign-on and effective sign-off; a
        /// missing value becomes an empty segment, since string.Join writes null elements as empty
        /// strings.
        /// </summary>
        private string BuildComplianceSearchKey()
        {
            var vesselId = this._crewDetails?.VesselId;
            var crewId = this._crewDetails?.CrewId;
            var rankId = this._crewDetails?.RankId;
            // With IsAddThirtyDays set, the sign-off date is moved 30 days later, so a sign-off on
            // the 1st of a 30-day month keys as the 1st of the next month; a missing sign-off
            // stays null.
            var effectiveDate = CrewSignOff.HasValue && IsAddThirtyDays
                ? CrewSignOff.Value.AddDays(30)
                : CrewSignOff;

            return string.Join("|", new[]
            {
                crewId,
                vesselId,
                rankId,
                CrewSignOn?.ToString("O"),
                effectiveDate?.ToString("O")
            });
        }

        /// <summary>
        /// Builds the key for the core certificate check from crew, the rank selected in the lookup
        /// and AddDays.
        /// </summary>
        private string BuildCoreCertificateCheckSearchKey()
        {
            // The rank is null unless the lookup, its selected item and that item's entity are all
            // present, giving an empty key segment.
            var rankId = CoreCertificateCheckRankLookup != null && CoreCertificateCheckRankLookup.SelectedItem != null && CoreCertificateCheckRankLookup.SelectedItem.Entity != null
                ? CoreCertificateCheckRankLookup.SelectedItem.Entity.RankId
                : null;
            var crewId = this._crewDetails?.CrewId;

            return string.Join("|", new object[]
            {
                crewId,
                rankId,
                AddDays ?? 0
            });
        }

        /// <summary>
        /// Reports whether the current inputs differ from the stored key of the matching search
        /// mode; in compliance mode it is always false while IsSearchEnable is false.
        /// </summary>
        private bool HasSearchRequestChanged(bool isCoreCertificateCheck)
        {
            return isCoreCertificateCheck
                ? BuildCoreCertificateCheckSearchKey() != _lastCoreCertificateCheckSearchKey
                : IsSearchEnable && BuildComplianceSearchKey() != _lastComplianceSearchKey;
        }

        /// <summary>
        /// Starts a search for the active mode after validation, replacing any search still in
        /// progress.
        /// </summary>
        private void Search()
        {
            // The previous token is released and a new one created before validation, so even a
            // search that fails validation stops any earlier request.
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = this.CreateCurrentCancelationToken();
            if (!this.Validate()) return;

            if (IsCoreCertificateCheck)
            {
                // Existing results are reset before counts are recalculated and the new search
                // starts.
                if (CrewRecruitmentComplianceDocumentList != null && CrewRecruitmentComplianceDocumentList.Any())
                {
                    CrewRecruitmentComplianceDocumentList.Reset();
                }
                CalculateCoreCertificateCounts();
                // The search task is started without being awaited, so this method returns while
                // results are still loading and the token passed in is what cancels it.
                Task task = SearchCoreCertificateAsync(cancellationToken);
            }
            else
            {
                if (CrewComplianceDetails != null && CrewComplianceDetails.Any())
                {
                    CrewComplianceDetails.Reset();
                }
                CalculateCoreCertificateCounts();
                Task task = SearchAsync(cancellationToken);
            }
        }
    }
}
