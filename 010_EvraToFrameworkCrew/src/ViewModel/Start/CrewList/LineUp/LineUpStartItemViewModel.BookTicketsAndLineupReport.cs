/*
 * Partial view-model logic for a crew lineup screen, whose command handlers act on the lineup and
 * on the selected seafarer rows. Covered are booking and cancelling tickets, editing an onsigner,
 * marking the lineup historical or active, and moving onsigner sign-on dates before saving. It
 * also exports the lineup details report and switches comment panels. Most handlers pair a Can…
 * predicate with an action that checks it again and reads the same shared state:
 * CrewLineupDetails, the selected lineup crew and IsCrewOnsigner. Each service call is wrapped in
 * AddIsBusy/RemoveIsBusy, and a cancelled token is swallowed so that no message is shown. The
 * export stores the returned report id in _reportCrewLineUpDetailsReport, and ReportCreated later
 * matches incoming queue responses against it to open the finished file.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Common;
using EvraTo.Framework.Resource.Helpers;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        #region Book Tickets
        /// <summary>
        /// Sends only the selected rows that have no travel yet to the booking preview dialog,
        /// under the onsigner or the offsigner list depending on IsCrewOnsigner.
        /// </summary>
        private void BookTickets()
        {
            if (CanBookTickets())
            {
                // Builds the CrewServiceIds of selected rows whose TravelId is blank; with no
                // list, no items or no selection the result is an empty list rather than null.
                var setIds = LineupCrewRecords != null
                    && LineupCrewRecords.Any()
                    && LineupCrewRecords.SelectedItems != null
                    && LineupCrewRecords.SelectedItems.Any()
                    ? LineupCrewRecords.SelectedItems.Where(x => string.IsNullOrWhiteSpace(x.TravelId)).Select(x => x.CrewServiceId).ToList()
                    : new List<string>();

                // An empty set, whether from no selection or from every selected row already
                // having a TravelId, falls through to the information alert.
                if (setIds != null && setIds.Any())
                {
                    // Exactly one of the two id lists carries setIds, and the other is sent empty;
                    // for example, three selected offsigners give OnsignerSetIds empty and
                    // OffsignerSetIds of three.
                    VMService.ModuleNavigationService.Crew.NavigateToFly2cBookTicketsPreviewDialog(
                    NavigationContext,
                    new CrewNavParam()
                    {
                        VesselId = _vesselId,
                        LineupId = this.LineupId,
                        OnsignerSetIds = IsCrewOnsigner ? setIds : new List<string>(),
                        OffsignerSetIds = !IsCrewOnsigner ? setIds : new List<string>(),
                    }
                    , null);
                }                
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The selected seafarers already have travel details. To proceed, please cancel the current travel booking and try again.");
                }
            }
        }
        #endregion

        #region Cancel Book ticket
        /// <summary>
        /// Cancellation is allowed only for a row with both CrewServiceId and TravelId set whose
        /// travel status equals 10 and provider equals 30. The Reliever fields are read for
        /// onsigners and the Onboard fields for offsigners.
        /// </summary>
        private bool CanCancelBookTicket()
        {
            LineupCrewDetailViewModel selectedCrew = GetSelectedLineupCrew();
            return selectedCrew != null
                && !string.IsNullOrWhiteSpace(selectedCrew.CrewServiceId)
                && !string.IsNullOrWhiteSpace(selectedCrew.TravelId)
                && ((IsCrewOnsigner
                        && selectedCrew.RelieverTravelStatusId == 10
                        && selectedCrew.RelieverTravelProvider == 30)
                    || (!IsCrewOnsigner
                        && selectedCrew.OnboardTravelStatusId == 10
                        && selectedCrew.OnboardTravelProvider == 30));
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected row's travel record; nothing happens
        /// when no row is selected or the predicate fails.
        /// </summary>
        private void CancelBookTicket()
        {
            LineupCrewDetailViewModel selectedCrew = GetSelectedLineupCrew();

            if (selectedCrew == null)
            {
                return;
            }

            if (CanCancelBookTicket())
            {
                // The Closed callback captures selectedCrew as it was when the dialog opened, so
                // the TravelId deleted is that row's, even if the selection changes meanwhile.
                var dialogParameters = new DialogParameters()
                {
                    Content = "Are you sure you want to cancel a booking?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (isConfirmed) =>
                    {
                        if (isConfirmed == true)
                        {
                            // The returned task is stored but not awaited, so the dialog callback
                            // returns immediately while the delete runs.
                            Task task = DeleteTravelDetailAsync(
                                selectedCrew.TravelId,
                                GetCurrentCancellationToken());
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Deletes one travel record and reports the outcome; on success it reloads the view
        /// through Refresh(_refreshParameter).
        /// </summary>
        private async Task DeleteTravelDetailAsync(string travelId, CancellationToken token)
        {
            // Starts true; a cancelled request returns without a message or refresh.
            bool isSuccessful = true;
            AddIsBusy();

            try
            {

                isSuccessful = await VMService.DataService.CrewingDataserviceAPI.DeleteTravelDetail(travelId, token);


            }
            catch (OperationCanceledException oce)
            {
                // Returning here skips both alerts and the refresh; the finally block still
                // releases the busy count.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // A false result from the service shows the error alert and leaves the data
            // unrefreshed.
            if (isSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Booking cancelled successfully.");
                Refresh(_refreshParameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "An error occurred while cancelling a booking.");
            }
        }
        #endregion

        #region Edit Crew Lineup
        private bool CanEditCrewLineUp()
        {
            var selectedCrew = GetSelectedLineupCrew();

            // if CrewLineupDetails.LineupActive is false, that means the lineup is inactive so in that case we cannot edit the lineup
            // also if selected crew (On/OFF signer)'s crew is onboard locked then we also can't edit that crew
            return IsCrewOnsigner && CrewLineupDetails != null && CrewLineupDetails.LineupActive
                                  && selectedCrew != null && !selectedCrew.IsCrewOnboardLockVisible; 
        }
        /// <summary>
        /// Opens the update dialog for the selected onsigner with the lineup's arrival and
        /// departure dates as the allowed window; UpdateLineupList is passed as the callback for
        /// the dialog.
        /// </summary>
        private void EditCrewLineUp()
        {
            if (CanEditCrewLineUp())
            {
                // When ArrivalDate is null both bounds become null, so the dialog receives no
                // window at all.
                DateTime? from = CrewLineupDetails.ArrivalDate != null ? (CrewLineupDetails.ArrivalDate) : (DateTime?)null;
                DateTime? to = CrewLineupDetails.ArrivalDate != null ? (CrewLineupDetails.DepartureDate) : (DateTime?)null;
                var crewDetail = GetSelectedLineupCrew();

                VMService.ModuleNavigationService.Crew.CrewingNavigateUpdateCrewLineUpDetailsDialogView(NavigationContext, 
                                                                                                        crewDetail, from, to, 
                                                                                                        UpdateLineupList);
            }
        }
        #endregion
        #region HistoricalLineup
        /// <summary>
        /// Besides the context and active checks, the lineup must hold at least one onsigner or one
        /// offsigner.
        /// </summary>
        private bool CanHistoricalLineup()
        {
            // navigationcontext != null : if no crew added and user tries to click mark historical button then an error was thrown in navigation context is null
            // navigationcontext.IsDirty == false : if no crew added and some filters applied then if user clicks mark historical button then an error was thrown and no active lineup was found error was shown. 
            //                                      so this condition is added to prevent that

            // Otherwise error appears in FLY-1965

            return NavigationContext != null
                && !NavigationContext.IsDirty
                && CrewLineupDetails != null
                && CrewLineupDetails.LineupId != null
                && CrewLineupDetails.LineupActive
                && ((CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any())
                    || (CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any()));
        }
        /// <summary>
        /// Repeats the non-empty crew check, then stamps the completion time with the current local
        /// time and sets the lineup inactive.
        /// </summary>
        private void HistoricalLineup()
        {
            if (CrewLineupDetails != null && ((CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any()) || (CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any())))
            {
                UpdateLineupDetail(DateTime.Now, false, true);
            }
        }

        #endregion
        #region ActiveLineup
        /// <summary>
        /// Unlike CanHistoricalLineup, this does not require an active lineup or any crew rows.
        /// </summary>
        private bool CanActiveLineup()
        {
            // navigationcontext != null : if no crew added and user tries to click mark historical button then an error was thrown in navigation context is null
            // navigationcontext.IsDirty == false : if no crew added and some filters applied then if user clicks mark historical button then an error was thrown and no active lineup was found error was shown. 
            //                                      so this condition is added to prevent that

            // Otherwise error appears in FLY-1965

            return NavigationContext != null 
                && !NavigationContext.IsDirty
                && CrewLineupDetails != null;
        }
        private void ActiveLineup()
        {
            // Clears CompletedOn and sets LineupActive true; the false third argument selects the
            // "Active" success message.
            UpdateLineupDetail(null, true, false);
        }
        #endregion
        /// <summary>
        /// Sends the active flag and completion time for the current lineup to the planning API;
        /// being async void, callers cannot await it, and exceptions other than cancellation are
        /// not caught here.
        /// </summary>
        private async void UpdateLineupDetail(DateTime? completedOn, bool isActive, bool isActiveLineup)
        {
            // Without a lineup id nothing is sent and no message is shown.
            if (CrewLineupDetails != null && !string.IsNullOrWhiteSpace(CrewLineupDetails.LineupId))
            {
                var request = new CrewLineupUpdateRequest()
                {
                    LineupId = CrewLineupDetails.LineupId,
                    CompletedOn = completedOn,
                    LineupActive = isActive
                };

                CrewLineupUpdateResponse response = null;
                AddIsBusy();

                try
                {
                    response = await this.VMService.DataService.CrewPlanningAPI.UpdateCrewLineUpDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException oce)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, as after cancellation, shows nothing; a failed update shows an
                // error only when the server returned a non-blank ErrorMessage.
                if (response != null && response.HasLineupUpdated)
                {
                    // isActiveLineup is true only when called from HistoricalLineup, so it picks
                    // the "Historical" text.
                    var successMessage = isActiveLineup ? "Lineup has been marked as Historical." : "Lineup has been marked as Active.";

                    this.VMService.DialogService.AlertOnUI(MessageType.Success, successMessage);

                    // Lets the owner re-evaluate command states now that LineupActive has changed
                    // on the server.
                    if (_raiseCommandChange != null)
                    {
                        _raiseCommandChange();
                    }

                    //FLY-2011--Active or Historical lineup should refresh the crew list
                    Messenger.Default.Send<string>(null, "Refresh");
                }
                else if (response != null && !response.HasLineupUpdated && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Moves onsigners' sign-on to the given date and recomputes their contract end before
        /// saving; with no date it only saves. The notification flag is stored in a field, so Save
        /// reads it from there.
        /// </summary>
        private async void UpdateOnsignersPlanToJoinDate(DateTime? dateToUpdate, bool sendSeafarerNotification)
        {
            _sendSeafarerNotification = sendSeafarerNotification;

            if (dateToUpdate.HasValue)
            {
                // Only onsigners not yet Joined, still tied to a lineup and whose sign-on falls
                // outside the arrival..departure window are moved; an entry is left as it is when
                // CrewSignOn, or the needed ArrivalDate or DepartureDate, is not set.
                foreach (var crew in CrewLineupDetails.OnsignerList.Where(x => !string.Equals(x.PlanningStatusId, EnumsHelper.GetKeyValue(CrewAssignmentStatus.Joined)) && !string.IsNullOrWhiteSpace(x.LineupId)
                    && (x.CrewSignOn?.Date < CrewLineupDetails.ArrivalDate?.Date || x.CrewSignOn?.Date > CrewLineupDetails.DepartureDate?.Date)))
                {
                    // Sign On Date
                    crew.CrewSignOn = dateToUpdate.Value.Date;

                    // Contract Finish Date
                    if (crew.ContractDays != null && !string.IsNullOrWhiteSpace(crew.ContractLengthUnits))
                    {
                        // An id that does not match a ContractLengthUnit gives null, and such an
                        // entry keeps its old CrewDueRelief.
                        var daysUnit = !EnumsHelper.HasValidEnumById<ContractLengthUnit>(crew.ContractLengthUnits) ? (ContractLengthUnit?)null : (ContractLengthUnit)EnumsHelper.GetEnumById<ContractLengthUnit>(crew.ContractLengthUnits);

                        if (daysUnit != null)
                        {
                            switch (daysUnit)
                            {
                                // Counts the sign-on day as the first contract day: ContractDays
                                // 10 from day 1 gives due relief on day 10 (1 + 10 − 1).
                                case ContractLengthUnit.Day:
                                    crew.CrewDueRelief = crew.CrewSignOn.Value.AddDays((int)crew.ContractDays).AddDays(-1);
                                    break;

                                case ContractLengthUnit.Week:
                                    var noOfDaysInWeek = (int)daysUnit;
                                    crew.CrewDueRelief = crew.CrewSignOn.Value.AddDays((int)crew.ContractDays * noOfDaysInWeek).AddDays(-1);
                                    break;

                                // Months are added without subtracting a day; 6 months from the
                                // 15th lands on the 15th six months later, and AddMonths clamps to
                                // the last day of shorter months.
                                case ContractLengthUnit.Month:
                                    crew.CrewDueRelief = crew.CrewSignOn.Value.AddMonths((int)crew.ContractDays);
                                    break;
                            }
                        }
                    }
                }

                // Save runs whether or not any entry was changed by the loop.
                await Save();
            }
            else
            {
                await Save();
            }
        }


        /// <summary>
        /// Sets all ten onsigner and offsigner category counters back to zero.
        /// </summary>
        private void RefreshOnsignerOffSignerCount()
        {
            SeniorOfficerOnsignerCount = 0;
            TotalOnsignerCount = 0;
            OfficerOnsignerCount = 0;
            OtherOnsignerCount = 0;
            RatingsOnsignerCount = 0;

            TotalOffsignerCount = 0;
            SeniorOfficerOffSignerCount = 0;
            OfficerOffsignerCount = 0;
            OtherOffsignerCount = 0;
            RatingsOffsignerCount = 0;
        }


        /// <summary>
        /// Looks up the report definition by the key value of the given ReportMaster; it returns
        /// null when the lookup is cancelled.
        /// </summary>
        private async Task<ReportLight> GetReportParameters(ReportMaster reportName)
        {
            AddIsBusy();
            ReportLight reportRequest = null;
            try
            {
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(reportName),
                                                                                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException oce)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return reportRequest;
        }

        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            //set the format properly
            reportRequest.ReportFormat = ReportExportTypes.XLSX;


            //FLY-1749-Added LinupId
            foreach (ReportParameter parameter in reportRequest.ReportParameters)
            {
                // Contains rather than equality, so any parameter name that includes this text is
                // filled.
                if (parameter.ParameterName.Contains("@sLineupID"))
                {
                    parameter.ValueToSet = new List<object>() { _lineupId };
                }
            }

            var token = GetCurrentCancellationToken();

            string reportId = string.Empty;

            AddIsBusy();
            try
            {
                reportId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException oce)
            {
            }
            RemoveIsBusy();
            return reportId;
        }


        /// <summary>
        /// Handles queue responses; only the one whose ResponseId equals the id stored by the last
        /// export is acted on. Its file, if present on disk, is opened with the shell's default
        /// program.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportCrewLineUpDetailsReport))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
                    {
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    }
                }
            }
        }
       
        #region Export Crew Lineup Details Excel Report

        /// <summary>
        /// Queues a download request for the report id and names the file from lineup, vessel, port
        /// and arrival date, joined with "_". Empty parts and their separators are left out.
        /// </summary>
        private void SendRequestMessengerForCrewLineupDetailsReport()
        {
            var entity = new CustomQueueRequest();
            entity.RequestId = _reportCrewLineUpDetailsReport;

            string shortFileName = null;
            if (CrewLineupDetails != null)
            {
                shortFileName = _lineupName + (!string.IsNullOrEmpty(_vesselName) ? "_" + _vesselName : "")
                                + (!string.IsNullOrEmpty(CrewLineupDetails.PortName) ? "_" + CrewLineupDetails.PortName : "")
                                + (CrewLineupDetails.ArrivalDate.HasValue ? "_" + CrewLineupDetails.ArrivalDate.Value.ToString(Constants.ApplicationDateFormat) : "");
            }

            // A configured length of 0 means no limit; otherwise a 40-character name with a limit
            // of 30 is cut to its first 30 characters.
            var fileNameMaxLength = this.VMService.ModuleService.GlobalSettings.CrewLineupFileNameMaxLength;

            //If length is not configured into system settings then take full file name.
            if (!string.IsNullOrEmpty(shortFileName) && fileNameMaxLength != 0 && shortFileName.Length > fileNameMaxLength)
            {
                shortFileName = shortFileName.Substring(0, fileNameMaxLength);
            }

            // Invalid characters are stripped after truncation, so the final name can be shorter
            // than the limit.
            entity.ShortFileName = RemoveInvalidCharactersFromFileName(shortFileName);

            // When CrewLineupDetails is null the name stays null and no request message is sent.
            if (!string.IsNullOrEmpty(entity.ShortFileName))
            {
                // The message carries this screen's NavigationContext ID.
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(entity, ChangeTypes.Create, this.NavigationContext.ID));
            }
        }

        /// <summary>
        /// Splitting on the invalid characters and joining with nothing removes them; "A/B:C"
        /// becomes "ABC" where '/' and ':' are invalid. Null or empty input is returned unchanged.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return fileName;
            }

            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            fileName = string.Join("", fileName.Split(invalidFileNameChars));
            return fileName;
        }

        /// <summary>
        /// Unlike the lineup predicates, a null NavigationContext still allows export; an export
        /// already running blocks a second one.
        /// </summary>
        private bool CanExportCrewLineupDetailsReport()
        {
            return (NavigationContext == null || !NavigationContext.IsDirty) && !_isExporting;
        }

        /// <summary>
        /// Requests the lineup report from the crewing service with every onsigner and offsigner
        /// crew id plus the provider travel details as XML. It stores the returned id for
        /// ReportCreated.
        /// </summary>
        private async void ExportCrewLineupDetailsReport()
        {
            // With no lineup details both id lists are empty.
            var onSignerCrewIds = _crewLineupDetails != null
                ? _crewLineupDetails.OnsignerList.Select(x => x.CrewId).ToList()
                : new List<string>();

            var offSignerCrewIds = _crewLineupDetails != null
                ? _crewLineupDetails.OffsignerList.Select(x => x.CrewId).ToList()
                : new List<string>();

            // Set before the awaited call and cleared after it, refreshing CanExecute each time;
            // the flag is cleared even when the download throws or is cancelled.
            UpdateIsExportingFlag(true);

            try
            {
                _reportCrewLineUpDetailsReport = await this.VMService.DataService.CrewingDataserviceAPI.DownloadLineupReport(
                    new DownloadLineupReportRequest()
                    {
                        LineupId = _lineupId,
                        OnSignerCrewIds = onSignerCrewIds,
                        OffSignerCrewIds = offSignerCrewIds,
                        LineupItravelApiDetailsInXMd = GetTravelApiDetailsInXMLString()
                    },
                    GetCurrentCancellationToken());

                // A blank id is treated as failure, and no download request is queued.
                if (!string.IsNullOrWhiteSpace(_reportCrewLineUpDetailsReport))
                {
                    SendRequestMessengerForCrewLineupDetailsReport();
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report will be downloaded shortly.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            catch (OperationCanceledException oce)
            {
            }
            catch (Exception)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            finally
            {
                UpdateIsExportingFlag(false);
            }
        }

        /// <summary>
        /// Raising CanExecuteChanged makes the export command re-run
        /// CanExportCrewLineupDetailsReport, so the button disables and re-enables with the flag.
        /// </summary>
        void UpdateIsExportingFlag(bool flag)
        {
            _isExporting = flag;
            if (_exportLineupReportCommand != null)
            {
                _exportLineupReportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Collects travel rows from provider 30 only, Reliever fields for onsigners and Onboard
        /// fields for offsigners, and serialises them via GetXMLFromObject under a "root" element.
        /// </summary>
        private string GetTravelApiDetailsInXMLString()
        {
            var apiTravelDetails = new List<TravelApiDetail>();

            // on signers travels 
            if (CrewLineupDetails != null && CrewLineupDetails.OnsignerList != null && CrewLineupDetails.OnsignerList.Any(x => !string.IsNullOrWhiteSpace(x.RelieverTravelId)))
            {
                // FromToAirport uses the airport description when present and falls back to the
                // raw codes when it is null.
                apiTravelDetails.AddRange(CrewLineupDetails.OnsignerList.Where(x => !string.IsNullOrWhiteSpace(x.RelieverTravelId)
                                                                                && x.RelieverTravelProvider != null
                                                                                && x.RelieverTravelProvider == 30).Select(x =>
                                                                                new TravelApiDetail()
                                                                                {
                                                                                    TriId = x.RelieverTravelId,
                                                                                    DepartureDateTime = x.RelieverTravelDepartureDate,
                                                                                    FromToAirport = x.RelieverAirportCodesDesc ?? x.RelieverAirportCodes,
                                                                                    TravelTime = x.RelieverTravelTimeFormatted,
                                                                                    FlightDetails = x.RelieverFlightDetailsByAPI
                                                                                }
                                                                                 ));
            }

            // off signes travels
            if (CrewLineupDetails != null && CrewLineupDetails.OffsignerList != null && CrewLineupDetails.OffsignerList.Any(x => !string.IsNullOrWhiteSpace(x.OnboardTravelId)))
            {

                apiTravelDetails.AddRange(CrewLineupDetails.OffsignerList.Where(x => !string.IsNullOrWhiteSpace(x.OnboardTravelId)
                                                                                && x.OnboardTravelProvider != null
                                                                                && x.OnboardTravelProvider == 30).Select(x =>
                                                                                new TravelApiDetail()
                                                                                {
                                                                                    TriId = x.OnboardTravelId,
                                                                                    DepartureDateTime = x.OnboardTravelDepartureDate,
                                                                                    FromToAirport = x.OnboardAirportCodesDesc ?? x.OnboardAirportCodes,
                                                                                    TravelTime = x.OnboardTravelTimeFormatted,
                                                                                    FlightDetails = x.OnboardFlightDetailsByAPI
                                                                                }
                                                                                 ));
            }


            // With no matching travel the list is empty and is still serialised.
            return apiTravelDetails.GetXMLFromObject("root");
        }


        #endregion

        #region Show View Option
        /// <summary>
        /// Each of the three Show methods makes its own panel visible and hides the other two, so
        /// at most one is shown.
        /// </summary>
        private void ShowItenaryComments()
        {
            IsItenaryCommentsVisible = true;
            IsTORVALIXSummaryVisible = false;
            IsLineupCommentsVisible = false;
        }
        private void ShowLineupComments()
        {
            IsLineupCommentsVisible = true;
            IsItenaryCommentsVisible = false;
            IsTORVALIXSummaryVisible = false;
        }
        private void ShowTORVALIXSummary()
        {
            IsTORVALIXSummaryVisible = true;
            IsLineupCommentsVisible = false;
            IsItenaryCommentsVisible = false;
        }
        #endregion
        #region Vessel Navigation
        private bool CanNavigateToVessel()
        {
            return HasVesselNavigationRights;
        }
        private void NavigateToVessel()
        {
            // Navigation is skipped when the vessel id is blank, even if the rights check allowed
            // the command.
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(VesselId, false, false);
            }
        }
        #endregion

        #region CrewList
        /// <summary>
        /// Needs loaded lineup details with a vessel id, because the crew list is opened for that
        /// vessel.
        /// </summary>
        private bool CanCrewList()
        {
            return _crewLineupDetails != null && !string.IsNullOrWhiteSpace(_crewLineupDetails.VesselId);
        }
        private void CrewList()
        {
            if (CanCrewList())
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(_crewLineupDetails.VesselId, _crewLineupDetails.VesselName, false);
            }
        }
        #endregion

        /// <summary>
        /// Loads the session user into _user and then recomputes IsUserTPA.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException oce)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // 2021-05-24 Check if user is iTP or TPA
            UpdateIsUserTPA();
        }

        /// <summary>
        /// Determines whether Current user is iTPA.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            // True only when a user is loaded and its SiteType equals the TPA key value; a blank
            // SiteType gives false.
            IsUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA);
        }

        /// <summary>
        /// The compliance check works on exactly one selected crew row.
        /// </summary>
        private bool CanCheckCompliance()
        {
            return IsSingleCrewSelected();
        }

        private void CheckCompliance()
        {
            // When no single detail can be resolved, no dialog opens.
            CrewListDetailViewModel crewDetail = this.GetSelectedLineupCrewDetails();
            if (crewDetail != null)
            {
                // SvlId is cleared on the detail object before it is handed to the compliance
                // dialog.
                crewDetail.SvlId = null; // [B:121736]
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(this.NavigationContext, crewDetail);
            }
        }


    }
}
