/*
 * Builds the travel desk lineup summary tab's actions: showing lineup logs, adding crew travel
 * requests and exporting the summary to an xlsx file, plus helpers that write worksheet header
 * cells, column formats, widths and merged group headers. The Can methods gate commands on the
 * lineup selected in LineupListDetailsCollection, and the matching actions read that same
 * SelectedItem. Export asks for a path through the save dialog callback, builds the workbook with
 * CreateWorkbook, writes it through the Xlsx provider, then reports success and opens the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;
using File = System.IO.File;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region This method is used to set up a column

        /// <summary>
        /// This method is used to set up a column.
        /// </summary>
        /// <param name="worksheet">worksheet.</param>
        /// <param name="headerRow">header row.</param>
        /// <param name="index">index of column.</param>
        /// <param name="title">title of column.</param>
        /// <param name="widthInPoints">width.</param>
        private void SetUpColumn(Worksheet worksheet, int headerRow, int index, string title, int widthInPoints)
        {
            // The title goes into the header row, the format is applied to the whole column, and
            // the width in points is converted to pixels by PointToPixelConverter before it is
            // set.
            worksheet.Cells[headerRow, index].SetValue(title);
            worksheet.Columns[index].SetFormatForColumn();
            worksheet.Columns[index].SetWidth(new ColumnWidth(PointToPixelConverter(widthInPoints), false));
        }
        #endregion

        /// <summary>
        /// This method is used to set the column group header. 
        /// </summary>
        /// <param name="workbook">Workbook object.</param>
        /// <param name="worksheet">Worksheet object.</param>
        /// <param name="headerText">Header text.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <param name="startColumnIndex">The start column index.</param>
        /// <param name="endColumnIndex">The end column index.</param>
        private void SetColumnGroupHeader(Workbook workbook, Worksheet worksheet, string headerText, int rowIndex, int startColumnIndex, int endColumnIndex)
        {
            // Reuses the named style if the workbook already has one, so repeated group headers do
            // not try to add the same style name twice.
            var headerStyle = workbook.Styles.Contains("GridHeaderRowStyle") ?
                              workbook.Styles.GetByName("GridHeaderRowStyle") :
                              workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            // The helper receives the style object itself, and the cell below refers to that style
            // by its name.
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            worksheet.Cells[rowIndex, startColumnIndex].SetValue(headerText);
            worksheet.Cells[rowIndex, startColumnIndex].SetStyleName("GridHeaderRowStyle");
            // Merges the header row from startColumnIndex to endColumnIndex inclusive, so the text
            // spans the whole group; for example, start 2 and end 5 merge four cells.
            worksheet.Cells[rowIndex, startColumnIndex, rowIndex, endColumnIndex].Merge();
        }
        #region This method is used to create and show lineup logs

        /// <summary>
        /// This method is used to create and show lineup logs.
        /// </summary>
        private void ShowLineupLogs()
        {
            // Reads SelectedItem without a null check, so it relies on CanShowLineupLogs having
            // confirmed a selection; a blank LineupId opens nothing.
            if (!string.IsNullOrWhiteSpace(LineupListDetailsCollection.SelectedItem.LineupId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToLineUpLogDialog(NavigationContext, LineupListDetailsCollection.SelectedItem.LineupId);
            }
        }

        /// <summary>
        /// This method is used to check whether we can show lineup logs or not.
        /// </summary>
        /// <returns>true/false</returns>
        private bool CanShowLineupLogs()
        {
            // True only when the collection exists, has at least one row and has a selected row.
            return LineupListDetailsCollection != null && LineupListDetailsCollection.Any() && LineupListDetailsCollection.SelectedItem != null;
        }
        #endregion

        #region This method is used to allow user to add crew request

        /// <summary>
        /// This method is used to check whether add crew command is activated or not.
        /// </summary>
        /// <returns>true/false</returns>
        private bool CanAddCrewTravelRequest()
        {
            // Same conditions as CanShowLineupLogs, with the further rule that the selected lineup
            // is not historical.
            return LineupListDetailsCollection != null && LineupListDetailsCollection.Any() && LineupListDetailsCollection.SelectedItem != null
                && !LineupListDetailsCollection.SelectedItem.IsLineupHistorical;
        }

        /// <summary>
        /// This method is used to add crew travel request.
        /// </summary>
        private void AddCrewTravelRequest()
        {
            // The dialog opens only if some crew row with a non-null Entity and no TravelId is
            // either an offsigner whose status is On_Board or an onsigner whose status is Standby.
            // Each status id is the enum's key value converted to int.
            if (CrewListDetailsCollection != null && (CrewListDetailsCollection.Any(x => x.Entity != null && x.Entity.TravelTypeId == _offsignerTravelTypeId
                && x.Entity.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On_Board)) && string.IsNullOrWhiteSpace(x.Entity.TravelId))
                || CrewListDetailsCollection.Any(x => x.Entity != null && x.Entity.TravelTypeId == _onsignerTravelTypeId
                && x.Entity.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Standby)) && string.IsNullOrWhiteSpace(x.Entity.TravelId))))
            {
                // RefreshAfterSave is handed to the dialog together with the selected lineup's id.
                VMService.ModuleNavigationService.Crew.NavigateToAddCrewTravelRequestDialogView(NavigationContext, LineupListDetailsCollection.SelectedItem.Entity.LineupId,
                     RefreshAfterSave);
            }
            else
            {
                // Reached when no crew row meets either condition, so the user is told why nothing
                // opened.
                VMService.DialogService.AlertOnUI(MessageType.Information,
                    "Travel request cannot be added as all crew(s) have been processed or have travel details.");
            }
        }
        #endregion

        #region This method is used to export the lineup summary details into a xlsx file

        /// <summary>
        /// This method is used to export the lineup summary details into a xlsx file.
        /// </summary>
        private void Export()
        {
            // The same provider supplies the extension for the dialog filter and performs the
            // export.
            IWorkbookFormatProvider workbookFormatProvider = new XlsxFormatProvider();

            string customFilePath = string.Empty;
            // The file name joins the lineup name, the report description and a millisecond
            // timestamp, so repeated exports get distinct names. In the filter, the null argument
            // formats as empty text, and the extension is the provider's first supported one.
            VMService.DialogService.SaveFileDialog(new FileDialogParameters(false)
            {
                FileName = LineupListDetailsCollection.SelectedItem.LineupName + "_" +
                           EnumsHelper.GetDescription(CrewFunctions.TravelDeskSummaryReport) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format("{0} Excel Files|*{1}", null, workbookFormatProvider.SupportedExtensions.First())
            }, (res, param) =>
            {
                // The path is kept only when the dialog reports true; a cancel leaves
                // customFilePath empty.
                if (res == true)
                {
                    customFilePath = param.FileName;
                }
            });

            // The path is read right after SaveFileDialog returns, so the export happens only if
            // the callback has set it by then.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file, and the using block closes the
                    // stream once the workbook has been written.
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook();
                        workbookFormatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ioExc)
                {
                    // An IOException, such as a file held open by another program, is logged and
                    // the method returns before the success message; other exceptions are not
                    // caught here.
                    Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<ILoggerService>().Error(
                        "The process cannot access the file because it is being used by another process.",
                        ioExc.Message, ioExc, false, "");

                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // With a non-empty path, this point is reached only after a successful write.
            // Process.Start then opens the file with the program registered for xlsx.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(customFilePath);
            }
        }
        #endregion
    }
}
