/*
 * Builds a Telerik spreadsheet workbook that exports the crew list as one worksheet: row 0 holds
 * the column headings, and each later row holds one crew-list detail. CreateWorkbook writes the
 * headings and each column's width and format, then passes the same list to AddDataRows, which
 * fills rows from index 1. Several columns appear only when the view model's visibility flags are
 * set. Both methods test those flags in the same order, so a heading and its data share a column
 * index only while the two sequences stay in step. Widths and row heights are given in points and
 * turned into pixels by PointToPixelConverter.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Constant = EvraTo.Framework.Resource.Helpers.Constants;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Excel Export


        /// <summary>
        /// Returns a workbook whose single worksheet is filled only when the list is not null; a
        /// null list yields a workbook with one empty sheet. An empty list still gets the full
        /// heading row but no data rows. The local col is the running column index: each heading
        /// after the first is written at ++col, so optional headings shift every later column to
        /// the right.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewListDetailViewModel> crewListDetails)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            int col = 0;
            // The heading row and the data rows are both skipped on null, so callers always get a
            // workbook back, never null.
            if (crewListDetails != null)
            {
                // Column 0 is the serial number. AddDataRows writes a number here, so the "#,##0"
                // format set below shows it with thousands separators and no decimals.
                worksheet.Cells[0, col].SetValue("SR NO.");
                // This call on the column selection takes no arguments, so it cannot bind to the
                // private SetFormatForColumn(Worksheet, int) declared further down, whose
                // parameter list differs.
                worksheet.Columns[col].SetFormatForColumn();
                // Widths are given in points and converted: 40 points becomes 40 / 0.75 ≈ 53.33
                // pixels.
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat("#,##0"));

                worksheet.Cells[0, ++col].SetValue("BERTH");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                worksheet.Cells[0, ++col].SetValue("RANK");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++col].SetValue("SAFE MANNING");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[0, ++col].SetValue("DEPARTMENT");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));

                // Each optional heading is guarded by the same flag that AddDataRows tests at the
                // matching position; adding or moving a column means changing both methods in the
                // same way.
                if (IsJobCodeColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("JOB CODE");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                }

                if (IsCostCentreColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("COST CENTRE");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(95), false));
                }

                worksheet.Cells[0, ++col].SetValue("NATIONALITY");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Cells[0, ++col].SetValue("CREW PCN");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Cells[0, ++col].SetValue("CREW NAME");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(170), false));

                // These flags are nullable, and GetValueOrDefault treats null as false, so an
                // unset flag hides the column in both the headings and the data rows.
                if (IsOnboradCrewGenderColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[0, ++col].SetValue("GENDER");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(95), false));
                }

                if (IsOnboradCrewNewHireColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[0, ++col].SetValue("NEW HIRE");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(95), false));
                }

                // Sign-on, due-relief and date-of-joining columns take the application date
                // format, because AddDataRows writes DateTime values into them rather than text.
                worksheet.Cells[0, ++col].SetValue("SIGN ON");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat(Constant.ApplicationDateFormat));

                worksheet.Cells[0, ++col].SetValue("DUE RELIEF");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat(Constant.ApplicationDateFormat));

                // Days left is numeric, so it uses the same thousands-separator format as the
                // serial number column.
                worksheet.Cells[0, ++col].SetValue("DAYS LEFT");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat("#,##0"));

                // The extension column is widened to 145 points only when at least one row has an
                // Extension value. Only then does the cell carry the long authorization text;
                // otherwise it holds about "0 " plus a unit, and 65 points is enough.
                var extensionColumnWidth = crewListDetails.Any(x => x.Extension != null) ? 145 : 65;
                worksheet.Cells[0, ++col].SetValue("EXTENSION");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(extensionColumnWidth), false));

                if (IsOnboardCrewDocumentsColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("ONBOARD DOCUMENTS");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                }

                worksheet.Cells[0, ++col].SetValue("ONBOARD LINEUP");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(180), false));

                if (IsOnboardCrewPortOnColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("PORT ON");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                }

                if (IsOnboardCrewPortOffColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("PORT OFF");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                }

                if (IsOnboardCrewSignOffReasonColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("SIGN OFF REASON");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(180), false));
                }

                if (IsRankDutyColumnVisible.GetValueOrDefault())
                {
                    worksheet.Cells[0, ++col].SetValue("RANK DUTY");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(95), false));
                }

                worksheet.Cells[0, ++col].SetValue("STATUS");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));

                worksheet.Cells[0, ++col].SetValue("NOTES");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++col].SetValue("DATE OF JOINING");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(60), false));
                worksheet.Columns[col].SetFormat(new CellValueFormat(Constant.ApplicationDateFormat));

                if (IsRelieverDocumentsColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("RELIEVER DOCUMENTS");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(90), false));
                }

                if(IsRelieverCrewGenderColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[0, ++col].SetValue("RELIEVER GENDER");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                }

                worksheet.Cells[0, ++col].SetValue("RELIEVER PCN");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
                worksheet.Cells[0, ++col].SetValue("RELIEVER");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(180), false));
                worksheet.Cells[0, ++col].SetValue("RELIEVER LIENUP");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(180), false));
                worksheet.Cells[0, ++col].SetValue("RELIEVER NATIONALITY");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(110), false));

                if(IsRelieverCrewNewHireToClientColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[0, ++col].SetValue("RELIEVER NEW HIRE");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                }

                worksheet.Cells[0, ++col].SetValue("NAN STATUS");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Cells[0, ++col].SetValue("TASKS");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                // This second NOTES heading is for the reliever's notes. The earlier NOTES heading
                // holds the onboard crew's notes.
                worksheet.Cells[0, ++col].SetValue("NOTES");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                if (IsCrewListSubStatusColumnVisible)
                {
                    worksheet.Cells[0, ++col].SetValue("SUB STATUS");
                    worksheet.Columns[col].SetFormatForColumn();
                    worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                }
                worksheet.Cells[0, ++col].SetValue("RISK ASSESSMENT");
                worksheet.Columns[col].SetFormatForColumn();
                worksheet.Columns[col].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                // Data starts on row 1 because row 0 holds the headings written above.
                var startRowIndex = 1;
                AddDataRows(workbook, worksheet, startRowIndex, 0, crewListDetails);
            }
            return workbook;
        }

        /// <summary>
        /// Applies header and column styling to every column index from 0 through columns
        /// inclusive, so passing the last used index covers all of them. Each column gets the text
        /// format "@", wrapping, an 8-point font (converted to pixels), right alignment and the
        /// locked flag. Row 0 is made bold on every pass of the loop.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int x = 0; x <= columns; x++)
            {
                worksheet.Rows[0].SetIsBold(true);
                // "@" is the spreadsheet text format, so values in these columns display as
                // entered and are not read as numbers or dates.
                worksheet.Columns[x].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[x].SetIsWrapped(true);
                worksheet.Columns[x].SetFontSize(PointToPixelConverter(8));
                RadHorizontalAlignment horizontalAlignment = RadHorizontalAlignment.Left;
                horizontalAlignment = RadHorizontalAlignment.Right;
                worksheet.Columns[x].SetHorizontalAlignment(horizontalAlignment);
                worksheet.Columns[x].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI: one point is 1/72 inch and one pixel is 1/96 inch,
        /// so pixels = points × 96 / 72 = points / 0.75. For example, 60 points becomes 80 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }

        /// <summary>
        /// Writes one worksheet row per item at row startRowIndex + i, tracking the column with the
        /// same ++column pattern as the headings. Nothing is written when items is null. Every
        /// value is written even when empty: an absent text becomes "" and an absent date is
        /// skipped by advancing the index. Each row therefore ends on the same column count that
        /// the headings used.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<CrewListDetailViewModel> items)
        {
            if (items == null)
                return;
            // Registers a custom workbook style named "GridDataRowStyle", and SpreadsheetHelper
            // then configures it. The cells are later tied to it by that name, so the string here
            // and in the final loop must match.
            CellStyle cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);
            for (int i = 0; i < items.Count; i++)
            {
                int column = 0;
                // Row height is 20 points, about 26.67 pixels.
                worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                var serviceDetailItem = items[i];
                // The worksheet row is offset by startRowIndex, so with the value 1 used by
                // CreateWorkbook, item 0 lands on row 1, directly under the headings.
                int row = startRowIndex + i;
                worksheet.Cells[row, column].SetValue(serviceDetailItem.SerialNumber != default ? serviceDetailItem.SerialNumber : 0);
                worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                // Comparing a string to default is a null check, so a null berth, rank or
                // department is written as an empty string rather than leaving the cell unset.
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.BerthType != default ? serviceDetailItem.BerthType : "");
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.Rank != default ? serviceDetailItem.Rank : "");
                // Safe manning is a flag, shown as "SM" when true and blank otherwise.
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.SafeManning ? "SM" : "");
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.DepartmentName != default ? serviceDetailItem.DepartmentName : "");


                // This block and the flag checks below mirror the heading sequence one-to-one, so
                // each value falls under the heading with the same index.
                if (IsJobCodeColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.JobCode) ? serviceDetailItem.JobCode : "");
                }

                if (IsCostCentreColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.CostCentreId) ? serviceDetailItem.CostCentreId : "");
                }
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.Nationality != default ? serviceDetailItem.Nationality : "");
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.OnboardCrewPCN != default ? serviceDetailItem.OnboardCrewPCN : "");
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.CrewFullNameForExport != default ? serviceDetailItem.CrewFullNameForExport : "");

                // Nullable flags are read with GetValueOrDefault, exactly as in CreateWorkbook, so
                // null hides both the heading and the value.
                if (IsOnboradCrewGenderColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.OnboardCrewGender) ? serviceDetailItem.OnboardCrewGender : "");
                }

                if (IsOnboradCrewNewHireColumnVisisble.GetValueOrDefault())
                {
                    // A null new-hire flag counts as false, so the cell is blank unless the value
                    // is true.
                    worksheet.Cells[row, ++column].SetValue(serviceDetailItem.IsOnboardCrewNewHireToClient.GetValueOrDefault() ? "New Hire" : "");
                }

                // Only the date part is written, so a time of day in CrewSignOn is dropped. The
                // cell is right-aligned to match the date column.
                if (serviceDetailItem.CrewSignOn != null)
                {
                    worksheet.Cells[row, ++column].SetValue(serviceDetailItem.CrewSignOn.Value.Date);
                    worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // With no sign-on date, the index still advances and the cell stays empty;
                    // without this step every later value would shift one column left of its
                    // heading.
                    ++column;
                }

                if (serviceDetailItem.CrewDueRelief != null)
                {
                    worksheet.Cells[row, ++column].SetValue(serviceDetailItem.CrewDueRelief.Value.Date);
                    worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // Same skip for a missing due-relief date, which keeps DAYS LEFT and
                    // everything after it aligned.
                    ++column;
                }
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.DaysLeft != default ? serviceDetailItem.DaysLeft : 0);
                worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Center);


                // The text is the extension number (0 when null), a space, then the unit or "".
                // For example, Extension 3 with unit "M" gives "3 M". With a null Extension and a
                // null unit it gives "0 ".
                var extension = (serviceDetailItem.Extension ?? 0).ToString() + " " + (serviceDetailItem.ExtensionUnit != default ? serviceDetailItem.ExtensionUnit : "");
                // The authorization note is added only when Extension has a value, picking the
                // Added or Missing wording from IsExtensionAuthorization. With a null Extension
                // the cell holds the base text plus one more space, such as "0  ".
                var extensionAuthorization = serviceDetailItem.Extension != null ? serviceDetailItem.IsExtensionAuthorization ? "(Extension Authorization - Added)" : "(Extension Authorization - Missing)" : "";
                worksheet.Cells[row, ++column].SetValue(extension + " " + extensionAuthorization);
                if (IsOnboardCrewDocumentsColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.OnboardCrewDocumentShortCodes) ? serviceDetailItem.OnboardCrewDocumentShortCodes : "");
                }
                // The lineup description is written only when both the lineup id and the
                // description are non-blank; either one missing leaves an empty string.
                worksheet.Cells[row, ++column].SetValue((string.IsNullOrWhiteSpace(serviceDetailItem.OnboardCrewLineupId) || string.IsNullOrWhiteSpace(serviceDetailItem.OnboardCrewLineupDescription)) ? string.Empty : serviceDetailItem.OnboardCrewLineupDescription);

                if (IsOnboardCrewPortOnColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.PortOnName) ? serviceDetailItem.PortOnName : "");
                }

                if (IsOnboardCrewPortOffColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.PortOffName) ? serviceDetailItem.PortOffName : "");
                }

                if (IsOnboardCrewSignOffReasonColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.SignOffReason) ? serviceDetailItem.SignOffReason : "");
                }

                if (IsRankDutyColumnVisible.GetValueOrDefault())
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.RankDuty) ? serviceDetailItem.RankDuty : "");
                }

                // When the planning status id equals the cached key for CrewStatus.Planned, that
                // key itself is written. Any other status shows its short code, or "" when the
                // short code is null.
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.PlanningStatusId == CrewStatus.Planned.GetCachedKey() ? CrewStatus.Planned.GetCachedKey() : serviceDetailItem.PlanningStatusShortCode != default ? serviceDetailItem.PlanningStatusShortCode : "");
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.Notes != default ? serviceDetailItem.Notes : "");

                // The reliever start date is written under DATE OF JOINING only when there is both
                // a date and a non-blank RelieverId. A date with no reliever is treated like a
                // missing date.
                if (serviceDetailItem.RelieverStartDate != null && !string.IsNullOrWhiteSpace(serviceDetailItem.RelieverId))
                {
                    worksheet.Cells[row, ++column].SetValue(serviceDetailItem.RelieverStartDate.Value.Date);
                    worksheet.Cells[row, column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // Skips the date cell so the reliever columns that follow stay under their
                    // headings.
                    ++column;
                }


                if (IsRelieverDocumentsColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.RelieverCrewDocumentShortCodes) ? serviceDetailItem.RelieverCrewDocumentShortCodes : "");
                }
                if (IsRelieverCrewGenderColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.RelieverCrewGender) ? serviceDetailItem.RelieverCrewGender : "");
                }
                // The PCN text comes from GetRelieverPCN, which returns an empty string unless
                // exactly one reliever is planned for the berth.
                worksheet.Cells[row, ++column].SetValue(GetRelieverPCN(serviceDetailItem));
                worksheet.Cells[row, ++column].SetValue(GetRelieverColumn(serviceDetailItem));
                // Like the onboard lineup, the reliever lineup name needs both a non-blank
                // LineupId and a non-blank LineupName.
                worksheet.Cells[row, ++column].SetValue((string.IsNullOrWhiteSpace(serviceDetailItem.LineupId) || string.IsNullOrWhiteSpace(serviceDetailItem.LineupName)) ? string.Empty : serviceDetailItem.LineupName);
                // The RELIEVER NATIONALITY column is filled from RelieverNationalityId, or an
                // empty string when that value is blank.
                worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.RelieverNationalityId) ? serviceDetailItem.RelieverNationalityId : string.Empty);

                if (IsRelieverCrewNewHireToClientColumnVisisble.GetValueOrDefault())
                {
                    worksheet.Cells[row, ++column].SetValue(serviceDetailItem.IsRelieverCrewNewHireToClient ? "New Hire" : "");
                }

                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.ResponseStatusDescription != default ? serviceDetailItem.ResponseStatusDescription : "");
                // The task progress is shown as completed/total only when a reliever service id is
                // present. For example, 3 of 5 tasks gives "3/5"; with no reliever service the
                // cell is blank.
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.RelieverServiceId != default ? serviceDetailItem.CompletedTaskCount + "/" + serviceDetailItem.TotalTaskCount : "");
                // Reliever notes go under the second NOTES heading.
                worksheet.Cells[row, ++column].SetValue(serviceDetailItem.RelieverNotes != default ? serviceDetailItem.RelieverNotes : "");

                if (IsCrewListSubStatusColumnVisible)
                {
                    worksheet.Cells[row, ++column].SetValue(!string.IsNullOrWhiteSpace(serviceDetailItem.ServiceSubStatusDescription) ? serviceDetailItem.ServiceSubStatusDescription : "");
                }
                // The last column, RISK ASSESSMENT, shows the status description only when both
                // the id and the description are non-blank.
                worksheet.Cells[row, ++column].SetValue((string.IsNullOrWhiteSpace(serviceDetailItem.TORVALIXStatusId) || string.IsNullOrWhiteSpace(serviceDetailItem.TORVALIXStatusDescription)) ? string.Empty : serviceDetailItem.TORVALIXStatusDescription);

                // After the last value, column holds the index of the final cell written, so the
                // inclusive loop styles every column of this row from 0 to there. Skipped date
                // cells are styled too.
                for (var i1 = 0; i1 <= column; i1++)
                {
                    worksheet.Cells[row, i1].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Returns the reliever's PCN only when the not-required marker is off and
        /// BerthPlannedRecords is exactly 1. Otherwise it returns an empty string, as it does when
        /// RelieverPCN is blank; the result is never null.
        /// </summary>
        private string GetRelieverPCN(CrewListDetailViewModel value)
        {
            var result = string.Empty;
            // Both conditions must hold. For example, BerthPlannedRecords of 2, or a true
            // IsRelieverNotRequiredVisible, leaves the result empty.
            if (value.IsRelieverNotRequiredVisible == false && value.BerthPlannedRecords == 1)                  // 1 mean only one reliver is assigned  
            {
                result += !string.IsNullOrWhiteSpace(value.RelieverPCN) ? value.RelieverPCN : "";
            }
            return result;
        }
        #endregion
    }
}
