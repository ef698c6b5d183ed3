/*
 * Builds the lineup rows of the travel desk lineup summary tab and acts on them: it tags each row
 * with change-log and attachment information, navigates from a row to related screens, and exports
 * the lineup grid to an Excel file. The three loaders each send the given lineup ids to a data
 * service, store the reply in a shared field (_travelDetailLogCount, _travelDetailLog,
 * _cloudDocumentCountResponses), then walk LineupListDetailsCollection and copy matching values
 * onto the rows. They only update rows already in that collection, so the rows must be loaded
 * before these loaders run. Export runs ExportLineupDetails, then CreateLineupWorkbook, then
 * AddLineupDataRows, and the column order in the last two must match.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// Sets IsLogsAvailableForLineUp on every lineup row, based on how many travel requisition
        /// update log entries exist per lineup. A null or empty id list skips both the request and
        /// the row update, so rows keep their earlier flags.
        /// </summary>
        public async Task GetCrewTrainingMatrixComplianceDetailsChangeLogCountAsync(List<string> lineupIdList, CancellationToken token)
        {
            //travel log count
            if (lineupIdList != null && lineupIdList.Any())
            {
                // The request matches lineup-type log records whose foreign ids are in
                // lineupIdList and whose event type is travel requisition updated.
                var request = new CrewTrainingMatrixComplianceDetailsChangeLogRequest()
                {
                    EventTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewAuditLogEventType.LineupTravelRequisitionUpdated) },
                    FkMatchTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewingLogDetailsType.Lineup) },
                    FkMatchIds = lineupIdList
                };
                // Cancellation is swallowed, so _travelDetailLogCount keeps whatever it held
                // before the call. The row loop below still runs on that earlier value, or sees
                // null if nothing was stored yet.
                try
                {
                    _travelDetailLogCount = await VMService.DataService.CrewComplianceAPI.GetGenericLogsCountForTablesByMatchType(request, token);
                }
                catch (OperationCanceledException)
                { }

                foreach (var lineup in LineupListDetailsCollection)
                {
                    // A row is flagged only when at least one count entry has its LineupId as
                    // FkMatchId. The Any check and the Count > 0 check test the same condition. A
                    // null reply gives false. For example, entries for lineups A and B flag rows A
                    // and B and clear row C.
                    lineup.IsLogsAvailableForLineUp = _travelDetailLogCount != null && _travelDetailLogCount.Any(x => x.FkMatchId == lineup.LineupId) ? _travelDetailLogCount.Where(x => x.FkMatchId == lineup.LineupId).Count() > 0 : false;
                }
            }
        }
        /// <summary>
        /// Fetches the travel requisition update log entries themselves, not just their counts. For
        /// each lineup that has entries, it copies who made the change and when into PortUpdatedBy
        /// and PortUpdatedOn. Rows without a matching entry keep their current values.
        /// </summary>
        public async Task GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(List<string> lineupIdList, CancellationToken token)
        {
            //travel logs
            if (lineupIdList != null && lineupIdList.Any())
            {
                // Uses the same event type, match type and id filter as the count request above,
                // so both methods look at the same set of log records.
                var request = new CrewTrainingMatrixComplianceDetailsChangeLogRequest()
                {
                    EventTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewAuditLogEventType.LineupTravelRequisitionUpdated) },
                    FkMatchTypeIds = new List<string>() { EnumsHelper.GetKeyValue(CrewingLogDetailsType.Lineup) },
                    FkMatchIds = lineupIdList
                };
                // As with the count call, a cancelled request leaves _travelDetailLog at its
                // previous value, and the loop below still runs on it.
                try
                {
                    _travelDetailLog = await VMService.DataService.CrewComplianceAPI.GetGenericLogsForTablesByMatchType(request, token);
                }
                catch (OperationCanceledException)
                { }

                foreach (var lineup in LineupListDetailsCollection)
                {
                    // Only this lineup id filter guards the lookup below. That lookup also filters
                    // on the entry's CleId.
                    if (_travelDetailLog != null && _travelDetailLog.Any(x => x.FkMatchId == lineup.LineupId))
                    {
                        // Picks the first entry in the order the service returned them that
                        // matches both this lineup and the travel requisition event key.
                        var portDetail = _travelDetailLog.Where(x => x.FkMatchId == lineup.LineupId && x.CleId == EnumsHelper.GetKeyValue(CrewAuditLogEventType.LineupTravelRequisitionUpdated)).First();
                        if (portDetail != null)
                        {
                            lineup.PortUpdatedBy = portDetail.CreatedBy;
                            lineup.PortUpdatedOn = portDetail.CreatedOn;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches attachment counts for the lineups from the document service and writes each
        /// lineup's count to CrewLineupDocCount. When lineupIdList is null or empty, the service is
        /// still called, but with an empty request list.
        /// </summary>
        private async Task GetDocumentsDetailsAsync(List<string> lineupIdList, CancellationToken token)
        {
            //attachment count
            List<CloudDocumentCountRequest> requests = new List<CloudDocumentCountRequest>();
            if (lineupIdList != null && lineupIdList.Any())
            {
                // Sends one request that covers all ids. The two fixed keys set the document
                // scope, and the same EtxId key is used again below to pick replies.
                requests.Add(new CloudDocumentCountRequest()
                {
                    FkMatchedIds = lineupIdList,
                    EtxId = "GLAS00000023",
                    EttReference2 = "GLAS00000017"
                }
                );
            }
            try
            {
                // A cancelled call leaves _cloudDocumentCountResponses unchanged, and the row loop
                // still runs on its previous value.
                _cloudDocumentCountResponses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentAttachmentCount(requests, token);
            }
            catch (OperationCanceledException)
            { }

            foreach (var lineup in LineupListDetailsCollection)
            {
                // When there is no reply, rows keep their existing document counts. When there is
                // a reply, every row is overwritten, with null for rows that have no match.
                if (_cloudDocumentCountResponses != null)
                {
                    // A reply counts only if both its FkMatchedId and its EtxId equal the expected
                    // values, compared ordinally. A row with a blank LineupId never matches, so
                    // its count becomes null.
                    var lineupAtt = _cloudDocumentCountResponses.FirstOrDefault(x => lineup != null && !string.IsNullOrWhiteSpace(lineup.LineupId) && string.Equals(x.FkMatchedId, lineup.LineupId) && string.Equals(x.EtxId, "GLAS00000023"));
                    lineup.CrewLineupDocCount = lineupAtt?.AttachmentCount;
                }
            }
        }

        /// <summary>
        /// Calls Reset on the crew and lineup grid collections. A collection that is null or
        /// already empty is skipped.
        /// </summary>
        public void ClearGridDetails()
        {
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                CrewListDetailsCollection.Reset();
            }
            if (LineupListDetailsCollection != null && LineupListDetailsCollection.Any())
            {
                LineupListDetailsCollection.Reset();
            }
        }

        #region Action

        //Checklist
        private bool CanNavigateToChecklistDetails(CrewTravelDeskDetailsViewModel selectedItem)
        {
            // Enables checklist navigation only for rows with a non-blank mobilisation checklist
            // header id. This check reads selectedItem without a null test.
            return !string.IsNullOrWhiteSpace(selectedItem.MobilisationChecklistHeaderId);
        }
        /// <summary>
        /// Opens the crew summary for the selected crew. A dictionary carries the crew id, first
        /// and last names, and a NavigateSelectedTab entry for the target screen.
        /// </summary>
        private void NavigateToChecklistDetails(CrewTravelDeskDetailsViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                var dictionary = new Dictionary<string, object>
                {
                    { "CrewId", selectedItem.CrewId },
                    { "CrewForeName", selectedItem.CrewFirstName },
                    { "CrewLastName", selectedItem.CrewLastName },
                    { "NavigateSelectedTab", "SelectMobilisationTab" }
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(dictionary, selectedItem.CrewId);
            }
        }
        //Crew
        private void NavigateToCrewBio(CrewTravelDeskDetailsViewModel selectedItem)
        {
            if (selectedItem is not null && selectedItem.Entity != null)
            {
                // The second constructor argument is false. Only the crew id and names are copied
                // onto this parameter object.
                var param = new CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = selectedItem.Entity.CrewId,
                    CrewForeName = selectedItem.Entity.CrewFirstName,
                    CrewSurName = selectedItem.Entity.CrewLastName
                };
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(param, param.CrewId);
            }
        }
        /// <summary>
        /// Opens the crew list for the row's vessel. It first checks the _hasCrewListAccess flag,
        /// which is held elsewhere in the class.
        /// </summary>
        private void NavigateToCrewList(LineupTravelDeskDetailsViewModel selectedItem)
        {
            // Without access, the user sees a warning and navigation stops before the row is even
            // looked at.
            if (!_hasCrewListAccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to crew list ");
                return;
            }
            if (selectedItem is not null && selectedItem.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName);
            }
        }
        //Lineup
        private void NavigateLineup(LineupTravelDeskDetailsViewModel selectedItem)
        {
            // Opens the crew list lineup tab for the row's vessel and lineup, passing the row's
            // IsLineupHistorical flag. The fourth argument is passed as null.
            if (selectedItem is not null && selectedItem.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToCrewlistLineupTab(selectedItem.Entity.VesselId, selectedItem.Entity.VesselName, selectedItem.Entity.LineupId, null, selectedItem.Entity.IsLineupHistorical);
            }
        }

        //Export
        private bool CanExportLineupDetails()
        {
            // Uses the same condition as the guard in ExportLineupDetails, so the export command
            // is disabled whenever the export would do nothing.
            return LineupListDetailsCollection != null && LineupListDetailsCollection.Any();
        }
        /// <summary>
        /// Asks the user for a target file, writes the lineup grid there as an xlsx workbook,
        /// reports success, and opens the file. If the dialog is cancelled, nothing is written and
        /// no message is shown.
        /// </summary>
        public void ExportLineupDetails()
        {
            if (LineupListDetailsCollection != null && LineupListDetailsCollection.Any())
            {
                IWorkbookFormatProvider provider = new XlsxFormatProvider();
                var customFilePath = string.Empty;
                // The default file name is the report description followed by a timestamp down to
                // milliseconds, so repeated exports get different names. The filter uses the
                // provider's first supported extension.
                var param = new FileDialogParameters(false)
                {
                    FileName = $"{EnumsHelper.GetDescription(CrewFunctions.TravelDeskLineupSummaryReport)}_{DateTime.Now.ToString("yyyyMMddHHmmssfff")}",
                    Filter = $" Excel Files|*{provider.SupportedExtensions.First()}"
                };
                // The path is set only inside the callback, and only when the dialog result is
                // true. The check below sees it only if the callback has already run by then.
                VMService.DialogService.SaveFileDialog(param, (res, param) =>
                {
                    if (res.HasValue && res.Value)
                    {
                        customFilePath = param.FileName;
                    }
                });
                if (!string.IsNullOrWhiteSpace(customFilePath))
                {
                    try
                    {
                        // File.Create overwrites an existing file with the same name. The workbook
                        // is built and written while the stream is open, and the using block
                        // closes the stream.
                        using (FileStream stream = File.Create(customFilePath))
                        {
                            var workbook = CreateLineupWorkbook(LineupListDetailsCollection);
                            provider.Export(workbook, stream);
                        }
                    }
                    catch (IOException ex)
                    {
                        // Only an IOException is caught here. It is logged, and the method returns
                        // before the success message. Any other exception thrown while building or
                        // writing passes up to the caller.
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                        return;
                    }
                }
                else
                {
                    customFilePath = string.Empty;
                }

                // Reaching this point with a non-empty path means the file was written without an
                // IOException. The alert is shown first, and then the path is handed to
                // Process.Start.
                if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");
                    Process.Start(customFilePath);
                }
            }
        }
        /// <summary>
        /// Builds a single-sheet workbook. Row 0 holds group headers over columns 13–16 and 17–20,
        /// row 1 holds the 22 column titles, and data starts at row 2. A null collection returns an
        /// empty sheet.
        /// </summary>
        private Workbook CreateLineupWorkbook(SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> lineupDetails)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            int rowIndex = 0;
            int columnIndex = 0;

            if (lineupDetails != null)
            {
                // The column bounds match the layout below. Columns 13–16 are the onsigner totals
                // and columns 17–20 are the offsigner totals, so these numbers must change if any
                // column is added before them.
                SetColumnGroupHeader(workbook, worksheet, "ONSIGNER", rowIndex, 13, 16);
                SetColumnGroupHeader(workbook, worksheet, "OFFSIGNER", rowIndex, 17, 20);
                rowIndex++;

                // Set column definition
                SetUpColumn(worksheet, rowIndex, columnIndex++, "S.NO", 50);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "VESSEL", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "LINEUP ID", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "LINEUP", 140);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "PORT", 70);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "AIRPORT", 90);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "ARRIVAL", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "DEPARTURE", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "LINEUP CREATED ON", 110);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "LINEUP CREATED BY", 130);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "CMP CELL", 130);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "AGENT", 70);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "PORT UPDATED ON", 110);

                // Columns 13–16 sit under the ONSIGNER group header.
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TOTAL", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL COMPLETED", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL INPROGRESS", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL MISSING", 100);

                // Columns 17–20 use the same titles but sit under the OFFSIGNER group header.
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TOTAL", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL COMPLETED", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL INPROGRESS", 100);
                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL MISSING", 100);

                SetUpColumn(worksheet, rowIndex, columnIndex++, "TRAVEL CLUSTER", 100);
                rowIndex++;

                // rowIndex is 2 here, after the group header row and the title row.
                AddLineupDataRows(workbook, worksheet, rowIndex, 0, lineupDetails);
            }

            return workbook;
        }

        /// <summary>
        /// Writes one worksheet row per item, starting at startRowIndex. Cells are filled in the
        /// same order as the titles in CreateLineupWorkbook. startColumnIndex is not read: each row
        /// starts at column 0.
        /// </summary>
        private void AddLineupDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> items)
        {
            if (items != null)
            {
                CellStyle informationCellStyle = workbook.Styles.Add("GridNumericFooterStyle", CellStyleCategory.Custom);
                informationCellStyle = SpreadsheetHelper.SetFooterStyle(informationCellStyle);

                var itemCount = items.Count;
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    // Column 0 takes the serial number. Every later cell pre-increments
                    // columnIndex, so each write moves one column to the right.
                    var columnIndex = 0;
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    var item = items[itemIndex];

                    // For example, with startRowIndex 2, the item at index 0 goes to sheet row 2
                    // and the item at index 3 goes to sheet row 5.
                    var itemRowIndex = startRowIndex + itemIndex;
                    worksheet.Cells[itemRowIndex, columnIndex].SetValue(item.SerialNumber);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.VesselName);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.LineupId);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.LineupName);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.PortDescription);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.AirportDescription);

                    // Each nullable date still takes up its column when it has no value. The else
                    // branch increments columnIndex and formats an empty cell, so later values
                    // stay under their titles.
                    if (item.ArrivalDate.HasValue)
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.ArrivalDate.Value);
                        worksheet.Cells[itemRowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    // Centers whichever date cell was just written, whether or not it holds a
                    // value.
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    if (item.DepartureDate.HasValue)
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.DepartureDate.Value);
                        worksheet.Cells[itemRowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    if (item.LineupCreatedOn.HasValue)
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.LineupCreatedOn.Value);
                        worksheet.Cells[itemRowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.LineupCreatedBy);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.CmpCellDescription);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.Agent);
                    // PORT UPDATED ON is column 12. It is filled from PortUpdatedOn, which
                    // GetCrewTrainingMatrixComplianceDetailsChangeLogAsync sets from the latest
                    // travel requisition log entry.
                    if (item.PortUpdatedOn.HasValue)
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.PortUpdatedOn.Value);
                        worksheet.Cells[itemRowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    else
                    {
                        worksheet.Cells[itemRowIndex, ++columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                    }
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                    // The counts are cast to double and right-aligned, so the eight traveller
                    // totals in columns 13–20 are written as numeric cells.
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOnsigners);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOnsignersTravelProcessCompleted);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOnsignersTravelProcessInprogress);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOnsignersTravelProcessMissing);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOffsigners);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOffsignersTravelProcessCompleted);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOffsignersTravelProcessInprogress);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue((double)item.TotalOffsignersTravelProcessMissing);
                    worksheet.Cells[itemRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    // The travel cluster goes to column 21, the last titled column.
                    worksheet.Cells[itemRowIndex, ++columnIndex].SetValue(item.TravelCluster);
                }
            }
        }

        #endregion
    }
}
