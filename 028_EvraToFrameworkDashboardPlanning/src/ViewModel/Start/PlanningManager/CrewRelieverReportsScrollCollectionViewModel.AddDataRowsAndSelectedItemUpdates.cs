/*
 * Writes the reliever report rows into a Telerik spreadsheet and refreshes single rows of this
 * collection after save-type user actions. The export fills one worksheet row per item at fixed
 * column positions, leaving a column blank when an optional value is missing. On the refresh side,
 * the message handlers call UpdateSelectedItemAsync with a user action. That method builds a
 * narrowed request in SetSearchFiltersAfterSaveOperation, fetches matching rows from the crewing
 * data service, and hands them to RefershSelectedRelieverDetails. That method swaps the matching
 * view models in place and reselects the first replacement. The refresh path shares the class's
 * cancellation token, busy counter, the last _searchRequest and SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using static EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using Boolean = System.Boolean;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class CrewRelieverReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>, IContextMenuTargetCollection
    {
        /// <summary>
        /// Writes one worksheet row per item, starting at startRowIndex, across 46 fixed columns (0
        /// to 45). Column positions are fixed for every row, so a header row written elsewhere must
        /// follow the same order.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, CrewRelieverReportsScrollCollectionViewModel items)
        {
            // A null collection writes nothing. An empty one only registers the style below.
            if (items != null)
            {
                // Registers a named custom style in the workbook and lets SpreadsheetHelper
                // configure its appearance.
                var style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                style = SpreadsheetHelper.SetGridDataRowStyle(style);

                //Adding Data Rows
                for (var rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    // The column counter restarts at 0 for each row. Every field below advances it
                    // by exactly one, whether or not a value is written.
                    var columnIndex = 0;

                    // 20 points converts to about 26.67 pixels, and the true flag marks the height
                    // as custom.
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                    var data = items[rowIndex];

                    // Item 3 with startRowIndex 1 lands on worksheet row 4.
                    var dataRowIndex = startRowIndex + rowIndex;

                    // An item without an Entity still consumes its row index, so its worksheet row
                    // stays empty.
                    if (data.Entity != null)
                    {
                        // Column 0 holds the serial number. Each later ++columnIndex moves one
                        // column right, so BerthType ends up in column 10.
                        worksheet.Cells[dataRowIndex, columnIndex].SetValue(data.SerialNumber);

                        // Null text becomes an empty string so that every text column is written
                        // with a string value.
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.CrewPoolDescription != null ? data.Entity.CrewPoolDescription : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.PlannedVesselName != null ? data.Entity.PlannedVesselName : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.VesselType != null ? data.Entity.VesselType : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.BudgetedRank != null ? data.Entity.BudgetedRank : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.OnBoardNationalityId != null ? data.Entity.OnBoardNationalityId : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.OnboardCrewEmploymentIconDescription != null ? data.OnboardCrewEmploymentIconDescription : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.OnBoardCrewPcn != null ? data.Entity.OnBoardCrewPcn : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.CrewFullName != null ? data.CrewFullName : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.OnBoardServiceNotes != null ? data.Entity.OnBoardServiceNotes : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.BerthType != null ? data.BerthType : string.Empty);

                        //Work Record On Board Signon
                        if (data.Entity.OnBoardSignOn.HasValue)
                        {
                            // Only the date part is written, dropping any time of day. This
                            // becomes column 11.
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.OnBoardSignOn.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            // A missing date still advances the counter, leaving column 11 blank
                            // so that sign-off stays in column 12 for every row.
                            columnIndex += 1;
                        }

                        //Work Record On Board Signoff
                        if (data.Entity.OnBoardSignOff.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.OnBoardSignOff.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        //Work Record On Board Days Left
                        if (data.DaysLeft.HasValue)
                        {
                            // Days left is written as a double so the cell holds a number rather
                            // than text.
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue((double)data.DaysLeft.Value);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        //Work Record Reliver Not Required
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.IsRelieverNotRequired ? "No" : "Yes");
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverEmploymentIconDescription != null ? data.RelieverEmploymentIconDescription : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverPcn != null ? data.Entity.RelieverPcn : string.Empty);

                        //Work Record Crew Full Name
                        var crewFullName = (string)null;

                        //Overlap WR Crew Full Name
                        if (data.IsOverLapRecord)
                        {
                            // Overlap rows show the reliever name, prefixed by the NTBR
                            // description in parentheses when one exists, and ignore the TBA and
                            // requirement-status rules.
                            crewFullName = (data.NTBRStatusDesc != null ? "(" + data.NTBRStatusDesc + ") " : string.Empty) + data.RelieverCrewFullName;
                        }
                        else
                        {
                            // TBA rows show the slot name, plus the requirement status when both
                            // exist: slot "S1" with status "Open" gives "S1 Open", and a null
                            // status gives "S1". Other rows show the optional "(desc) " prefix,
                            // the reliever name, and the status when both name and status exist. A
                            // null name with a status falls to the last branch, leaving only the
                            // prefix.
                            crewFullName = data.IsTBARecord ? (data.TBASlotName != null && data.RequirementStatus != null) ? data.TBASlotName + " " + data.RequirementStatus : data.TBASlotName : (data.RelieverCrewFullName != null && data.RequirementStatus != null) ? (data.NTBRStatusDesc != null ? "(" + data.NTBRStatusDesc + ") " : string.Empty) + data.RelieverCrewFullName + " " + data.RequirementStatus : (data.NTBRStatusDesc != null ? "(" + data.NTBRStatusDesc + ") " : string.Empty) + data.RelieverCrewFullName;
                        }

                        // Column 17 receives the composed reliever text, which can be null for a
                        // TBA row without a slot name.
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(crewFullName);

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverActiveStatus != null ? data.Entity.RelieverActiveStatus : string.Empty);

                        //Work Record Activity Set Start Date
                        if (data.Entity.RelieverActiveSetStartDate.HasValue)
                        {
                            // Columns 19 and 20 hold the active set start and end dates, each
                            // trimmed to its date part and centred.
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverActiveSetStartDate.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        //Work Record Activity Set End Date
                        if (data.Entity.RelieverActiveSetEndDate.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverActiveSetEndDate.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.ReliverNationalityId != null ? data.Entity.ReliverNationalityId : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverServiceNotes != null ? data.Entity.RelieverServiceNotes : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.ResponseStatusDescription != null ? data.ResponseStatusDescription : string.Empty);
                     
                        // Columns 24 and 25 hold the availability and preferred-onboard dates.
                        // Each missing date leaves its own column blank.
                        if (data.RelieverAvailableFrom.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverAvailableFrom.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        //Work Record Preferred Onboard
                        if (data.RelieverPreferredOnboard.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverPreferredOnboard.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        //Work Record Reliver Planning Status Description
                        var relieverType = (string)null;
                        //Overlap Status Desc
                        if (data.IsOverLapRecord)
                        {
                            // Overlap rows take the fixed "OV" label in column 26, whatever their
                            // planning status.
                            relieverType = "OV";
                        }
                        else
                        {
                            // TBA rows show "TBA". Otherwise the status and search type are joined
                            // with a dash, for example "A" and "B" give "A-B". When the search
                            // type is null, only the status is shown. A null status with a search
                            // type gives "-B".
                            relieverType = data.IsTBARecord ? "TBA" : data.PlanningSearchTypeDescription != null ? data.RelieverPlanningStatusDescription + "-" + data.PlanningSearchTypeDescription : data.RelieverPlanningStatusDescription;
                        }

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(relieverType);

                        //Work Record Reliver Planning Status Update On Date
                        if (data.Entity.ReliverPlanningStatusUpdateOnDate.HasValue)
                        {
                            // Unlike the dates above, this value and the plan-to-join, end and
                            // readiness dates are written without trimming to the date part, so
                            // any time of day is kept.
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.ReliverPlanningStatusUpdateOnDate.Value);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverPlanningStatusUpdatedBy != null ? data.RelieverPlanningStatusUpdatedBy : string.Empty);
                     
                        //Work Record Planning Insight Plan To Join
                        if (data.Entity.PlanToJoin.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.PlanToJoin.Value);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.ContractDuration != null ? data.ContractDuration : string.Empty);

                        //Work Record Reliver End Date
                        if (data.Entity.RelieverEndDate.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverEndDate.Value);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        // Columns 32 to 37 hold lineup, booking, travel cost, lineup details, last
                        // vessel and mobilisation cell.
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverLineupName != null ? data.RelieverLineupName : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(!string.IsNullOrEmpty(data.BookingStatus) ? data.BookingStatus : string.Empty);
                        // Cost is shown only when both the amount and the currency exist. It is
                        // formatted with two decimals and group separators in the current culture,
                        // so 1234.5 in "USD" gives "USD 1,234.50" under en-US.
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverTravelCost.HasValue && !string.IsNullOrEmpty(data.RelieverTravelCostCurrency) ? data.RelieverTravelCostCurrency + " " + string.Format("{0:N2}", data.RelieverTravelCost) : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverLineupDetailsDesc != null ? data.RelieverLineupDetailsDesc : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.LastVessel != null ? data.LastVessel : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.MobilisationCell != null ? data.MobilisationCell : string.Empty);

                        //Work Record Estimated date ready to board
                        if (data.Entity.RelieverEstReadinessDate.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.RelieverEstReadinessDate.Value);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            columnIndex += 1;
                        }

                        // Columns 39 to 42 hold the coordinator, fleet, cell and category text.
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.RelieverCrewCoorinatorName != null ? data.RelieverCrewCoorinatorName : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.FleetDesc != null ? data.Entity.FleetDesc : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.CmpCellDesc != null ? data.Entity.CmpCellDesc : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(data.Entity.CategoryDescription != null ? data.Entity.CategoryDescription : string.Empty);

                        //Work Record Vessel Type Experience
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue((double)(data.VesselGenTypeExperience ?? 0));
                        // A missing experience value is written as 0 rather than left blank,
                        // unlike the optional dates. The three experience values fill columns 43
                        // to 45.
                        worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                     
                        //Work Record VeSref Experience
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue((double)(data.EvraToExperience ?? 0));
                        worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                        //Work Record Rank Experience
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue((double)(data.RankExperience ?? 0));
                        worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }
                }
            }
        }

        /// <summary>
        /// Converts points to pixels by dividing by 0.75, the 72-points-per-inch to
        /// 96-pixels-per-inch ratio: 20 points gives 26.67 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            var pixels = point / 0.75;
            return pixels;
        }

        /// <summary>
        /// Handles a change message for the LOI detail and refreshes the selected row as an
        /// approved NAN request.
        /// </summary>
        private void ListViewUpdated(EntityChangedMessage<CrewLOIDetailViewModel> relieverNANDetails)
        {
            // Reacts only when the message's context ID matches this view's navigation ID exactly
            // (ordinal, case-sensitive). Messages meant for other open views are ignored, as are
            // messages with blank IDs.
            if (relieverNANDetails != null && !string.IsNullOrWhiteSpace(relieverNANDetails.ContextId) && NavigationContext != null && !string.IsNullOrWhiteSpace(NavigationContext.ID) && string.Equals(relieverNANDetails.ContextId, NavigationContext.ID))
            {
                // The refresh is started without awaiting, so the handler returns at once.
                // Cancellations are absorbed inside UpdateSelectedItemAsync.
                _ = UpdateSelectedItemAsync(GetValidSelectedItem(), CrewRelieverReportUserAction.ApproveNANRequest);
            }
        }

        /// <summary>
        /// Refreshes the selected row after a recruitment request is raised. Nothing happens when
        /// either the payload or a valid selection is missing.
        /// </summary>
        private void UpdateSelectedItemOnRecruitmentRaised(CrewRequirementMainViewModel recruitmentDetails)
        {
            var selectedItem = GetValidSelectedItem();
            if (recruitmentDetails != null && selectedItem != null)
            {
                _ = UpdateSelectedItemAsync(selectedItem, CrewRelieverReportUserAction.SaveRecruitmentRequest);
            }
        }

        /// <summary>
        /// Re-queries the rows affected by userAction and swaps them into the collection. With
        /// excludeReliever, the reliever filter is dropped so that every reliever row of the berth
        /// is returned.
        /// </summary>
        private async Task UpdateSelectedItemAsync(CrewPoolPlanningResultViewModel crewDetails, CrewRelieverReportUserAction userAction, Boolean excludeReliever = false)
        {
            // The current token is released before a fresh one is created, and only the fresh
            // token is passed to the service call below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // RelieverServiceId is set only for the status-update and NAN actions, so
            // excludeReliever changes nothing for the other actions.
            var searchRequest = SetSearchFiltersAfterSaveOperation(crewDetails, userAction);
            if (excludeReliever && !string.IsNullOrWhiteSpace(searchRequest.RelieverServiceId))
            {
                searchRequest.RelieverServiceId = null;
            }

            // Stays null when the fetch is cancelled, which skips the refresh below.
            var previousSelectedUpdatedItem = (List<CrewPoolPlanningResult>)null;
            AddIsBusy();
            try
            {
                // Passes 100 and a callback that wraps each page request together with the search
                // filters into a CorePagedRequest for GetRelieverByPoolId. The helper returns the
                // collected results as one list.
                previousSelectedUpdatedItem = await SharedFunctions.GetTotalItemsByPagedServiceAsync(100, async pageRequest => await VMService.DataService.CrewingDataserviceAPI.GetRelieverByPoolId(new CorePagedRequest<CrewPoolPlanningRequest>(pageRequest, searchRequest), token));
            }
            catch (OperationCanceledException)
            {
            }

            finally
            {
                // Runs on success, cancellation and other exceptions, keeping the busy count
                // balanced with AddIsBusy.
                RemoveIsBusy();
            }

            // No refresh happens when the query returned nothing or this collection is empty.
            if (previousSelectedUpdatedItem != null && previousSelectedUpdatedItem.Any() && this.Any())
            {
                RefershSelectedRelieverDetails(previousSelectedUpdatedItem, userAction);
            }
        }

        /// <summary>
        /// Replaces existing rows with fresh view models built from the service results, then
        /// selects the first replacement. Results that match no existing row are never added.
        /// </summary>
        private void RefershSelectedRelieverDetails(List<CrewPoolPlanningResult> previousSelectedUpdatedItem, CrewRelieverReportUserAction userAction)
        {
            // Collects the replacements so that the first one can become the new selection.
            ObservableCollection<CrewPoolPlanningResultViewModel> updatedItemBasedOnUserState = new ObservableCollection<CrewPoolPlanningResultViewModel>();
            switch (userAction)
            {
                case CrewRelieverReportUserAction.SaveRecruitmentRequest:
                    if (previousSelectedUpdatedItem != null)
                    {
                        foreach (var item in previousSelectedUpdatedItem)
                        {
                            // A result matches a row only when berth, onboard service and reliever
                            // service IDs are all equal. Each result replaces at most the first
                            // such row.
                            var selectedItem = this.FirstOrDefault(x => x.BerthId == item.BerthId && x.OnBoardServiceId == item.OnBoardServiceId && x.ReliverServiceId == item.ReliverServiceId);
                            if (selectedItem != null)
                            {
                                var indexOfSelectedItem = this.IndexOf(selectedItem);
                                if (indexOfSelectedItem >= 0)
                                {
                                    // The old serial number is copied over so that the numbering
                                    // of the visible list does not change.
                                    var updatedItem = new CrewPoolPlanningResultViewModel(item, NavigationContext) { SerialNumber = selectedItem.SerialNumber };
                                    // Assigning through the indexer replaces the row in place,
                                    // keeping its position in the list.
                                    this[indexOfSelectedItem] = updatedItem;
                                    updatedItemBasedOnUserState.Add(updatedItem);
                                }
                            }
                        }
                    }

                    break;
                case CrewRelieverReportUserAction.UpdateRelieverPlanningStatus:
                case CrewRelieverReportUserAction.ApproveNANRequest:
                case CrewRelieverReportUserAction.PlanCrewFromWLOrPrevOnboard:
                    // These actions refresh only the currently selected row. They require exactly
                    // one result, so zero or several results leave the list untouched.
                    var selectedReliverItem = GetValidSelectedItem();
                    if (previousSelectedUpdatedItem != null && previousSelectedUpdatedItem.Count == 1 && selectedReliverItem != null)
                    {
                        var indexOfSelectedItem = this.IndexOf(selectedReliverItem);
                        var serialNumber = selectedReliverItem.SerialNumber;
                        if (indexOfSelectedItem >= 0)
                        {
                            // The single result replaces the selected row at its index and keeps
                            // the row's serial number.
                            var updatedItem = new CrewPoolPlanningResultViewModel(previousSelectedUpdatedItem.FirstOrDefault(), NavigationContext) { SerialNumber = serialNumber };
                            this[indexOfSelectedItem] = updatedItem;
                            updatedItemBasedOnUserState.Add(updatedItem);
                        }
                    }

                    break;
            }

            // Selection changes only when at least one row was replaced. Any action value not
            // handled above leaves both the list and the selection as they were.
            if (updatedItemBasedOnUserState != null && updatedItemBasedOnUserState.Any())
            {
                SelectedItem = updatedItemBasedOnUserState.FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds a narrow request for re-reading the rows touched by a save. It keeps the horizon
        /// and rotation settings of the last search so that the refreshed rows are computed the
        /// same way.
        /// </summary>
        private CrewPoolPlanningRequest SetSearchFiltersAfterSaveOperation(CrewPoolPlanningResultViewModel crewDetails, CrewRelieverReportUserAction userAction)
        {
            var searchRequest = new CrewPoolPlanningRequest();
            // Without a previous search, the defaults are 60 planned days and no future rotation.
            searchRequest.PlannedInDays = _searchRequest != null ? _searchRequest.PlannedInDays : 60;
            searchRequest.FutureRotation = _searchRequest != null ? _searchRequest.FutureRotation : false;
            switch (userAction)
            {
                case CrewRelieverReportUserAction.SaveRecruitmentRequest:
                    // Recruitment saves re-read the whole berth, which can return several rows
                    // that are matched by key later.
                    searchRequest.BerthIds = new List<string> { crewDetails.BerthId };
                    break;
                case CrewRelieverReportUserAction.UpdateRelieverPlanningStatus:
                case CrewRelieverReportUserAction.ApproveNANRequest:
                    // Status updates and NAN approvals narrow the query to one reliever on the
                    // berth. This matches the single-result rule in
                    // RefershSelectedRelieverDetails.
                    searchRequest.RelieverServiceId = crewDetails.ReliverServiceId;
                    searchRequest.BerthIds = new List<string> { crewDetails.BerthId };
                    break;
                case CrewRelieverReportUserAction.PlanCrewFromWLOrPrevOnboard:

                    //Temp Handled update for recall on vessel cancel scenario
                    searchRequest.BerthIds = new List<string> { crewDetails.BerthId };
                    break;
            }

            // Other action values get only the carried-over settings, with no berth or reliever
            // filter.
            return searchRequest;
        }
    }
}
