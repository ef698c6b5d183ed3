/*
 * Builds a Telerik spreadsheet Workbook with one worksheet that lays out crew search results.
 * CreateWorkbook writes a bold header row in row 0 and sets each column's width and number format.
 * It then passes the same sheet to AddDataRows for the standard crew list, or to
 * AddDocSearchDataRows for the document list; both start at row 1. One counter, topHeader, carries
 * the column index from header to header. Which columns exist, and where each one lands, depends
 * on the ColumnsVisibility flags and on the selected AdditionalColumnsWrapper entries at the time
 * of the call.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using Telerik.Windows.Controls;

using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Enums;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Returns a new workbook. Its sheet gets the standard crew columns when crewSearchList is
        /// non-null and the standard view is visible, and the document columns when docSearchList
        /// is non-null and the document view is visible. If neither condition holds, the single
        /// worksheet is still there, just with no cells filled, so the caller always gets a
        /// non-null workbook. The data-row helpers only get the sheet and start positions, so they
        /// must emit cells in this same order and under these same flags, or values end up under
        /// the wrong header.
        /// </summary>
        private Workbook CreateWorkbook(CrewSearchPreviewViewModel crewSearchList, SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel> docSearchList)
        {
            var workbook = new Workbook();
            // A new Workbook starts with no worksheets, so Add creates the one sheet that every
            // header, width, format and data row below is written to.
            var sheet = workbook.Worksheets.Add();
            // topHeader is the zero-based index of the most recently written header column, and
            // later headers pre-increment it. For example, the standard branch with no optional
            // flags and no additional columns ends with topHeader at 24, the 25th column (Y).
            int topHeader = 0;
            // If crewSearchList is null or the standard view is hidden, no standard header is
            // written at all, and topHeader stays 0 for the document branch below.
            if (crewSearchList != null && IsStandardViewVisible)
            {

                // The first header uses topHeader as it is (0, column A) rather than ++topHeader.
                // Every later header increments first, which keeps the columns contiguous with no
                // gap at A and no overlap further on.
                sheet.Cells[0, topHeader].SetValue("SUPPLY TYPE");
                sheet.Columns[topHeader].SetFormatForColumn();
                // Each width literal passes through PointToPixelConverter before a ColumnWidth is
                // built from it. Because the width is set on the whole column, it also covers the
                // data rows written later, not just the header cell.
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(70), false));

                // ++topHeader moves to the next column before the write, so PCN lands at index 1
                // (B), directly after SUPPLY TYPE.
                sheet.Cells[0, ++topHeader].SetValue("PCN");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));

                // An optional column takes an index only when its flag is on. Every header after
                // it therefore shifts left by one for each hidden optional column before it.
                if (ColumnsVisibility.IsGlobalIdVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("GLOBAL ID");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                }

                // Worked example: with GLOBAL ID and EMPLOYEE ID both hidden, LAST NAME below goes
                // to index 2 (C). With both shown it goes to index 4 (E), and every later column
                // moves by the same two.
                if (ColumnsVisibility.IsEmployeeIdVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("EMPLOYEE ID");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                }

                // The fixed columns LAST NAME, FIRST NAME, RANK and NAT follow in this order.
                // Reordering them here means reordering the cells the row writer emits as well.
                sheet.Cells[0, ++topHeader].SetValue("LAST NAME");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));


                sheet.Cells[0, ++topHeader].SetValue("FIRST NAME");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                sheet.Cells[0, ++topHeader].SetValue("RANK");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(115), false));

                // NAT is the narrowest fixed column at 60, the same width the document branch
                // gives NATIONALITY.
                sheet.Cells[0, ++topHeader].SetValue("NAT");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));

                // MOBILISATION OFFICE is the only optional column between NAT and TECH OFFICE, so
                // TECH OFFICE sits either one or two indexes after NAT.
                if (ColumnsVisibility.IsMobOfficeVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("MOBILISATION OFFICE");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(115), false));
                }

                sheet.Cells[0, ++topHeader].SetValue("TECH OFFICE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));

                // The optional columns from SFC through POOL STATUS are checked one flag at a time
                // in a fixed order. Any subset can be on, and each shown column takes the next
                // index. For example, with only SFC and FLEET on, FLEET sits directly after SFC.
                if (ColumnsVisibility.IsCrewSfcVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("SFC");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(95), false));
                }

                if (ColumnsVisibility.IsRecruitmentCellVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("RECRUITMENT CELL");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(95), false));
                }


                // RECRUITER comes after RECRUITMENT CELL, so turning RECRUITMENT CELL on moves
                // RECRUITER and every column after it one place to the right.
                if (ColumnsVisibility.IsRecruiterVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("RECRUITER");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));
                }

                if (ColumnsVisibility.IsRECStatusVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("RECRUITMENT TRACKING STATUS");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));
                }

                if (ColumnsVisibility.IsFleetVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("FLEET");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));
                }

                // Here CMP CELL depends on its flag. The document branch writes its own CMP CELL
                // header unconditionally.
                if (ColumnsVisibility.IsCmpCellVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("CMP CELL");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));
                }

                if (ColumnsVisibility.IsMobCellVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("MOBILISATION CELL");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                }

                if (ColumnsVisibility.IsPlanningCellVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("PLANNING CELL");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));
                }


                // POOL STATUS ends this optional run. With every flag from SFC to POOL STATUS on,
                // the run adds nine columns between TECH OFFICE and STATUS.
                if (ColumnsVisibility.IsPoolStatusVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("POOL STATUS");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                }

                // STATUS, VESSEL and the date and count columns after them are always written.
                // Their indexes still vary with the optional columns before them.
                sheet.Cells[0, ++topHeader].SetValue("STATUS");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(90), false));

                sheet.Cells[0, ++topHeader].SetValue("VESSEL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                sheet.Cells[0, ++topHeader].SetValue("START DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                // The date format is set on the whole column, not just the header cell, so every
                // date written beneath it shows in Constants.ApplicationDateFormat. The same call
                // recurs on each date column below.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("END DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("DAYS");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));
                // #,##0 shows whole numbers with a thousands separator and no decimals: 1234
                // displays as 1,234 and 12.6 as 13. Only the display changes; the stored value
                // stays as written.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));

                sheet.Cells[0, ++topHeader].SetValue("AVAILABILITY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                // A number format only changes how numeric and date values display, so any text
                // written into AVAILABILITY or PREFERRED ONBOARD shows unchanged.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));


                sheet.Cells[0, ++topHeader].SetValue("PREFERRED ONBOARD");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("PLANNING COUNT");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(75), false));
                // PLANNING COUNT reuses the #,##0 whole-number format that DAYS uses.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));


                sheet.Cells[0, ++topHeader].SetValue("PLANNED VESSEL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));

                // ATTRIBUTES shares the widest standard width of 140 with EMPLOYMENT COMPANY.
                if (ColumnsVisibility.IsAttributesVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("ATTRIBUTES");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(140), false));
                }

                // PLAN DATE follows the optional ATTRIBUTES column, so its index is one lower
                // whenever IsAttributesVisible is false.
                sheet.Cells[0, ++topHeader].SetValue("PLAN DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("LAST VESSEL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                sheet.Cells[0, ++topHeader].SetValue("LAST CONTACT");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("EMPLOYMENT COMPANY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(140), false));

                sheet.Cells[0, ++topHeader].SetValue("DOB");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                // DOB is a date column. AGE below, when shown, is a whole-number column using
                // #,##0.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // AGE depends only on IsCrewAgeColumnVisible, while DOB above is always written.
                // The sheet can therefore show a birth date without an age, but never an age
                // without a birth date.
                if (ColumnsVisibility.IsCrewAgeColumnVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("AGE");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));
                    sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                }

                // VESSEL TYPE is the last fixed column before the user-chosen additional columns,
                // and the loop below continues counting from its index.
                sheet.Cells[0, ++topHeader].SetValue("VESSEL TYPE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                // Additional columns follow the order of AdditionalColumnsWrapper, not the numeric
                // order of the enum values. Each selected entry adds at most one column, because
                // its single AdditionalColumn value can match only one of the distinct constants
                // below. If the same value appears in two selected entries, two columns are added.
                foreach (CrewSearchAddtionalColumnsWrapper viewModel in AdditionalColumnsWrapper)
                {
                    // Unselected entries are skipped entirely and take no column index. A selected
                    // entry whose value is none of ADDITIONALCOLUMN2 to ADDITIONALCOLUMN13 adds
                    // nothing either.
                    if (viewModel.IsSelected)
                    {
                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN2)
                        {
                            // The header text is the enum value's cached description, converted to
                            // a string and upper-cased, so the header follows that description.
                            // Every additional column gets the same width of 110.
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN2.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                        }

                        // ADDITIONALCOLUMN3 through ADDITIONALCOLUMN10 all get the #,##0
                        // whole-number format. ADDITIONALCOLUMN2 and ADDITIONALCOLUMN11 get no
                        // number format beyond SetFormatForColumn.
                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN3)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN3.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN4)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN4.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN5)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN5.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN6)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN6.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }


                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN7)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN7.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN8)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN8.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN9)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN9.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }

                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN10)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN10.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("#,##0"));
                        }
                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN11)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN11.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                        }
                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN12)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN12.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            // ##0 shows whole numbers without a thousands separator, so 1234
                            // displays as 1234 rather than 1,234. Only ADDITIONALCOLUMN12 and
                            // ADDITIONALCOLUMN13 use it.
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("##0"));
                        }
                        if (viewModel.AdditionalColumn == CrewSearchAddtionalColumns.ADDITIONALCOLUMN13)
                        {
                            sheet.Cells[0, ++topHeader].SetValue((CrewSearchAddtionalColumns.ADDITIONALCOLUMN13.GetCachedDescription()).ToString().ToUpper());
                            sheet.Columns[topHeader].SetFormatForColumn();
                            sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));
                            sheet.Columns[topHeader].SetFormat(new CellValueFormat("##0"));
                        }

                    }
                }

                // READY FOR PROMOTION and the fixed columns after it come after the additional
                // columns, so they shift by the number selected. With three selected, READY FOR
                // PROMOTION lands at VESSEL TYPE's index plus four.
                sheet.Cells[0, ++topHeader].SetValue("READY FOR PROMOTION");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));

                sheet.Cells[0, ++topHeader].SetValue("COVID VACCINE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));

                sheet.Cells[0, ++topHeader].SetValue("VACCINATION DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                // VACCINATION DATE gets the same application date format as the other date
                // columns.
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // STATE/PROV and GENDER are the trailing optional columns. With both hidden,
                // VACCINATION DATE is the last column of the standard header.
                if (ColumnsVisibility.IsStateProvVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("STATE/PROV");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                }

                // With all 16 optional flags on and no additional columns selected, the standard
                // header spans 41 columns and ends at index 40 (AO).
                if (ColumnsVisibility.IsCrewGenderColumnVisible)
                {
                    sheet.Cells[0, ++topHeader].SetValue("GENDER");
                    sheet.Columns[topHeader].SetFormatForColumn();
                    sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                }

                // Bold is set once on row 0 after the last header, so it covers every header cell
                // written above. Data rows start at row 1, so they are not bolded by this.
                sheet.Rows[0].SetIsBold(true);
                int startingIndex = 1;
                // startingIndex 1 puts the first crew row directly under the header. AddDataRows
                // gets the same workbook and sheet, so the widths and formats set above already
                // apply to what it writes.
                AddDataRows(workbook, sheet, startingIndex, 0, crewSearchList);
            }

            // This check is separate from the standard branch, not an else. If the standard branch
            // did not run, topHeader is still 0 here, so the document headers start at column A.
            if (docSearchList != null && IsDocumentViewVisible)
            {
                // As with SUPPLY TYPE above, the first document header is written at topHeader
                // without incrementing, and the rest all pre-increment.
                sheet.Cells[0, topHeader].SetValue("ATTACHMENT COUNT");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                // Every document column is unconditional. No ColumnsVisibility flag and no
                // additional-column selection changes this layout.
                sheet.Cells[0, ++topHeader].SetValue("SUPPLY TYPE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(70), false));

                // NAME is a single column here, whereas the standard branch has separate LAST NAME
                // and FIRST NAME columns.
                sheet.Cells[0, ++topHeader].SetValue("NAME");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(140), false));

                sheet.Cells[0, ++topHeader].SetValue("PCN");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));

                sheet.Cells[0, ++topHeader].SetValue("NATIONALITY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(60), false));

                sheet.Cells[0, ++topHeader].SetValue("RANK");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(115), false));

                sheet.Cells[0, ++topHeader].SetValue("DOCUMENT NAME");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(140), false));

                sheet.Cells[0, ++topHeader].SetValue("PRIMARY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                sheet.Cells[0, ++topHeader].SetValue("DOCUMENT STATUS");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(120), false));

                sheet.Cells[0, ++topHeader].SetValue("DOCUMENT NUMBER");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));

                sheet.Cells[0, ++topHeader].SetValue("COUNTRY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                sheet.Cells[0, ++topHeader].SetValue("ISSUED");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));
                // ISSUED and EXPIRY are date columns. ISSUED is narrower (80) than the other date
                // columns (100).
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("EXPIRY");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // The header text is written exactly as given, including its leading space.
                sheet.Cells[0, ++topHeader].SetValue(" CREW STATUS");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(90), false));

                sheet.Cells[0, ++topHeader].SetValue("VESSEL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                // START DATE and END DATE use the same 100 width and application date format here
                // as in the standard branch.
                sheet.Cells[0, ++topHeader].SetValue("START DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                sheet.Cells[0, ++topHeader].SetValue("END DATE");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(100), false));
                sheet.Columns[topHeader].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                // MOBILISATION CELL and CMP CELL appear here in the reverse of their
                // standard-branch order, and without any visibility flag.
                sheet.Cells[0, ++topHeader].SetValue("MOBILISATION CELL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));

                sheet.Cells[0, ++topHeader].SetValue("CMP CELL");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(80), false));

                // OWNER is the last document header. Starting from column A, it lands at index 19
                // (T), giving 20 document columns.
                sheet.Cells[0, ++topHeader].SetValue("OWNER");
                sheet.Columns[topHeader].SetFormatForColumn();
                sheet.Columns[topHeader].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(PointToPixelConverter(110), false));

                // Bolding row 0 once here covers all of the document headers just written.
                sheet.Rows[0].SetIsBold(true);


                int startingIndex = 1;
                // Document rows also begin at row 1, written by AddDocSearchDataRows into the
                // sheet that already carries the widths and formats above.
                AddDocSearchDataRows(workbook, sheet, startingIndex, 0, docSearchList);
            }


            // The workbook is returned as an in-memory model. Nothing here writes it to a stream
            // or file, so the caller decides how to save or export it.
            return workbook;
        }
    }
}
