/*
 * Fetches rule grace-period details, opens a prefilled Outlook mail for a crew training
 * notification, and renders the crew's outstanding compliance items either as Spire.Doc Word
 * tables or as an HTML string. AddNotesTable and GetNotesTableAsHtml share the same approach: they
 * rebuild _searchFilters from _crewDetails through GetSearchFilters, then filter and order
 * CrewComplianceDetails the same way. A five-item header block (vessel, crew, rank, sign on, sign
 * off) comes first, followed by a six-column notes table. SetDocBorderProperties and
 * GetMatrixComplianceGracePeriodWeeksFormatted are shared by both renderers, and
 * SetGridDataRowStyleCustom styles Telerik spreadsheet cells.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Styles;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Themes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Compliance;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource;
using Point = System.Windows.Point;
using Spire.Doc;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using Spire.Doc.Formatting;
using Spire.Doc.Tables;
using Image = System.Drawing.Image;
using Color = System.Drawing.Color;
using FontStyle = System.Drawing.FontStyle;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Private Methods 

        /// <summary>
        /// Wraps the compliance API call in AddIsBusy/RemoveIsBusy so the busy indicator is
        /// released in the finally block on success, cancellation or any other exception.
        /// </summary>
        private async Task<List<RuleGracePeriodDetailResponse>> GetRuleGracePeriodDetailsAsync(List<string> matrixComplianceIds, CancellationToken token)
        {
            // Stays null if the token cancels the request, so callers must treat a null result as
            // "no data".
            List<RuleGracePeriodDetailResponse> response = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and returns null; any other exception still propagates
                // to the caller after RemoveIsBusy has run.
                response = await VMService.DataService.ComplianceAPI.GetRuleGracePeriodDetails(new RuleGracePeriodDetailsRequest { MatrixComplianceIds = matrixComplianceIds }, token);
            }
            catch (OperationCanceledException e)
            {
                // Exception due to Cancellation Token Source
                return response;
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// Does nothing unless the template, its version, its HTML body, the user and the user's
        /// email are all present.
        /// </summary>
        private void OpenOutlook()
        {
            if (_trainingNotificationTemplate != null &&
           _trainingNotificationTemplate.version != null &&
           !string.IsNullOrWhiteSpace(_trainingNotificationTemplate.version.html_content) &&
           _user != null &&
           !string.IsNullOrWhiteSpace(_user.Email))
            {
                // The EML_Files folder under the user's temp directory is created on demand, so
                // later runs reuse it.
                string filePath = Path.Combine(Path.GetTempPath(), "EML_Files");
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    // The two Outlook checks run in order: a missing Outlook stops with a warning,
                    // and an installed Outlook that is not Classic stops with an information
                    // alert, because only Classic Outlook takes the HTML body.
                    if (OutlookMailHelper.IsOutlookInstalled() == false)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Email sending failed because Outlook is not configured on your system.");
                        return;
                    }
                    if (OutlookMailHelper.IsClassicOutlookInstalled() == false)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Email sending failed because the new Outlook does not support email body content. Please switch to Classic Outlook.");
                        return;
                    }
                    // The sender is the current user's email, the recipient is the crew member's
                    // primary email, and the subject and HTML body come from the template version.
                    OutlookMailHelper.OpenMail(_user.Email, _crewMemberData.CrewPrimaryEmailId, _trainingNotificationTemplate.version.subject, _trainingNotificationTemplate.version.html_content, true, null);
                }
                else
                {
                    string tempEmlFilePath = Path.Combine(Path.GetTempPath(), "EML_Files");
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("An error occurred while accessing the '{0}' folder on you machine. Kindly contact system administrator", tempEmlFilePath));
                }
            }
        }


        /// <summary>
        /// Returns an empty list, never null, when crewDetail is null, and otherwise exactly five
        /// label/value pairs in a fixed order.
        /// </summary>
        private List<Lookup> GetSearchFilters(CrewSearchResultViewModel crewDetail)
        {
            List<Lookup> metaData = new List<Lookup>();
            if (crewDetail != null)
            {
                // The Description strings must match the upper-cased cases in the switch
                // statements of AddNotesTable and GetNotesTableAsHtml, which place each pair by
                // its label.
                metaData.Add(new Lookup
                {
                    Identifier = "0",
                    Description = "Vessel",
                    LongDescription = crewDetail.CurrentVesselName

                });
                metaData.Add(new Lookup
                {
                    Identifier = "1",
                    Description = "Crew",
                    LongDescription = crewDetail.FullName
                });

                metaData.Add(new Lookup
                {
                    Identifier = "2",
                    Description = "Rank",
                    LongDescription = crewDetail.Rank,
                });

                // A missing sign-on date becomes an empty string instead of a null value; the date
                // text follows the current culture's short date format.
                metaData.Add(new Lookup
                {
                    Identifier = "3",
                    Description = "Sign On",
                    LongDescription = CrewSignOn?.ToShortDateString() ?? ""
                });

                metaData.Add(new Lookup
                {
                    Identifier = "4",
                    Description = "Sign Off",
                    LongDescription = CrewSignOff?.ToShortDateString() ?? ""
                });
            }

            return metaData;
        }

        /// <summary>
        /// Writes two tables into the section: a 2x6 crew header grid, then the filtered compliance
        /// notes table with one header row.
        /// </summary>
        private void AddNotesTable(Section section)
        {
            //Get Search Filter Metadata
            _searchFilters = GetSearchFilters(_crewDetails);

            // GetSearchFilters never returns null, so this grid is built even without crew
            // details, in which case all of its cells stay empty.
            if (_searchFilters != null)
            {
                Table notesTableFilter = section.AddTable(true);
                // Each filter uses a label cell and the value cell to its right, so six cells hold
                // three pairs per row.
                notesTableFilter.ResetCells(2, 6);
                //construct Search Filter table
                for (int row = 0; row < _searchFilters.Count; row++)
                {
                    // A description not matched below keeps row 0, cell 0 and is appended into the
                    // Vessel cells.
                    int tableRow = 0;
                    int tableCell = 0;
                    string desc = _searchFilters[row].Description;
                    string identifier = _searchFilters[row].LongDescription;
                    if (desc != null)
                        switch (desc.ToUpper())
                        {
                            // The resulting layout is row 0 = Vessel (0,1), Crew (2,3), Rank (4,5)
                            // and row 1 = Sign On (0,1), Sign Off (2,3), which leaves cells 4 and
                            // 5 of row 1 empty.
                            case "VESSEL":
                                tableRow = 0;
                                tableCell = 0;
                                break;
                            case "CREW":
                                tableRow = 0;
                                tableCell = 2;
                                break;
                            case "RANK":
                                tableRow = 0;
                                tableCell = 4;
                                break;
                            case "SIGN ON":
                                tableRow = 1;
                                tableCell = 0;
                                break;
                            case "SIGN OFF":
                                tableRow = 1;
                                tableCell = 2;
                                break;
                        }
                    var rowColumn = notesTableFilter.Rows[tableRow];
                    rowColumn.HeightType = TableRowHeightType.AtLeast;
                    rowColumn.RowFormat.BackColor = Color.Empty;
                    rowColumn.Cells[tableCell].CellFormat.VerticalAlignment = rowColumn.Cells[tableCell + 1].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                    // Only the label cell gets a fixed 5 percent width; the value cell is sized by
                    // the AutoFit call after the loop.
                    rowColumn.Cells[tableCell].Width = 5f;
                    rowColumn.Cells[tableCell].CellWidthType = CellWidthType.Percentage;
                    var hTextRange = rowColumn.Cells[tableCell].AddParagraph().AppendText(desc);
                    hTextRange.CharacterFormat.Bold = true;
                    rowColumn.Cells[tableCell + 1].AddParagraph().AppendText(identifier);
                }

                //Borders
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Right);
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Top);
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Left);
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Bottom);
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Vertical);
                SetDocBorderProperties(notesTableFilter.TableFormat.Borders.Horizontal);

                // AutoFit runs after every cell is filled, so the columns are sized to the final
                // content.
                notesTableFilter.AutoFit(AutoFitBehaviorType.AutoFitToContents);
                // The empty paragraph separates the header grid from the notes table that follows.
                section.AddParagraph();
            }

            var notesTable = section.AddTable(true);

            // The column order here must match the case indices used when filling each data row
            // below.
            var columns = new List<string>() { "Sr. No.", "Certificate Name", "Status", "Grace", "Compliance Type", "Details" };

            //Filter only alert and near/expiry Compliance and sorting by grace period
            var filteredOrderedCompliance = CrewComplianceDetails.Where(x => Equals(x.DocCompliantStatus, CrewDocCompliantStatus.NonCompliant.GetDescription()) || (!Equals(x.DocCompliantStatus, CrewDocCompliantStatus.Compliant.GetDescription()) && x.DocCompliantStatus != null && x.DocCompliantStatus.Contains(CrewDocCompliantStatus.Compliant.GetDescription()))).OrderBy(x => x.MatrixComplianceGracePeriodWeeks.GetValueOrDefault() == 0 ? 0 : 1).ToList();
            // One extra row is reserved for the header, so data item n goes into row n+1.
            notesTable.ResetCells(filteredOrderedCompliance.Count + 1, columns.Count);
            var headerRow = notesTable.Rows[0];
            // Marking the row as a header lets it repeat when the table runs across pages.
            headerRow.IsHeader = true;
            headerRow.HeightType = TableRowHeightType.AtLeast;
            headerRow.RowFormat.BackColor = Color.LightGray;
            for (int column = 0; column < columns.Count; column++)
            {
                headerRow.Cells[column].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                var p = headerRow.Cells[column].AddParagraph();
                p.Format.HorizontalAlignment = HorizontalAlignment.Left;
                var hTextRange = p.AppendText(columns[column]);
                hTextRange.CharacterFormat.Bold = true;


                // Sr. No. gets 3%, Certificate Name 30% and Details 40% of the width, while
                // Status, Grace and Compliance Type size automatically.
                switch (column)
                {
                    case 0:
                        headerRow.Cells[column].Width = 3;
                        headerRow.Cells[column].CellWidthType = CellWidthType.Percentage;
                        break;
                    case 1:
                        headerRow.Cells[column].Width = 30;
                        headerRow.Cells[column].CellWidthType = CellWidthType.Percentage;
                        break;
                    case 2:
                        headerRow.Cells[column].CellWidthType = CellWidthType.Auto;
                        break;
                    case 3:
                        headerRow.Cells[column].CellWidthType = CellWidthType.Auto;
                        break;
                    case 4:
                        headerRow.Cells[column].CellWidthType = CellWidthType.Auto;
                        break;
                    case 5:
                        headerRow.Cells[column].Width = 40;
                        headerRow.Cells[column].CellWidthType = CellWidthType.Percentage;
                        break;
                }
            }

            // The serial number is 1-based, so the first filtered item shows "1".
            for (int row = 0; row < filteredOrderedCompliance.Count; row++)
            {
                var dataRow = notesTable.Rows[row + 1];
                dataRow.HeightType = TableRowHeightType.AtLeast;
                dataRow.RowFormat.BackColor = Color.Empty;
                for (int column = 0; column < columns.Count; column++)
                {
                    dataRow.Cells[column].CellFormat.VerticalAlignment = VerticalAlignment.Middle;
                    string dataCell = string.Empty;
                    switch (column)
                    {
                        case 0:
                            dataCell = (row + 1).ToString();
                            break;
                        case 1:
                            dataCell = filteredOrderedCompliance[row].DocumentDescription;
                            break;
                        case 2:
                            dataCell = filteredOrderedCompliance[row].DocCompliantStatus;
                            break;
                        case 3:
                            // Shows the grace period as weeks with a " W" suffix, or an empty cell
                            // when no grace period is set.
                            dataCell = GetMatrixComplianceGracePeriodWeeksFormatted(filteredOrderedCompliance[row]);
                            break;
                        case 4:
                            dataCell = filteredOrderedCompliance[row].MatrixComplianceType;
                            break;
                        case 5:
                            dataCell = filteredOrderedCompliance[row].Note;
                            break;
                    }

                    dataRow.Cells[column].AddParagraph().AppendText(dataCell);
                }
            }
            //Borders
            SetDocBorderProperties(notesTable.TableFormat.Borders.Right);
            SetDocBorderProperties(notesTable.TableFormat.Borders.Top);
            SetDocBorderProperties(notesTable.TableFormat.Borders.Left);
            SetDocBorderProperties(notesTable.TableFormat.Borders.Bottom);
            SetDocBorderProperties(notesTable.TableFormat.Borders.Vertical);
            SetDocBorderProperties(notesTable.TableFormat.Borders.Horizontal);

            notesTable.AutoFit(AutoFitBehaviorType.AutoFitToContents);
        }

        /// <summary>
        /// Produces the same two tables as AddNotesTable as HTML markup, with placeholder tokens
        /// that are later replaced by the filter labels and values.
        /// </summary>
        private string GetNotesTableAsHtml()
        {
            //Get search metadata
            _searchFilters = GetSearchFilters(_crewDetails);
            StringBuilder notesBuilder = new StringBuilder();
            // As in AddNotesTable, this block always runs because GetSearchFilters returns a list;
            // with no crew details the grid is emitted with empty cells.
            if (_searchFilters != null)
            {
                //Build search meta data table.
                string filterRows = string.Empty;
                //Loop 2 rows
                for (int r = 0, i = 0; i < 2; i++)
                {
                    // Tokens are numbered by row i and a running counter r that only advances
                    // after a value is emitted. With five filters, row 0 gets tokens 00, 01 and
                    // 02, and row 1 gets 13 and 14; r then reaches 5, so the last pair of row 1
                    // stays blank.
                    filterRows += "<tr><td width='11%'><b>" + (r < _searchFilters.Count ? "filterHeader" + i + r : "") + "</b></td><td width='22%'>" + (r >= _searchFilters.Count ? "" : "filterValue" + i + r++) + "</td><td width='11%'><b>" + (r < _searchFilters.Count ? "filterHeader" + i + r : "") + "</b></td><td width='22%'>" + (r >= _searchFilters.Count ? "" : "filterValue" + i + r++) + "</td><td width='11%'><b>" + (r < _searchFilters.Count ? "filterHeader" + i + r : "") + "</b></td><td width='22%'>" + (r >= _searchFilters.Count ? "" : "filterValue" + i + r++) + "</td></tr>";
                }
                // The filter table is appended before any notes, so the Replace calls below can
                // only hit these placeholders and never text inside compliance notes.
                notesBuilder.Append(string.Format("<table cellpadding='5' cellspacing='0' width='99%' border='1'>{0}</table>", filterRows));

                //Map heading and value to table cells
                for (int r = 0; r < _searchFilters.Count; r++)
                {
                    // These coordinates are not Word cell indices: tableCell is the running
                    // counter r from the loop above. Sign On is (1,3) and Sign Off is (1,4),
                    // matching tokens 13 and 14.
                    int tableRow = 0;
                    int tableCell = 0;
                    string desc = _searchFilters[r].Description;
                    string identifier = _searchFilters[r].LongDescription;
                    if (desc != null)
                        switch (desc.ToUpper())
                        {
                            case "VESSEL":
                                tableRow = 0;
                                tableCell = 0;
                                break;
                            case "CREW":
                                tableRow = 0;
                                tableCell = 1;
                                break;
                            case "RANK":
                                tableRow = 0;
                                tableCell = 2;
                                break;
                            case "SIGN ON":
                                tableRow = 1;
                                tableCell = 3;
                                break;
                            case "SIGN OFF":
                                tableRow = 1;
                                tableCell = 4;
                                break;
                        }
                    //Replace headings with 2x3 table
                    notesBuilder.Replace("filterHeader" + tableRow + tableCell, desc);

                    // Replace values with 2x3 table
                    notesBuilder.Replace("filterValue" + tableRow + tableCell, identifier);
                }
                // The line breaks separate the filter grid from the notes table in the rendered
                // HTML.
                notesBuilder.AppendLine("<br><br>");
            }

            //Notes table
            var columns = new List<string>() { "Sr. No.", "Certificate Name", "Status", "Grace", "Compliance Type", "Details" };
            // There is one width per column in columns, matched by index when the header cells are
            // built.
            var columnWidth = new List<string>() { "2%", "20%", "15%", "5%", "8%", "50%" };

            //Filter only alert and near/expiry Compliance and sort by grace period
            var filteredOrderedCompliance = CrewComplianceDetails.Where(x => Equals(x.DocCompliantStatus, CrewDocCompliantStatus.NonCompliant.GetDescription()) || (!Equals(x.DocCompliantStatus, CrewDocCompliantStatus.Compliant.GetDescription()) && x.DocCompliantStatus != null && x.DocCompliantStatus.Contains(CrewDocCompliantStatus.Compliant.GetDescription()))).OrderBy(x => x.MatrixComplianceGracePeriodWeeks.GetValueOrDefault() == 0 ? 0 : 1).ToList();

            //Header
            string notesTable = string.Empty;
            // The header row is built first and then used to seed notesRows, so it always comes
            // before the data rows.
            for (int column = 0; column < columns.Count; column++)
            {
                notesTable += "<th width='" + columnWidth[column] + "'>" + columns[column] + "</th>";
            }
            notesTable = string.Format("<tr>{0}</tr>", notesTable);
            StringBuilder notesRows = new StringBuilder(notesTable);
            // The six placeholders follow the order of columns: serial, certificate, status,
            // grace, type and note.
            string notesDataRow = "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>";
            //Data table
            for (int row = 0; row < filteredOrderedCompliance.Count; row++)
            {
                // Values are inserted as plain text into the markup, and the serial number is
                // 1-based as in the Word version.
                notesRows.AppendLine(string.Format(notesDataRow,
                                                    (row + 1).ToString(),
                                                    filteredOrderedCompliance[row].DocumentDescription,
                                                    filteredOrderedCompliance[row].DocCompliantStatus,
                                                    GetMatrixComplianceGracePeriodWeeksFormatted(filteredOrderedCompliance[row]),
                                                    filteredOrderedCompliance[row].MatrixComplianceType,
                                                    filteredOrderedCompliance[row].Note));
            }
            // Both tables use the same cellpadding, border and 99% width, so they line up in the
            // mail body.
            notesBuilder.Append(string.Format("<table cellpadding='5' cellspacing='0' width='99%' border='1'>{0}</table>", notesRows.ToString()));
            return notesBuilder.ToString();
        }


        /// <summary>
        /// Returns an empty string for a null item or a null grace period; otherwise, for example,
        /// 4 weeks becomes "4 W", and 0 becomes "0 W".
        /// </summary>
        private string GetMatrixComplianceGracePeriodWeeksFormatted(CrewComplianceViewModel data)
        {
            return data == null ? string.Empty : data.MatrixComplianceGracePeriodWeeks != null ? data.MatrixComplianceGracePeriodWeeks.Value.ToString() + " W" : string.Empty;
        }
        /// <summary>
        /// Gives every border it is passed the same look: a 0.5 pt dark gray hairline.
        /// </summary>
        private void SetDocBorderProperties(Spire.Doc.Formatting.Border border)
        {
            border.BorderType = BorderStyle.Hairline;
            border.LineWidth = 0.5f;
            border.Color = Color.DarkGray;
        }

        /// <summary>
        /// Changes the passed CellStyle in place and returns that same instance; the cell is always
        /// bold and wrapped and centered vertically.
        /// </summary>
        public static CellStyle SetGridDataRowStyleCustom(CellStyle cellStyle, RadHorizontalAlignment horizontalAlignment, int fontSize,string foreColor = "")
        {
            // BeginUpdate and EndUpdate wrap the property changes so they are applied to the style
            // as one batch.
            cellStyle.BeginUpdate();
            cellStyle.IsWrapped = true;
            cellStyle.IsBold = true;
            // The fontSize argument goes through PointToPixelConverter before it is assigned, so
            // the value stored on the style is the converted one.
            cellStyle.FontSize = PointToPixelConverter(fontSize);
            cellStyle.HorizontalAlignment = horizontalAlignment;
            cellStyle.VerticalAlignment = RadVerticalAlignment.Center;          
            // An empty or whitespace foreColor leaves the existing fore color as it is; any other
            // value is parsed by the WPF ColorConverter as a color name or hex string.
            if(!string.IsNullOrWhiteSpace(foreColor))
            {
                cellStyle.ForeColor = new ThemableColor((System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(foreColor));
            }
            cellStyle.EndUpdate();
            return cellStyle;
        }
        #endregion
    }
}
