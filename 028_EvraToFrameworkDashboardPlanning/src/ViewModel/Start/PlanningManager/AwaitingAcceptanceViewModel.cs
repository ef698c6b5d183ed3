/*
 * Presents a tab listing crew awaiting acceptance and exports that list to an Excel file.
 * Initialise creates the crew collection, and Refresh and tab selection push the tab title and
 * parameter into navigation before reloading. The export command asks for a save path, builds a
 * workbook (headers, column formats, then one row per crew entry), writes it as xlsx, then opens
 * the saved file. Cleanup releases the command and the collection.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvraTo.Framework.Resource.Properties;
using System.IO;
using System.Diagnostics;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class AwaitingAcceptanceViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// Stays null until Initialise runs, and Refresh does nothing while it is null.
        /// </summary>
        private AwaitingAcceptanceEditableCollection _crewList;
        private string _exportFileName;
        private RelayCommand _exportCommand;

        public AwaitingAcceptanceEditableCollection CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Runtime constructor; the title passed here is what SetViewModel later copies into the
        /// refresh parameter.
        /// </summary>
        public AwaitingAcceptanceViewModel(INavigationContext navigationContext)
            : base(navigationContext, "AWAITING ACCEPTANCE", false)
        {

        }

        /// <summary>
        /// Parameterless constructor backed by a design-time navigation context.
        /// </summary>
        public AwaitingAcceptanceViewModel()
            : base(NavigationContext.DesignContext(), "AWAITING ACCEPTANCE", false)
        {
            
        }

        public RelayCommand ExportCommand
        {
            get
            {
                // Created lazily on first access and cleared in Cleanup, so a later access after
                // Cleanup builds a new command.
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportExcel));
            }
        }

        public override void Initialise()
        {
            CrewList = new AwaitingAcceptanceEditableCollection(this.NavigationContext);
        }

        /// <summary>
        /// A null parameter or a CrewList not yet created by Initialise makes this a no-op.
        /// Navigation is updated before the collection gets the new details and reloads.
        /// </summary>
        public override void Refresh(TabRefreshParameter parameter)
        {
            if (CrewList != null && parameter != null)
            {
                SetViewModel();
                CrewList.SetDetails(parameter);
                CrewList.Refresh();
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        /// <summary>
        /// Applies header bolding and text, wrap, font, alignment and lock settings to columns 0
        /// through columns inclusive. CreateWorkbook passes 0, so the loop runs once and only
        /// column 0 gets them. The font size goes through PointToPixelConverter, so 8 becomes about
        /// 10.67.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int index = 0; index <= columns; index++)
            {
                worksheet.Rows[0].SetIsBold(true);
                // Format "@" marks the cells as text, so values are kept as typed rather than
                // converted to numbers or dates.
                worksheet.Columns[index].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[index].SetIsWrapped(true);
                worksheet.Columns[index].SetFontSize(PointToPixelConverter(8));
                RadHorizontalAlignment horizontalAlignment = RadHorizontalAlignment.Left;
                horizontalAlignment = RadHorizontalAlignment.Center;
                worksheet.Columns[index].SetHorizontalAlignment(horizontalAlignment);
                worksheet.Columns[index].SetIsLocked(true);
            }
        }
        private void ExportExcel()
        {
            Export(CrewList);
        }

        /// <summary>
        /// The file is written only when the dialog yields a non-blank path. IO and access errors
        /// are logged and end the method before the success alert; other exceptions propagate.
        /// </summary>
        private void Export(AwaitingAcceptanceEditableCollection crewPlanningDetails)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var filename = string.Empty;
            var dialogParameters = new FileDialogParameters(false)
            {
                FileName = "Awaiting Acceptance Report_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = $" Excel Files|*{formatProvider.SupportedExtensions.First()}"
            };

            // filename is only set inside this callback when the dialog returns true. The check
            // below reads it after this call returns, so a callback that has not run by then
            // leaves it empty and nothing is written.
            VMService.DialogService.SaveFileDialog(dialogParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    filename = param.FileName;
                }
            });
            if (!string.IsNullOrWhiteSpace(filename))
            {
                try
                {
                    // File.Create overwrites an existing file at the chosen path. The workbook is
                    // built inside the using block, so the file already exists even if building
                    // fails.
                    using (FileStream stream = File.Create(filename))
                    {
                        Workbook workbook = CreateWorkbook(crewPlanningDetails);
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
                catch (UnauthorizedAccessException ex)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("Access to the file is denied.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                // Cancelled by user
                filename = string.Empty;
            }

            if (filename != null && !string.IsNullOrEmpty(filename))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // Hands the saved path to Process.Start so the system opens it with its associated
                // application.
                Process.Start(filename);
            }
        }

        /// <summary>
        /// A null collection yields a workbook with one empty sheet. Otherwise row 0 holds headers
        /// and data starts at row 1, column 0.
        /// </summary>
        private Workbook CreateWorkbook(AwaitingAcceptanceEditableCollection crewPlanningDetails)
        {
            Workbook workbook = new Workbook();

            Worksheet crewPlanningSheet = workbook.Worksheets.Add();

            int columnIndex = 0;

            if (crewPlanningDetails != null)
            {
                // Keys are header texts and values are column widths in points. AddDataRows writes
                // its ten cells per row in this listed order, so changing one list means changing
                // the other.
                AddHeaderDetails(crewPlanningSheet, 0, new Dictionary<string, double>()
                {
                    { "VESSEL", 120 },
                    { "RANK", 80 },
                    { "CREW NAME", 170 },
                    { "JOINING DATE", 80 },
                    { "LOC", 60 },
                    { "PLANNING CELL", 230 },
                    { "PLANNING CELL MANAGER", 170 },
                    { "LINE UP", 90 },
                    { "APPROVED BY", 90 },
                    { "APPROVED ON", 90 },
                });

                SetFormatForColumn(crewPlanningSheet, columnIndex);

                int startRowIndex = 1;
                int startColumnIndex = 0;
                AddDataRows(workbook, crewPlanningSheet, startRowIndex, startColumnIndex, crewPlanningDetails);
            }
            return workbook;
        }

        /// <summary>
        /// Writes each key into the given row at consecutive column indexes from 0 and sets that
        /// column's width from the value. An empty or null dictionary, or a null sheet, leaves the
        /// sheet untouched.
        /// </summary>
        private void AddHeaderDetails(Worksheet worksheet, int rowIndex, Dictionary<string, double> headerDetails)
        {
            if (worksheet != null && headerDetails != null && headerDetails.Any())
            {
                int index = 0;
                foreach (var header in headerDetails)
                {
                    var headerText = header.Key;
                    var wd = header.Value;
                    worksheet.Cells[rowIndex, index].SetValue(headerText);
                    worksheet.Columns[index].SetWidth(new ColumnWidth(PointToPixelConverter(wd), false));
                    index++;
                }
            }
        }

        /// <summary>
        /// Converts points to pixels by dividing by 0.75 (one point is 4/3 pixel at 96 DPI). For
        /// example, a 120-point width becomes 160 pixels and 20 points become about 26.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, AwaitingAcceptanceEditableCollection items)
        {
            if (items != null)
            {
                // Registers a named style in the workbook. The cells below refer to it by the name
                // "GridDataRowStyle", so the two strings must match.
                CellStyle cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.GeneralText, true);
                cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);
                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    {
                        int columnIndex = 0;
                        // Sets the height of the row numbered rowIndex, not crewRowIndex where
                        // this item's cells are written.
                        worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                        CrewAwaitingAcceptanceDetailsViewModel item = items[rowIndex];

                        // Item i lands at startRowIndex + i, so the first item goes to row 1, just
                        // under the headers.
                        int crewRowIndex = startRowIndex + rowIndex;
                        // Null values become empty strings. The pre-increment on each later line
                        // moves one column to the right.
                        worksheet.Cells[crewRowIndex, columnIndex].SetValue(item.VesselName != null ? item.VesselName.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.Rank != null ? item.Rank.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.CrewFullName != null ? item.CrewFullName.ToString() : string.Empty);
                        // The date columns are set to text format before the value is written, so
                        // the formatted date string stays text in Excel.
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
                        string joinDateExcel = item.EstimatedSignOnDate == null ? string.Empty : item.EstimatedSignOnDate.Value.Date.ToString(Constants.ApplicationDateFormat);
                        worksheet.Cells[crewRowIndex, columnIndex].SetValue(joinDateExcel);
                        // The LOC column is filled from ContractDuration.
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.ContractDuration != null ? item.ContractDuration.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.CrewPoolDescription != null ? item.CrewPoolDescription.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.CrewPoolManager != null ? item.CrewPoolManager.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.LineupName != null ? item.LineupName.ToString() : string.Empty);
                        // The APPROVED BY and APPROVED ON columns come from ContractUpdatedBy and
                        // ContractUpdatedOn.
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetValue(item.ContractUpdatedBy != null ? item.ContractUpdatedBy.ToString() : string.Empty);
                        worksheet.Cells[crewRowIndex, ++columnIndex].SetFormat(new CellValueFormat("@"));
                        string approvedOnExcel = item.ContractUpdatedOn == null ? string.Empty : item.ContractUpdatedOn.Value.Date.ToString(Constants.ApplicationDateFormat);
                        worksheet.Cells[crewRowIndex, columnIndex].SetValue(approvedOnExcel);

                        // After ten cells columnIndex is 9, so the style covers columns 0 to 9 of
                        // this row. The header row is not styled here.
                        for (int cellIndex = 0; cellIndex <= columnIndex; cellIndex++)
                        {
                            worksheet.Cells[crewRowIndex, cellIndex].SetStyleName("GridDataRowStyle");
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Does nothing without a parameter. Otherwise it stamps this tab's title on the parameter
        /// and passes it, with the navigation context ID, to VChatNavigationUrlSetter.
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }
        /// <summary>
        /// Clears the command and cleans up the collection before nulling it, then lets the base
        /// class finish. After this, Refresh is a no-op until Initialise runs again.
        /// </summary>
        public override void Cleanup()
        {
            _exportCommand = null;
            if (CrewList != null)
            {
                CrewList.Cleanup();
                CrewList = null;
            }
            base.Cleanup();
        }
    }
}
