/*
 * Fills Telerik spreadsheet worksheets with crew search results and document search results, one
 * worksheet row per item, and refreshes the CanExecute state of the view model's crew action
 * commands. Both row writers put each item on row startRowIndex plus its position and walk a
 * column counter up from 0. The counter moves one step before each value, so the column a value
 * lands in depends on every column written before it in that row. The crew writer reads the shared
 * ColumnsVisibility flags and the AdditionalColumnsWrapper selections for every row, so these must
 * hold the same values that shaped the header row, or values fall under the wrong headings.
 * Missing dates still take up their column, which keeps the fixed columns in line across rows.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using System;
    using System.Linq;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

    public partial class CrewSearchViewModel : DetailViewModel
    {





        #region Docs Search

        /// <summary>
        /// Writes one spreadsheet row per crew search result, starting at startRowIndex, always
        /// from column 0. ColumnsVisibility must be set whenever items is non-null, because it is
        /// read for every row. A null items writes nothing.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, CrewSearchPreviewViewModel items)
        {
            // A null collection skips the whole method, including the style registration below. An
            // empty collection still registers the style but writes no rows.
            if (items != null)
            {

                // The custom data row style is registered on the workbook under a fixed name each
                // time rows are added.
                CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
                // The helper's return value replaces the local reference to the style that was
                // just added to this workbook's Styles.
                dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

                // The loop index i is both the position in items and the offset from
                // startRowIndex. With startRowIndex 1, the third item (i = 2) is written to row 3.
                for (int i = 0; i < items.Count; i++)
                {
                    // The counter restarts at 0 for every row. The first cell is written without
                    // incrementing it, so the employment icon is always in column 0 and Personal
                    // Company Number is always in column 1.
                    int columnIndex = 0;
                    // Height is given in points and converted with PointToPixelConverter. 20
                    // points become about 26.67 pixels.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    // Items are read through the preview view model's indexer, bounded by its
                    // Count.
                    var item = items[i];
                    // Example: startRowIndex 1 and i = 0 give rowIndex 1, so the first item goes
                    // on the row right after row 0.
                    int rowIndex = startRowIndex + i;

                    // A row whose entity is null is left empty, but the row index still moves on,
                    // so it shows as a blank line rather than closing the gap.
                    if (item.Entity != null)
                    {
                        //Employment Icon
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item.EmployementIcon != null ? item.EmployementIcon.ToString() : string.Empty);

                        //Personal Company Number
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PersonalCompanyNumber != null ? item.PersonalCompanyNumber.ToString() : string.Empty);

                        //GlobalId
                        if (ColumnsVisibility.IsGlobalIdVisible)
                        {
                            // Uses a column only when the GlobalId flag is on. When the flag is
                            // off, the next visible value takes this column instead. A missing id
                            // gives an empty string, and a present id is written as text, not as a
                            // number.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewGlobalId.HasValue ? item.CrewGlobalId.Value.ToString() : string.Empty);
                        }

                        //EmployeeId
                        if (ColumnsVisibility.IsEmployeeIdVisible)
                        {
                            // The Employee Id is written as it stands. A whitespace-only id stays
                            // whitespace, unlike the description columns further on that test with
                            // IsNullOrWhiteSpace.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.EmployeeId != null ? item.EmployeeId : string.Empty);
                        }
                        //LastName
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.LastName != null ? item.LastName.ToString() + (item.NTBRStatusDesc != null ? " (" + item.NTBRStatusDesc + ")" : "") : string.Empty);

                        //FirstName
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.FirstName != null ? item.FirstName.ToString() : string.Empty);

                        //Rank
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.RankShortCode != null ? item.RankShortCode.ToString() : string.Empty);

                        //Nationality
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Nationality != null ? item.Nationality.ToString() : string.Empty);

                        //Crewing Office
                        if (ColumnsVisibility.IsMobOfficeVisible)
                        {
                            // Example with GlobalId and EmployeeId hidden and this flag on: icon
                            // 0, company number 1, last name 2, first name 3, rank 4, nationality
                            // 5, so the crewing office goes in column 6.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewingOfficeLocationCode != null ? item.CrewingOfficeLocationCode.ToString() : string.Empty);
                        }

                        //Technical Office
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.TechnicalOfficeLocationCode != null ? item.TechnicalOfficeLocationCode.ToString() : string.Empty);

                        //SFC 
                        if (ColumnsVisibility.IsCrewSfcVisible)
                        {
                            // SFC is checked for null only, so an empty or whitespace description
                            // is written unchanged.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.SFCDescription != null ? item.SFCDescription.ToString() : string.Empty);
                        }

                        //Recruitment Cell
                        if (ColumnsVisibility.IsRecruitmentCellVisible)
                        {
                            // Blank or whitespace-only descriptions are written as an empty
                            // string, not as the whitespace.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewRecruitmentCellDesc) ? item.CrewRecruitmentCellDesc : string.Empty);
                        }

                        //Crew Recruiter 
                        if (ColumnsVisibility.IsRecruiterVisible)
                        {
                            // Follows the same rule as the recruitment cell column: a
                            // whitespace-only recruiter name is written as an empty string.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewRecruiterName) ? item.CrewRecruiterName : string.Empty);
                        }

                        //REC STATUS 
                        if (ColumnsVisibility.IsRECStatusVisible)
                        {
                            // The REC status description also goes through IsNullOrWhiteSpace, so
                            // a blank status gives an empty cell, not spaces.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.RecruitmentTrackingStatusDescription) ? item.RecruitmentTrackingStatusDescription : string.Empty);
                        }

                        //Fleet
                        if (ColumnsVisibility.IsFleetVisible)
                        {
                            // The fleet column takes a column only when its flag is set. A null
                            // description becomes an empty string.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.FleetDescription != null ? item.FleetDescription.ToString() : string.Empty);
                        }

                        //CMP
                        if (ColumnsVisibility.IsCmpCellVisible)
                        {
                            // The CMP description is written directly when it is not null, with no
                            // ToString call and no whitespace check.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CMPCellDescription != null ? item.CMPCellDescription : string.Empty);
                        }

                        //Mob Cell
                        if (ColumnsVisibility.IsMobCellVisible)
                        {
                            // The Mob Cell value goes through ToString, so its text is whatever
                            // that type's ToString returns.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewCell != null ? item.CrewCell.ToString() : string.Empty);
                        }
                        //Planning Cell
                        if (ColumnsVisibility.IsPlanningCellVisible)
                        {
                            // The planning cell follows the mob cell with no gap. When the mob
                            // cell flag is off, this value moves left into that column.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewPlanningCell != null ? item.CrewPlanningCell.ToString() : string.Empty);
                        }

                        //Pool Status
                        if (ColumnsVisibility.IsPoolStatusVisible)
                        {
                            // Pool status is taken from the planning restriction description. Null
                            // gives an empty string.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PlanningRestrictedStatusDescription != null ? item.PlanningRestrictedStatusDescription.ToString() : string.Empty);
                        }

                        //Status
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewStatus != null ? item.CrewStatus.ToString() : string.Empty);

                        //Last Vessel
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CurrentVesselName != null ? item.CurrentVesselName.ToString() : string.Empty);

                        //Vessel Sign On
                        if (item.VesselStartDate.HasValue)
                        {
                            // Only the Date part is written, so the time of day is dropped and two
                            // sign-ons on the same day give the same cell value.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselStartDate.Value.Date);
                            // The alignment call uses columnIndex without incrementing it, because
                            // the increment already happened in the SetValue line, so it formats
                            // the cell just written.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // An empty date still uses up its column. Without this step every
                            // later value would move one column left and sit under the wrong
                            // header.
                            columnIndex = columnIndex + 1;
                        }

                        //Vessel Sign Off
                        if (item.VesselEndDate.HasValue)
                        {
                            // The sign-off date is handled like sign-on: only the Date part, and
                            // only when a value is present.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselEndDate.Value.Date);
                            // Same cell as the SetValue above, centred like the other date
                            // columns.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // Keeps the sign-off column when there is no end date, so Days
                            // Remaining stays under its own header.
                            columnIndex = columnIndex + 1;
                        }

                        //Days Remaining
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.NumberOfDaysFromEndDate);
                        // Days Remaining is always written, with no HasValue branch, so this
                        // column never needs a separate skip step. It is right-aligned like the
                        // other numeric columns.
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        //Cell Available 
                        if (item.AvailabilityFromDate.HasValue)
                        {
                            // Cell Available writes the date part of AvailabilityFromDate when one
                            // is present.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.AvailabilityFromDate.Value.Date);
                            // Centred, matching the other date cells in this row.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing availability date still takes up its column.
                            columnIndex = columnIndex + 1;
                        }

                        //Preferred Joining Date
                        if (item.PreferredOnboardDate.HasValue)
                        {
                            // Preferred Joining Date follows the same present-or-skip pattern as
                            // the dates before it.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PreferredOnboardDate.Value.Date);
                            // Formats the cell just filled, without moving the counter.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // Skips one column for a missing preferred date, so Advance Crew
                            // Planner stays in line.
                            columnIndex = columnIndex + 1;
                        }

                        //Advance Crew Planner
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.NumberOfRecordsPlanned);
                        // The planned record count is right-aligned as a number. The vessel name
                        // after it is plain text with no alignment set.
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        //Planned Vessel
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PlannedVesselName != null ? item.PlannedVesselName.ToString() : string.Empty);

                        //Attributes 
                        if (ColumnsVisibility.IsAttributesVisible)
                        {
                            // Attributes are written only when their flag is on. A whitespace-only
                            // detail string becomes empty.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewAttributeDetails) ? item.CrewAttributeDetails : string.Empty);
                        }

                        //Planned Start Date
                        if (item.PlannedStartDate.HasValue)
                        {
                            // Planned Start Date comes after the optional Attributes column, so
                            // its position shifts by one depending on that flag.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PlannedStartDate.Value.Date);
                            // Centres the planned start date cell.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing planned start date still takes up its column.
                            columnIndex = columnIndex + 1;
                        }

                        //Last contacted Vessel
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.LastVesselName != null ? item.LastVesselName.ToString() : string.Empty);

                        //last Contacted Date
                        if (item.LastContactedDate.HasValue)
                        {
                            // The last contacted date uses the same date-only write as the other
                            // date columns.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.LastContactedDate.Value.Date);
                            // Centres the last contacted date.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // Keeps Vessel Owner under its header when no contact date is
                            // recorded.
                            columnIndex = columnIndex + 1;
                        }

                        //Vessel Owner
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CompanyName != null ? item.CompanyName.ToString() : string.Empty);

                        //Date of Birth
                        if (item.CrewDateOfBirth.HasValue)
                        {
                            // The birth date is written as a date. It is also read again below to
                            // compute the age column.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewDateOfBirth.Value.Date);
                            // Centres the birth date cell.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing birth date leaves this column blank, and the age step
                            // below leaves its own column blank as well when that column is
                            // visible.
                            columnIndex = columnIndex + 1;
                        }

                        //Crew Age
                        if (ColumnsVisibility.IsCrewAgeColumnVisible)
                        {
                            // The flag decides whether the age column exists at all. Only within a
                            // visible column does the birth date decide between a value and a
                            // blank cell.
                            if (item.CrewDateOfBirth.HasValue)
                            {
                                // The day count is scaled to years and truncated, not rounded. A
                                // result of 29.9 years is written as 29, so the age only goes up
                                // once the full year has passed.
                                var age = Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(item.CrewDateOfBirth.Value.Date).TotalDays * 0.0027379092633269355));
                                // Worked example: a birth date 10000 days before now gives 10000 ×
                                // 0.0027379… ≈ 27.38, which truncates to 27. DateTime.Now includes
                                // the time of day, so the day count has a fraction, but truncating
                                // to years removes it.
                                worksheet.Cells[rowIndex, ++columnIndex].SetValue(age);
                                // The age is written as an integer and right-aligned like the
                                // other numeric columns.
                                worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                            }
                            else
                            {
                                // Visible age column with no birth date: the column is still
                                // counted and left blank, keeping later columns in line with the
                                // header.
                                columnIndex = columnIndex + 1;
                            }
                        }

                        //Vessel Type
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselType != null ? item.VesselType.ToString() : string.Empty);

                        //additional Columns 

                        if (AdditionalColumnsWrapper!=null && AdditionalColumnsWrapper.Any())
                        {
                            // The extra columns follow the order of the wrapper collection, one
                            // column for each selected entry. An entry that matches none of the
                            // cases below adds no column, which shifts nothing but also leaves no
                            // blank.
                            foreach (var addCol in AdditionalColumnsWrapper)
                            {
                                // Unselected entries add no column, so the header must skip the
                                // same entries in the same order.
                                if (addCol.IsSelected)
                                {
                                    // Each selected entry is tested against every case with
                                    // separate if statements. Since an entry holds one
                                    // AdditionalColumn value, at most one case writes a cell for
                                    // it.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.VesselManagementOfficeType)
                                    {
                                        // The management office type is text, written through
                                        // ToString, with null giving an empty string.
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.VesselManagementOfficeType != null ? item.VesselManagementOfficeType.ToString() : string.Empty);
                                    }

                                    // Experience values are written as numbers and right-aligned,
                                    // unlike the text columns around them.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.RankExperience)
                                    {
                                        // The rank experience value is written without a null
                                        // check, so it goes to the cell as it stands.
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.RankExperience);
                                        // Right-aligns the experience cell just written.
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }


                                    // Tanker experience works like rank experience: the raw value,
                                    // right-aligned.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.TankerExperience)
                                    {
                                        // Only written when this entry is selected, so its
                                        // position depends on the order of the selected entries.
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.TankerExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // Chemical experience follows the same numeric pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.ChemicalExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ChemicalExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // Gas experience follows the same numeric pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.GasExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.GasExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // Dry cargo experience follows the same numeric pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.DryCargoExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DryCargoExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // Passenger vessel experience follows the same numeric
                                    // pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.PassengerVesselExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PassengerVesselExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // Offshore experience follows the same numeric pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.OffshoreExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.OffshoreExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // EvraTo experience is the last experience case, with the same
                                    // numeric pattern.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.EvraToExperience)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.EvraToExperience);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // The client name is the one text column among the additional
                                    // columns besides the management office type.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.ClientName)
                                    {
                                        // A null client name becomes an empty string.
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ClientName != null ? item.ClientName.ToString() : string.Empty);
                                    }

                                    // DWT values are written as numbers, so they stay numeric when
                                    // the sheet is sorted or summed.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.DWTCurrentVessel)
                                    {
                                        // The current vessel DWT is written without conversion.
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DWTCurrentVessel);
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                    // The previous vessel DWT follows the current vessel DWT, when
                                    // both are selected in that order.
                                    if (addCol.AdditionalColumn == CrewSearchAddtionalColumns.DWTPreviousVessel)
                                    {
                                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DWTPreviousVessel);
                                        // Right-aligns the previous vessel DWT cell.
                                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                                    }

                                }
                            }
                        }



                        //Job Promotion Status
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue((item.ReadyForPromotion ?? false) ? "Yes" : "No");

                        //Vaccine Status
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.IsCrewPartiallyVaccinated ? "PARTIAL" : ((item.CovidVaccineDocCount > 1) ? "YES" : "NO"));

                        //Vaccination Date
                        if (item.CrewVaccinationDate.HasValue)
                        {
                            // The vaccination date is right-aligned, unlike the other date cells
                            // in this row, which are centred.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewVaccinationDate.Value.Date);
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }
                        else
                        {
                            // A missing vaccination date still takes up its column, so
                            // State/Province and Gender stay in line.
                            columnIndex = columnIndex + 1;
                        }

                        //State/Province 
                        if (ColumnsVisibility.IsStateProvVisible)
                        {
                            // The ISO subdivision is written directly when it is not null.
                            // Whitespace is kept.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ISOSubDivision != null ? item.ISOSubDivision : string.Empty);
                        }

                        //Crew Gender 
                        if (ColumnsVisibility.IsCrewGenderColumnVisible)
                        {
                            // An empty gender is written as an empty string, so the cell exists
                            // but is blank.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrEmpty(item.CrewGender) ? item.CrewGender : string.Empty);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes one row per document search result starting at startRowIndex. The fixed column
        /// sequence must match the document header row. A null items writes nothing.
        /// </summary>
        private void AddDocSearchDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel> items)
        {
            // A null document collection writes nothing and adds no style.
            if (items != null)
            {

                // Registers a custom style under the same name that AddDataRows uses.
                CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
                dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

                // One pass per document result. A crew member with several documents appears on
                // several rows.
                for (int i = 0; i < items.Count; i++)
                {
                    // Column 0 holds the attachment count. The counter starts there even when that
                    // cell is left empty.
                    int columnIndex = 0;
                    // Sets the row height to 20 points, which PointToPixelConverter turns into
                    // about 26.67 pixels.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    // Each item is a document search detail view model, and its Entity is tested
                    // below.
                    var item = items[i];
                    // Row position example: startRowIndex 2 and i = 3 give row 5.
                    int rowIndex = startRowIndex + i;


                    // A null entity leaves this row blank while the next item still goes on the
                    // following row.
                    if (item.Entity != null)
                    {
                        //Attachments count
                        if (item.AttachmentCount > 0)
                        {
                            // Only counts above zero are written. With a count of 0 the cell stays
                            // empty, yet the employment icon still goes to column 1 because the
                            // next write pre-increments.
                            worksheet.Cells[rowIndex, columnIndex].SetValue(item.AttachmentCount);
                            // Right-aligns the attachment count, as a number.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }

                        //Employment Icon
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.EmployementIcon) ? item.EmployementIcon : string.Empty);

                        //Name
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewFullName) ? item.CrewFullName : string.Empty);

                        //CrewCode
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.PId) ? item.PId : string.Empty);

                        //Nationality
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.NationalityDesc) ? item.NationalityDesc : string.Empty);

                        //Rank
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CrewPersonalRankDesc) ? item.CrewPersonalRankDesc : string.Empty);

                        //Doc Type
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.DocDescription) ? item.DocDescription : string.Empty);

                        //Primary
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!item.IsDocumentMissing ? (item.IsPrimary ? "YES" : "NO") : string.Empty);

                        //Doc Status
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!item.IsDocumentMissing ? (!string.IsNullOrWhiteSpace(item.DocStatus) ? item.DocStatus : string.Empty) : "Missing");

                        //Doc No
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.DocNumber) ? item.DocNumber : string.Empty);

                        //Country
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.DocCountry) ? item.DocCountry : string.Empty);

                        //Issue Date
                        if (item.DocIssuedDate.HasValue)
                        {
                            // The issue date is written as a date only, with no time of day.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DocIssuedDate.Value.Date);
                            // Centres the issue date cell.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // Keeps the column even when there is no issue date, so the expiry
                            // date and the rest stay under their own headers.
                            columnIndex = columnIndex + 1;
                        }

                        //Expiry Date
                        if (item.DocExpiryDate.HasValue)
                        {
                            // The expiry date follows the issue date in the next column, whether
                            // or not an issue date was written.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DocExpiryDate.Value.Date);
                            // Centres the expiry date.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing expiry date leaves its cell blank but keeps Status in its
                            // own column.
                            columnIndex = columnIndex + 1;
                        }

                        //Status 
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewStatus != null ? item.CrewStatus : string.Empty);

                        //Vessel 
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.Vessel) ? item.Vessel : string.Empty);

                        //Vessel Sign On
                        if (item.ServiceStart.HasValue)
                        {
                            // Service start is written under the Vessel Sign On heading comment.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ServiceStart.Value.Date);
                            // Centres the sign-on date.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing service start still takes up its column.
                            columnIndex = columnIndex + 1;
                        }

                        //Vessel Sign Off
                        if (item.ServiceEnd.HasValue)
                        {
                            // Service end is written under Vessel Sign Off, as a date only.
                            worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ServiceEnd.Value.Date);
                            // Centres the sign-off date.
                            worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // Keeps the three cell-description columns after it in line when there
                            // is no service end.
                            columnIndex = columnIndex + 1;
                        }

                        //Mob Cell
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.MobilisationCellDesc) ? item.MobilisationCellDesc : string.Empty);

                        //Planning Cell
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.CMPCellDesc) ? item.CMPCellDesc : string.Empty);

                        //Owner Pool 
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(!string.IsNullOrWhiteSpace(item.OwnerPoolDesc) ? item.OwnerPoolDesc : string.Empty);
                    }
                }
            }

        }

        /// <summary>
        /// Converts points to pixels at 0.75 points per pixel, the 96 DPI ratio. For example, 20 /
        /// 0.75 = 26.67 and 15 / 0.75 = 20.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            // Divides by 0.75 rather than multiplying, so larger point values give proportionally
            // larger pixel values: 30 points become 40 pixels.
            return point / 0.75;
        }

        /// <summary>
        /// Makes each crew action command re-query CanExecute so the bound buttons enable or
        /// disable to match the current state. Commands that have not been created yet are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each command is checked for null on its own, so one missing command does not stop
            // the others from refreshing.
            if (this._appraisalPreviewCommand != null)
            {
                // RaiseCanExecuteChanged raises the command's CanExecuteChanged event, so WPF
                // bindings query CanExecute again.
                this._appraisalPreviewCommand.RaiseCanExecuteChanged();
            }
            // A null field means the command object does not exist yet, and calling it would throw
            // NullReferenceException.
            if (this._addToStandardWorkingListCommand != null)
            {
                this._addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
            // The standard and operational working list commands are refreshed separately, since
            // they are separate fields.
            if (this._addToOperationalWorkingListCommand != null)
            {
                this._addToOperationalWorkingListCommand.RaiseCanExecuteChanged();
            }
            // Each refresh is independent, so the order of these calls does not change which
            // commands end up refreshed.
            if (this._scheduleContactCommand != null)
            {
                this._scheduleContactCommand.RaiseCanExecuteChanged();
            }
            // The CV command is refreshed like the others when it exists.
            if (this._createCvCommand != null)
            {
                this._createCvCommand.RaiseCanExecuteChanged();
            }
            // The crew task command is refreshed when it exists.
            if (this._addCrewTaskCommand != null)
            {
                this._addCrewTaskCommand.RaiseCanExecuteChanged();
            }
            // The contact command is refreshed when it exists.
            if (this._addContactCommand != null)
            {
                this._addContactCommand.RaiseCanExecuteChanged();
            }
            // The export command is refreshed like the rest, so its button state follows the
            // current search state.
            if (this._exportCommand != null)
            {
                this._exportCommand.RaiseCanExecuteChanged();
            }
            // The compliance command is refreshed when it exists.
            if (this._crewComplianceCommand != null)
            {
                this._crewComplianceCommand.RaiseCanExecuteChanged();
            }
            // The experience matrix command is refreshed when it exists.
            if (this._addToExperienceMatrixCommand != null)
            {
                this._addToExperienceMatrixCommand.RaiseCanExecuteChanged();
            }
            // The details toggle command is refreshed when it exists.
            if (this._detailsToggleCommand != null)
            {
                this._detailsToggleCommand.RaiseCanExecuteChanged();
            }
            // The reassign commands each get their own null check. One missing reassign command
            // does not stop the others.
            if (this._reAssignSFCCommand != null)
            {
                this._reAssignSFCCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the mobilisation cell reassign command.
            if (this._reAssignMobilisationCellCommand != null)
            {
                this._reAssignMobilisationCellCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the planning cell reassign command.
            if (this._reAssignPlanningCellCommand != null)
            {
                this._reAssignPlanningCellCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the notification command.
            if (this._addNotificationCommand != null)
            {
                this._addNotificationCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the centralised request command.
            if (this._addToCentralisedRequestCommand != null)
            {
                this._addToCentralisedRequestCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the fleet cell reassign command.
            if (this._reAssignFleetCellCommand != null)
            {
                this._reAssignFleetCellCommand.RaiseCanExecuteChanged();
            }
            // Refreshes the recruitment cell reassign command.
            if (this._reassignRecruitmentCellCommand != null)
            {
                this._reassignRecruitmentCellCommand.RaiseCanExecuteChanged();
            }
            // The crew recruiter assignment command is the last one refreshed. A command added to
            // this class is refreshed only if it is also added here.
            if (this._assignUserAsCrewRecruiterCommand != null)
            {
                this._assignUserAsCrewRecruiterCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
    }
}
