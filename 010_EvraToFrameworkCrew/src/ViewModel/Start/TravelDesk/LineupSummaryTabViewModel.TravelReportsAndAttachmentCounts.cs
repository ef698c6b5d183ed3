/*
 * Writes the crew travel rows of the lineup summary into a Telerik spreadsheet, builds one report
 * menu entry per form template type, opens the report dialog for the first selected crew member,
 * and refreshes the attachment and chat counts of the selected lineup. Service results are kept in
 * fields that later steps read, such as _formTemplateTypes, _menus, _isCrewUsingMobileApp and
 * _crewContactDetails, so a fetch must finish before its field is used. Each service call made
 * directly here is wrapped in AddIsBusy and RemoveIsBusy. A cancellation is swallowed, and the
 * target field keeps what it held before the call.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel.Menu;

using Constants = EvraTo.Framework.Resource.Helpers.Constants;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region Private Methods


        /// <summary>
        /// Writes one row per crew entry, starting at currentRowIndex, in a fixed order of 34
        /// columns (index 0 to 33). currentRowIndex is a local copy, so the caller's index does not
        /// move.
        /// </summary>
        private void AddDataRows(Worksheet worksheet, int currentRowIndex)
        {
            int count = CrewListDetailsCollection.Count();

            for (int i = 0; i < count; i++)
            {
                int cellIndex = 0;
                // Every data row is 20 points high, which the converter turns into about 26.67
                // pixels.
                worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                var data = CrewListDetailsCollection[i];

                worksheet.Cells[currentRowIndex, cellIndex].SetValue(data.SerialNumber);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelTypeDescription);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.EmployementIconDescription);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.CrewPCN);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.CrewLastName);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.CrewFirstName);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.Nationality);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.RankDescription);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.PlanningStatusDescription);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.CrewSignOffTypeDescription);
                // An empty date still takes its cell and format. cellIndex advances in both
                // branches so every later column stays in place, and a blank date cell is
                // formatted like a filled one.
                if (data.CrewReadyOn.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.CrewReadyOn.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                // cellIndex still points at the date cell here, so the centring applies to the
                // date column and not the next one.
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.ResponsibleForMobilisation);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.MobCheckListStatus);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.VChat);


                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelStatusDescription);
                if (data.TravelCreatedOn.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelCreatedOn.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelCreatedBy);
                if (data.TravelUpdatedOn.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelUpdatedOn.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                if (data.TravelAcceptedOn.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelAcceptedOn.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelAcceptedBy);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelPersonInCharge);

                // A location shows its description and falls back to the raw id when the
                // description is null or whitespace. Travel from and travel to follow the same
                // rule.
                string homeAirport = string.IsNullOrWhiteSpace(data.HomeAirportDesc) ? data.HomeAirportId
                    : data.HomeAirportDesc;

                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(homeAirport);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.BookingRef);

                var travelFrom = string.IsNullOrWhiteSpace(data.TravelFromDescription) ? data.TravelFrom : data.TravelFromDescription;
                var travelTo = string.IsNullOrWhiteSpace(data.TravelToDescription) ? data.TravelTo : data.TravelToDescription;

                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(travelFrom);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(travelTo);
                if (data.TravelArrivalDate.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelArrivalDate.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                if (data.TravelDepartureDate.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelDepartureDate.Value);
                    worksheet.Cells[currentRowIndex, cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                else
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetFormat(new CellValueFormat(Constants.ApplicationLongDateTimeFormat));
                }
                worksheet.Cells[currentRowIndex, cellIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.OfficeVisit);
                // A missing flight count leaves column 28 empty but still steps over it, which
                // keeps the cost columns at 29 to 31.
                if (data.NumberOfFlights.HasValue)
                {
                    worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.NumberOfFlights.Value);
                }
                else
                {
                    ++cellIndex;
                }
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelTargetCostFormatted);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.EstTravelCostFormatted);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelCostFormatted);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelApproved);
                worksheet.Cells[currentRowIndex, ++cellIndex].SetValue(data.TravelProviderDescription);


                currentRowIndex++;

            }
        }

        /// <summary>
        /// Styles the cells of row index 9 from column 0 through columns inclusive: bold, centred
        /// and locked, with a pattern fill. Pass the last column index. For the 34 data columns
        /// that index is 33, and passing 34 would style one extra cell.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Cells[9, i].SetFill(new PatternFill(PatternType.None, Colors.LightGray, Colors.Transparent));
                worksheet.Cells[9, i].SetIsBold(true);
                worksheet.Cells[9, i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                worksheet.Cells[9, i].SetIsLocked(true);

            }
        }

        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, where 1 pt = 1/0.75 px, so 20 pt gives
        /// 26.67 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        private bool CanExportCrewTravelDetailsReport()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.Any();
        }
        private void ExportCrewTravelDetailsReport()
        {
            // Export runs only when both the lineup list and the crew list hold items. The
            // can-execute check looks only at the crew list, so the command can be enabled while
            // this guard still skips the export.
            if (LineupListDetailsCollection != null && LineupListDetailsCollection.Any() && CrewListDetailsCollection != null && CrewListDetailsCollection.Any())
            {
                Export();
            }
        }
        /// <summary>
        /// The template types are fetched once and cached. A cancelled fetch leaves the cache null,
        /// so the next call tries again, while the menu itself is rebuilt on every call.
        /// </summary>
        public async Task GetMenuItems()
        {
            if (_formTemplateTypes == null)
            {

                AddIsBusy();
                try
                {
                    _formTemplateTypes = await VMService.DataService.SSCrewingAPI.GetFormTemplateTypeLookup(true, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (_formTemplateTypes != null)
            {
                // The old menu items are cleaned up and both lists are replaced before the
                // rebuild, so repeated calls don't pile up entries.
                _parentMenuItem?.ForEach(obj => obj.Cleanup());
                _addReportsCommandsList?.Clear();

                _addReportsCommandsList = new List<Action>();
                _parentMenuItem = new List<MenuItem>();
                foreach (var item in _formTemplateTypes)
                {
                    // In C# 5 and later the foreach variable is new on each iteration, so each
                    // closure keeps its own template type.
                    Action action = () =>
                    {
                        CreateReport(item);
                    };
                    _addReportsCommandsList.Add(action);

                    Func<bool> func = () =>
                    {
                        return CanCreateReport(item);
                    };
                    MenuItem menuItem = new MenuItem { Command = new RelayCommand(action, func), ToolTip = item.Description, Label = item.Description };
                    _parentMenuItem.Add(menuItem);
                }
                // Raised because the list instance was replaced rather than changed in place.
                RaisePropertyChanged(() => ParentMenuItem);
            }
        }

        /// <summary>
        /// The template type is ignored, so IsReportEnable enables or disables all report entries
        /// together.
        /// </summary>
        private bool CanCreateReport(CrewFormTemplateTypeLookup item)
        {
            return IsReportEnable;
        }

        /// <summary>
        /// Uses only the first selected crew member, even when several are selected, and returns
        /// before any call when nothing is selected. As async void, its exceptions are not returned
        /// to the caller.
        /// </summary>
        private async void CreateReport(CrewFormTemplateTypeLookup item)
        {

            var parameter = new LineupGenerateDocumentParameter();
            if (CrewListDetailsCollection?.SelectedItems?.FirstOrDefault() == null)
            {
                return;
            }
            // Must complete before the parameter is built, because IsDigitized reads the
            // _isCrewUsingMobileApp field that this call sets.
            await SetIsCrewUsingMobileAppAsync(CrewListDetailsCollection.SelectedItems.FirstOrDefault().CrewId, CreateCurrentCancelationToken());
            parameter.LineUpCrewDetails = new List<Contracts.Custom.Crew.FormTemplateCrewDetails>()
                {
                    new Contracts.Custom.Crew.FormTemplateCrewDetails(){CrewId=CrewListDetailsCollection.SelectedItems.FirstOrDefault().CrewId,IsDigitized=_isCrewUsingMobileApp,SetId= CrewListDetailsCollection.SelectedItems.FirstOrDefault().CrewServiceId}
                };
            parameter.CrewLineUpId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().Entity.LineupId;
            parameter.VesselId = CrewListDetailsCollection.SelectedItems.FirstOrDefault().VesselId;
            // With no template type, FttId and Title keep their defaults.
            if (item != null)
            {
                parameter.FttId = item.FttId;
                parameter.Title = item.Description;
            }
            // SetIds holds the same crew service id as the SetId of the crew detail above.
            parameter.SetIds = new List<String>() { CrewListDetailsCollection.SelectedItems.FirstOrDefault().CrewServiceId };
            VMService.ModuleNavigationService.Crew.NavigateToAddCrewLinupLogDialog(NavigationContext, parameter);

        }
        /// <summary>
        /// With a blank crew id, or when the call is cancelled, the field keeps its previous value,
        /// which may belong to an earlier crew member.
        /// </summary>
        private async Task SetIsCrewUsingMobileAppAsync(string crewId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    _isCrewUsingMobileApp = await VMService.DataService.CrewingDataserviceAPI.IsCrewRegisteredMobileUser(crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Runs the menu lookup at most once. _menus is set to an empty list before the call, so
        /// even a cancelled fetch leaves it non-null and later calls skip the lookup. Access needs
        /// an exact, case-sensitive match of the menu name, and the flag is never reset here.
        /// </summary>
        private async Task CheckCrewListAccess(CancellationToken token)
        {

            if (_menus == null)
            {
                _menus = new List<MenuDetail>();
                AddIsBusy();
                try
                {
                    _menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (_menus.Any(x => x.MenuName == "Crew List"))
                {
                    _hasCrewListAccess = true;
                }
            }
        }

        private void RefreshAttachmentCount()
        {
#pragma warning disable  CS4014
            RefreshAttachmentCountAsync();
#pragma warning restore  CS4014
        }
        /// <summary>
        /// Fetches the attachment count for the selected lineup only. It then writes that count to
        /// every row with the same LineupId, or null when no response matches. When the responses
        /// are null or empty, the rows keep their old counts.
        /// </summary>
        private async Task RefreshAttachmentCountAsync()
        {
            var travelEntity = LineupListDetailsCollection != null && LineupListDetailsCollection.SelectedItem != null ? LineupListDetailsCollection.SelectedItem.Entity : null;
            if (travelEntity != null) { await GetDocumentsDetailsAsync(new List<string> { travelEntity.LineupId }, GetCurrentCancellationToken()); }
            if (travelEntity != null && !string.IsNullOrWhiteSpace(travelEntity.LineupId) && _cloudDocumentCountResponses != null && _cloudDocumentCountResponses.Any())
            {
                foreach (var travel in LineupListDetailsCollection.Where(x => x.LineupId == travelEntity.LineupId))
                {
                    travel.CrewLineupDocCount = _cloudDocumentCountResponses.Any(x => x.ParentId == travelEntity.LineupId) ? _cloudDocumentCountResponses.Where(x => x.ParentId == travelEntity.LineupId).First().AttachmentCount : (int?)null;
                }
            }
        }
        /// <summary>
        /// The id is read before the await, so the count goes to the lineup that was selected when
        /// the refresh began. The first entry of _vChatLineupCount is taken as that lineup's count
        /// because only this one id is requested.
        /// </summary>
        private async void RefreshChatCount(bool isChatCreated)
        {
            if (LineupListDetailsCollection != null && LineupListDetailsCollection.Any() && LineupListDetailsCollection.SelectedItem != null)
            {
                LineupListDetailsCollection.AddIsBusy();
                string id = LineupListDetailsCollection.SelectedItem.LineupId;
                await GetChatCountsAsync(new List<string> { id }, GetCurrentCancellationToken());

                if (_vChatLineupCount != null && _vChatLineupCount.Any())
                {
                    var lineup = LineupListDetailsCollection.Where(x => x.LineupId == id).FirstOrDefault();
                    lineup.VChatCount = _vChatLineupCount.FirstOrDefault().ChannelCount;
                }
                LineupListDetailsCollection.RemoveIsBusy();
            }

        }
        /// <summary>
        /// Enabled only while at least one crew row is selected.
        /// </summary>
        private bool CanCopyContactInfoToClipboard()
        {
            return CrewListDetailsCollection != null && CrewListDetailsCollection.SelectedItems != null && CrewListDetailsCollection.SelectedItems.Any();
        }
        /// <summary>
        /// Loads only active contacts for the given crew and contact type ids, with isPrimary as
        /// the primary filter. A null or empty crew list makes no request and leaves
        /// _crewContactDetails as it was.
        /// </summary>
        private async Task GetCrewContactDetailsAsync(List<string> crewList, List<string> crewContactTypeIds, bool isPrimary, CancellationToken token)
        {
            if (crewList != null && crewList.Any())
            {
                AddIsBusy();
                CrewContactDetailsRequest request = new CrewContactDetailsRequest { CrewIDs = crewList, IsCcnPrimary = isPrimary, IsCcnActive = true, CctIDs = crewContactTypeIds };
                try
                {
                    _crewContactDetails = await VMService.DataService.CrewAPI.GetCrewContactDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion Private Methods


    }
}
