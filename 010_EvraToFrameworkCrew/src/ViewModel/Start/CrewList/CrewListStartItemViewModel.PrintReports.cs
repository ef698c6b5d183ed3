/*
 * Queues server-side report exports for the current vessel and opens the finished files, and also
 * launches the crew-list dialogs, recruitment and TORVALIX wizards that share this view model's
 * state. A print method first fetches a report definition through GetReportParameters, then fills
 * and submits it through InitiateReportRequest, and stores the returned request id in that
 * report's own field. It then broadcasts a CustomQueueRequest carrying that id on the default
 * MvvmLight messenger. When a CustomQueueResponse reaches ReportCreated with an id matching one of
 * the stored fields, the file at its path is opened. The methods share _vesselId, _vesselName,
 * _userId, Detail, the busy counter and the current cancellation token, and most Can* guards only
 * require a non-blank _vesselId.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using static System.Net.Mime.MediaTypeNames;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region Private Methods

        /// <summary>
        /// Returns the clone of the entity
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private CrewListDetail GetClone(CrewListDetail entity)
        {
            // Copies each listed property into a new CrewListDetail. BerthNationalityMappingList
            // is the only member rebuilt with ToList, so adding to or removing from the clone's
            // list leaves the source list unchanged, though both lists hold the same elements. A
            // null list stays null, and every other member is a plain assignment.
            return new CrewListDetail
            {
                EstReadinessDate = entity.EstReadinessDate,
                CrewDigitalLongDescription = entity.CrewDigitalLongDescription,
                CrewDigitalDescription = entity.CrewDigitalDescription,
                CrewDigitalIdentifier = entity.CrewDigitalIdentifier,
                IsCrewDigitalPresent = entity.IsCrewDigitalPresent,
                TravelTransferDetailsCount = entity.TravelTransferDetailsCount,
                TravelFlightDetailsCount = entity.TravelFlightDetailsCount,
                TravelHotelDetailsCount = entity.TravelHotelDetailsCount,
                TravelBookingRef = entity.TravelBookingRef,
                IsRecruitmentRequirementCritical = entity.IsRecruitmentRequirementCritical,
                MandatoryTrainingCount = entity.MandatoryTrainingCount,
                AllTrainingCount = entity.AllTrainingCount,
                SubStatus = entity.SubStatus,
                PlanningSearchType = entity.PlanningSearchType,
                CrewRequirementId = entity.CrewRequirementId,
                CrewRequirementStatus = entity.CrewRequirementStatus,
                IsCrewRankUpdateRequired = entity.IsCrewRankUpdateRequired,
                CompletedTaskCount = entity.CompletedTaskCount,
                TotalTaskCount = entity.TotalTaskCount,
                AssignmentNotificationId = entity.AssignmentNotificationId,
                LOIStatus = entity.LOIStatus,
                TravelId = entity.TravelId,
                BerthIdPlanned = entity.BerthIdPlanned,
                RelieverContractStatusId = entity.RelieverContractStatusId,
                CrewContractStatusId = entity.CrewContractStatusId,
                CrewCoordinatorName = entity.CrewCoordinatorName,
                RankSequenceNumber = entity.RankSequenceNumber,
                RankExperience = entity.RankExperience,
                CompanyExperience = entity.CompanyExperience,
                TPAOffice = entity.TPAOffice,
                TPAOfficeId = entity.TPAOfficeId,
                MobilisationCellDesc = entity.MobilisationCellDesc,
                MobilisationCellId = entity.MobilisationCellId,
                IsUserTPA = entity.IsUserTPA,
                IsRelieverTPA = entity.IsRelieverTPA,
                IsCrewEmpTypeTPA = entity.IsCrewEmpTypeTPA,
                IsOnboardCrewTPA = entity.IsOnboardCrewTPA,
                IsWageScaleSettingRequired = entity.IsWageScaleSettingRequired,
                WageScaleRequiredType = entity.WageScaleRequiredType,
                CrewWagesContractId = entity.CrewWagesContractId,
                RecruitmentIdCount = entity.RecruitmentIdCount,
                SlotNumber = entity.SlotNumber,
                AvailableFrom = entity.AvailableFrom,
                IsCancelledRequirmentRequest = entity.IsCancelledRequirmentRequest,
                IsRelieverNotRequired = entity.IsRelieverNotRequired,
                PlanningHorizonCriticalWeeks = entity.PlanningHorizonCriticalWeeks,
                CrewRequirementStatusDescription = entity.CrewRequirementStatusDescription,
                IsOfficer = entity.IsOfficer,
                IsOfficerRankCategory = entity.IsOfficerRankCategory,
                BerthAssignmentServiceId = entity.BerthAssignmentServiceId,
                BerthAssignmentId = entity.BerthAssignmentId,
                BerthNationalityMappingList = entity.BerthNationalityMappingList != null ? entity.BerthNationalityMappingList.ToList() : null,
                NationalityType = entity.NationalityType,
                ManningFactor = entity.ManningFactor,
                VesselExperience = entity.VesselExperience,
                SfcOfficeId = entity.SfcOfficeId,
                IsBerthDeleted = entity.IsBerthDeleted,
                IsBerthExpired = entity.IsBerthExpired,
                Reason = entity.Reason,
                VesselType = entity.VesselType,
                VesselId = entity.VesselId,
                CrewOffice = entity.CrewOffice,
                RelieverLastName = entity.RelieverLastName,
                RelieverMiddleName = entity.RelieverMiddleName,
                RelieverFirstName = entity.RelieverFirstName,
                RelieverId = entity.RelieverId,
                Notes = entity.Notes,
                RequestedEndDate = entity.RequestedEndDate,
                CrewDueRelief = entity.CrewDueRelief,
                CrewSignOn = entity.CrewSignOn,
                CrewLastName = entity.CrewLastName,
                CrewMiddleName = entity.CrewMiddleName,
                CrewFirstName = entity.CrewFirstName,
                Nationality = entity.Nationality,
                DepartmentName = entity.DepartmentName,
                SafeManning = entity.SafeManning,                
                Rank = entity.Rank,
                RankId = entity.RankId,
                VesselName = entity.VesselName,
                CrewId = entity.CrewId,
                BerthTypeDescription = entity.BerthTypeDescription,
                BerthType = entity.BerthType,
                SvlId = entity.SvlId,
                PortOn = entity.PortOn,
                CrewContractDetailId = entity.CrewContractDetailId,
                PortOff = entity.PortOff,
                MovementTypeId = entity.MovementTypeId,
                RelieverContractDetailId = entity.RelieverContractDetailId,
                RelieverServiceId = entity.RelieverServiceId,
                PersonalCompanyNumber = entity.PersonalCompanyNumber,
                ServiceActiveStatusId = entity.ServiceActiveStatusId,
                ExtensionUnit = entity.ExtensionUnit,
                Extension = entity.Extension,
                RankDepartmentType = entity.RankDepartmentType,
                RankCategoryName = entity.RankCategoryName,
                RankCategoryId = entity.RankCategoryId,
                RankDepartmentName = entity.RankDepartmentName,
                RankDepartmentId = entity.RankDepartmentId,
                CrewGender = entity.CrewGender,
                IsRelieverStatusReady = entity.IsRelieverStatusReady,
                MedicalCertificateCount = entity.MedicalCertificateCount,
                SeamanBookCount = entity.SeamanBookCount,
                PassportCount = entity.PassportCount,
                LineupName = entity.LineupName,
                LineupId = entity.LineupId,
                BerthPlannedRecords = entity.BerthPlannedRecords,
                PlanningStatusId = entity.PlanningStatusId,
                ContractLengthUnits = entity.ContractLengthUnits,
                ContractDays = entity.ContractDays,
                StatusEndDate = entity.StatusEndDate,
                CrewCurrentRank = entity.CrewCurrentRank,
                CrewCurrentStatus = entity.CrewCurrentStatus,
                CrewServiceId = entity.CrewServiceId,
                SfcOffice = entity.SfcOffice,
                IsUserHavePlanningCellAccess = entity.IsUserHavePlanningCellAccess
            };
        }

        /// <summary>
        /// Stores the result in _optimisedRecordLockResponse instead of returning it. A blank
        /// berthId skips the call and leaves the field exactly as it was.
        /// </summary>
        private async Task CheckRecordIslocked(string berthId)
        {
            if(!string.IsNullOrWhiteSpace(berthId))
            {
                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                // The optimiser check takes a list, so the single berth is wrapped in a
                // one-element list.
                lockRequest.BerthIds = new List<string>() { berthId };
                if (_optimisedRecordLockResponse != null)
                {
                    // The old response is cleared before the call, so a caller reading the field
                    // after a cancelled call sees null rather than the answer for an earlier
                    // berth.
                    _optimisedRecordLockResponse = null;
                }
                // AddIsBusy and RemoveIsBusy are paired, and the finally block keeps the busy
                // indicator balanced even when the call throws.
                AddIsBusy();
                try
                {
                    // Uses the existing token from GetCurrentCancellationToken rather than
                    // creating a new one as the report methods do.
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is swallowed and leaves the field null. Any other exception
                    // still propagates, after the finally block has run.
                    ;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            
        }

        /// <summary>
        /// Print F11 Report
        /// </summary>
        private async void PrintF11Report()
        {
            //Print Tab 1 Crew List
            ReportLight reportRequest = await GetReportParameters(ReportMaster._80CrewingCrewExperienceCertificateMatrixReport);
            // A null definition means the lookup was cancelled or returned nothing, and in that
            // case no request is submitted.
            if (reportRequest != null)
            {
                // The id is kept in a field because ReportCreated later compares incoming
                // responses against it.
                _reportRequestIdForF11Report = await InitiateReportRequest(reportRequest);
            }

            // InitiateReportRequest returns string.Empty when cancelled, so a cancelled submission
            // ends in the error alert rather than a queued message.
            if (!string.IsNullOrWhiteSpace(_reportRequestIdForF11Report))
            {
                // The queue message must carry the same id that was just stored, otherwise
                // ReportCreated will not match the response.
                SendRequestMessengerForF11Report();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        ///  can print F11 report
        /// </summary>
        /// <returns></returns>
        private bool CanPrintF11Report()
        {
            // Unlike the other report guards, this one also requires Detail to be one of two
            // specific view model types. For example, a tabs view model with _vesselId "" gives
            // false, and the same view model with any non-blank id gives true.
            return ((Detail is CrewListStartItemSummaryVesselsViewModel || Detail is CrewListStartItemTabsViewModel) && !string.IsNullOrWhiteSpace(_vesselId));
        }

        /// <summary>
        /// Follows the same fetch, submit and notify sequence as PrintF11Report. This is the one
        /// report whose date parameters InitiateReportRequest takes from the crew list tab instead
        /// of today.
        /// </summary>
        private async void PrintCrewReport()
        {
            //Print Crew List Crew Report
            ReportLight reportRequest = await GetReportParameters(ReportMaster._223Crewing_Crew_Report);
            if (reportRequest != null)
            {
                // Stored separately from the other report ids so that several reports can be
                // pending at once and each response still matches its own request.
                _reportRequestIdForCrewReport = await InitiateReportRequest(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestIdForCrewReport))
            {
                SendRequestMessengerForCrewReport();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private bool CanPrintCrewReport()
        {
            // Only a vessel id is required here; the crew list tab is optional because
            // InitiateReportRequest falls back to today's date when it is missing.
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// PrintRelieverReport
        /// </summary>
        private async void PrintRelieverReport()
        {
            // Uses the same request, notify and alert pattern, and stores its id in
            // _reportRequestIdForRelieverReport for ReportCreated to match.
            ReportLight reportRequest = await GetReportParameters(ReportMaster._229Crewing_Reliever_Report);
            if (reportRequest != null)
            {
                _reportRequestIdForRelieverReport = await InitiateReportRequest(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestIdForRelieverReport))
            {
                SendRequestMessengerForRelieverReport();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// CanPrintRelieverReport
        /// </summary>
        private bool CanPrintRelieverReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Plain
        /// </summary>
        /// <returns></returns>
        private bool CanCrewListWithDocumentsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Plain
        /// </summary>
        private void CrewListWithDocumentsReport()
        {
            // _countryId is overwritten on every call, and it becomes null when no tree item is
            // selected.
            _countryId = _selectedTreeItem != null ? _selectedTreeItem.CountryId : null;
            string vesselName = null;

            // A vessel name is only available from the tabs view model. With any other Detail,
            // null is passed even if _vesselName is set.
            if (Detail is CrewListStartItemTabsViewModel)
            {
                vesselName = (Detail as CrewListStartItemTabsViewModel).VesselSummaryDetails?.VesselName;
            }
                // Opens a dialog instead of queuing a report here, so no request id is stored and
                // ReportCreated plays no part in this path.
                VMService.ModuleNavigationService.Crew.NavigateToCrewListWithDocumentsReportDialogView(NavigationContext, _vesselId, vesselName, _countryId);
        }

        /// <summary>
        /// can print primary NOK report
        /// </summary>
        /// <returns></returns>
        private bool CanCrewListPrimaryNOKReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Uses the same sequence as the other printed reports, with its id kept in
        /// _reportRequestIdForCrewPrimaryNOKReport.
        /// </summary>
        private async void CrewListPrimaryNOKReport()
        {
            //Print Crew List PrimaryNOK Report
            ReportLight reportRequest = await GetReportParameters(ReportMaster._224_Crewing_PrimaryNOKReport);
            if (reportRequest != null)
            {
                // Receives string.Empty if the submission is cancelled, and the check below then
                // shows the error alert.
                _reportRequestIdForCrewPrimaryNOKReport = await InitiateReportRequest(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestIdForCrewPrimaryNOKReport))
            {
                SendRequestMessengerForCrewPrimaryNOKReport();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Print Vessel Details Report
        /// </summary>
        private async void PrintVesselDetailsReport()
        {
            // Print Vessel List Details Report
            ReportLight reportRequest = await GetReportParameters(ReportMaster._222Crewing_VesselDetails_Report);
            // Gets no special date handling: any @dFromDate parameter is set to today and any
            // @dToDate parameter is left as returned.
            if (reportRequest != null)
            {
                _reportRequestIdForVesselDetailsReport = await InitiateReportRequest(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestIdForVesselDetailsReport))
            {
                SendRequestMessengerForVesselDetailsReport();

                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Print Vessel Details Report
        /// </summary>
        /// <returns></returns>
        private bool CanPrintVesselDetailsReport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId); 
        }

        /// <summary>
        /// Goes to Recruitment planning
        /// </summary>
        /// <returns></returns>
        private bool CanShowRecruitment()
        {
            // The recruitment command is always enabled; the navigation condition is checked
            // inside ShowRecruitment instead.
            return true;
        }

        /// <summary>
        /// Goes to Recruitment planning
        /// </summary>
        /// <returns></returns>
        private void ShowRecruitment()
        {
            // A new requirement view model with a null RequirementId is built for adding a
            // requirement rather than editing an existing one.
            CrewRequirementMainViewModel crewRequirementMainViewModel = new CrewRequirementMainViewModel(NavigationContext, false) { RequirementId = null };
            // Navigation happens only when a navigation context exists and has no open child
            // dialog. Otherwise the method does nothing and the new view model is discarded.
            if(NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null && !NavigationContext.ChildDialogsNavigationContexts.Any())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, false, crewRequirementMainViewModel);
            }
        }

        /// <summary>
        /// Two independent routes enable the command. One is a tabs Detail whose crew list tab is
        /// selected and has at least one selected berth; the other is a crew list summary with a
        /// selected detail row.
        /// </summary>
        private bool CanCreateTORVALIX()
        {
            // Starts as true so that only a tabs Detail can turn it false; for other Detail types
            // the first clause already fails on the type test.
            bool isSelected = true;
            // May be null; every later use checks for that before reading the selection.
            var crewListViewSummary = GetCrewListViewSummary();
            CrewListStartItemTabsViewModel crewList = Detail as CrewListStartItemTabsViewModel;
            if (crewList != null)
            {
                isSelected = crewList.CrewListTab != null && crewList.CrewListTab.IsSelected;
            }
            
            // For example, a tabs Detail with the crew list tab not selected gives false for the
            // first clause, but the command is still enabled if the summary has a selected row.
            return ((Detail is CrewListStartItemTabsViewModel && isSelected)
                && crewList.CrewListTab.SelectedBerths != null && crewList.CrewListTab.SelectedBerths.Any()) 
                || ((crewListViewSummary != null) && (crewListViewSummary.CrewListDetailViewModelSelected != null));

        }

        /// <summary>
        /// Opens the create TORVALIX wizard for the selected relievers
        /// </summary>
        /// <returns></returns>
        private void CreateTORVALIX()
        {
            // The guard is repeated here so that calling the method directly cannot bypass the
            // command's enable check.
            if (CanCreateTORVALIX())
            {
                var crewListViewSummary = GetCrewListViewSummary();
                CrewListStartItemTabsViewModel crewList = Detail as CrewListStartItemTabsViewModel;
                // Every selected berth must have a reliever service and no existing TORVALIX status. A
                // single invalid berth rejects the whole selection.
                if (crewList != null && crewList.CrewListTab != null && crewList.CrewListTab.SelectedBerths != null && crewList.CrewListTab.SelectedBerths.Any(x => string.IsNullOrWhiteSpace(x.RelieverServiceId) || !string.IsNullOrWhiteSpace(x.TORVALIXStatusId)))
                {
                    // One warning covers the whole selection; no wizard opens, even for the berths
                    // that are valid.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select valid Relievers");
                }
                else if (crewListViewSummary != null && crewListViewSummary.CrewListDetailViewModelSelected != null && (string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.RelieverServiceId) || !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.TORVALIXStatusId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select valid Relievers");
                }
                else if (crewListViewSummary != null && crewListViewSummary.CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(crewListViewSummary.CrewListDetailViewModelSelected.RelieverServiceId))
                {
                    // Opens the wizard in create mode, with the summary row's reliever service as
                    // its only service id.
                    TorvalixNavigationParameter torvalixNav = new TorvalixNavigationParameter { IsInEditMode = false, VesselId = this._vesselId, VesselName =this._vesselName, ServiceIds = new List<string> { crewListViewSummary.CrewListDetailViewModelSelected.RelieverServiceId } };
                    VMService.ModuleNavigationService.CrewRiskAssessment.NavigateCreateTORVALIXWizardView(NavigationContext, torvalixNav);
                }
                else 
                {
                    // Reached only without a summary selection, which means the guard passed
                    // through the tab route. The first check has already ensured that every
                    // selected berth has a non-blank reliever service id.
                    TorvalixNavigationParameter torvalixNav = new TorvalixNavigationParameter { IsInEditMode = false, VesselId = this._vesselId, VesselName = this._vesselName, ServiceIds = crewList.CrewListTab.SelectedBerths.Select(x => x.RelieverServiceId).ToList() };
                    VMService.ModuleNavigationService.CrewRiskAssessment.NavigateCreateTORVALIXWizardView(NavigationContext, torvalixNav);
                }
            }

        }

        /// <summary>
        /// AM_012
        /// AM_013
        /// AM_014
        /// AM_015
        /// </summary>
        /// <param name="reportName"></param>
        private async Task<ReportLight> GetReportParameters(ReportMaster reportName)
        {
            // Marks the view busy and swaps the cancellation token for a fresh one before the
            // lookup. Returns null if the lookup is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            //Start - changes for report download 
            ReportLight reportRequest = null;
            try
            {
                // The definition is found by the filename key that EnumsHelper derives from the
                // ReportMaster value.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(reportName), CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // Cancellation leaves reportRequest null. The print methods read that null as "do
                // not submit".
                ;
            }
            finally
            {
                RemoveIsBusy();
            }

            //End - changes for report download

            return reportRequest;
        }

        /// <summary>
        /// F11, Vessel Detail
        /// </summary>
        /// <param name="reportRequest"></param>
        /// <returns></returns>
        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            // Changes the passed definition in place: it sets the output to Excel and fills
            // parameters whose names contain known markers. Because the test is Contains, a
            // parameter whose name merely includes a marker is also filled. Returns the request
            // id, or string.Empty when cancelled.
            reportRequest.ReportFormat = ReportExportTypes.Excel;
            //AM_027
            foreach (var parameter in reportRequest.ReportParameters)
            {
                // Every matching parameter gets a one-element list, because ValueToSet takes a
                // list of values.
                if (parameter.ParameterName.Contains("@sVES_ID"))
                {
                    parameter.ValueToSet = new List<dynamic> { _vesselId };
                }
                if (parameter.ParameterName.Contains("@sUSR_ID"))
                {
                    parameter.ValueToSet = new List<dynamic> { _userId };
                }

                // Only the crew report takes its start date from the crew list request. Every
                // other report gets today.
                if (parameter.ParameterName.Contains("@dFromDate"))
                {
                    // The report is identified by comparing its Description with the enum
                    // description, so both must stay textually identical for the crew list dates
                    // to be used.
                    if(reportRequest.Description == EnumsHelper.GetDescription(ReportMaster._223Crewing_Crew_Report))
                    {                        
                        CrewListStartItemTabsViewModel crewListStartItemTabs = Detail as CrewListStartItemTabsViewModel;
                        if (crewListStartItemTabs != null && crewListStartItemTabs.CrewListTab != null && crewListStartItemTabs.CrewListTab.CrewListRequest != null)
                        {
                            
                            // Rebuilding the DateTime from year, month and day drops the time of
                            // day. For example, a FromDate with a time of 14:30 is sent as that
                            // day at midnight, and a missing FromDate is sent as today at
                            // midnight.
                            parameter.ValueToSet = new List<dynamic> { crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.HasValue ? 
                                new DateTime(crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Year, 
                                crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Month, 
                                crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Day) : 
                                new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day)};
                        }
                        else
                        {
                            parameter.ValueToSet = new List<dynamic> { new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day) };
                        }
                    }
                    else
                    {
                        parameter.ValueToSet = new List<dynamic> { new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day) };
                    } 
                }
                // @dToDate is only set for the crew report; for every other report the parameter
                // keeps whatever value came with the definition.
                if (parameter.ParameterName.Contains("@dToDate"))
                {
                    if (reportRequest.Description == EnumsHelper.GetDescription(ReportMaster._223Crewing_Crew_Report))
                    {
                        CrewListStartItemTabsViewModel crewListStartItemTabs = Detail as CrewListStartItemTabsViewModel;
                        if (crewListStartItemTabs != null && crewListStartItemTabs.CrewListTab != null && crewListStartItemTabs.CrewListTab.CrewListRequest != null)
                        {
                            // The fallback order is ToDate, then FromDate, then today. For
                            // example, a request with FromDate set and ToDate null sends the same
                            // midnight date for both parameters, which gives a one-day range.
                            parameter.ValueToSet = new List<dynamic> { crewListStartItemTabs.CrewListTab.CrewListRequest.ToDate.HasValue ?
                                new DateTime(crewListStartItemTabs.CrewListTab.CrewListRequest.ToDate.Value.Year,
                                crewListStartItemTabs.CrewListTab.CrewListRequest.ToDate.Value.Month,
                                crewListStartItemTabs.CrewListTab.CrewListRequest.ToDate.Value.Day) : crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.HasValue ? 
                                new DateTime(crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Year,
                                crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Month,
                                crewListStartItemTabs.CrewListTab.CrewListRequest.FromDate.Value.Day) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day) };
                        }
                        else
                        {
                            parameter.ValueToSet = new List<dynamic> { new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day)  };
                        }
                    }
                }
            }
            //Supported Format is Excel,Pdf only
            CancellationToken token = CreateCurrentCancelationToken();
            

            //start add
            string reportId = string.Empty;
            AddIsBusy();
            try
            {
                // The server returns the request id that ReportCreated later matches against
                // CustomQueueResponse.ResponseId.
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException)
            {
                // Cancellation leaves reportId as string.Empty, which the print methods treat as
                // failure.
                ;
            }
            RemoveIsBusy();

            //end add

            return reportId;
        }

        /// <summary>
        /// Handles queue responses for any request. A response is acted on only when its ResponseId
        /// equals one of the five stored report ids, so responses for other requests are ignored.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && (string.Equals(reportGenerationMessage.ResponseId, _reportRequestIdForF11Report) 
                || string.Equals(reportGenerationMessage.ResponseId, _reportRequestIdForVesselDetailsReport) || string.Equals(reportGenerationMessage.ResponseId, _reportRequestIdForCrewReport) || string.Equals(reportGenerationMessage.ResponseId, _reportRequestIdForRelieverReport) || string.Equals(reportGenerationMessage.ResponseId, _reportRequestIdForCrewPrimaryNOKReport)))
            {
                //AM_030
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))              
                {
                    //AM_030(count)
                    //AM_057, AM_181
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        // Only runs for a non-blank path that exists on disk, and then hands that
                        // path to Process.Start.
                        Process.Start(reportGenerationMessage.FilePath);
                    }
                }
            }
        }

        /// <summary>
        /// AM_018
        /// </summary>
        private void SendRequestMessengerForF11Report()
        {
            // Builds the queue message that ties the stored request id to a download file name.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestIdForF11Report;
            // The file name is the vessel name, then a fixed label, then a 12-digit timestamp made
            // of two-digit year, month, day, 24-hour hour, minute and second. For a vessel named
            // "Alpha", it is "Alpha_Crewing Experience Certificate Matrix Report" followed by
            // those 12 digits.
            request.ShortFileName = _vesselName + "_Crewing Experience Certificate Matrix Report" + DateTime.Now.ToString("yyMMddHHmmss");
            // Sent as an Added change tagged with this navigation context's ID, so listeners can
            // tell which view the request came from.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        private void SendRequestMessengerForVesselDetailsReport()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestIdForVesselDetailsReport;
            // Follows the same naming rule with a different label. A null _vesselName simply drops
            // out of the concatenation, leaving the label and timestamp.
            request.ShortFileName =  _vesselName + "_Crewing Vessel Details Report" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        private void SendRequestMessengerForCrewReport()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestIdForCrewReport;
            // Uses the crew report's request id, which is the only id produced with
            // crew-list-based dates.
            request.ShortFileName = _vesselName + "_Crewing Crew Report" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// SendRequestMessengerForCrewPrimaryNOKReport
        /// </summary>
        private void SendRequestMessengerForCrewPrimaryNOKReport()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestIdForCrewPrimaryNOKReport;
            // This name has an underscore on both sides of the label, unlike the other reports,
            // where the timestamp follows the label directly.
            request.ShortFileName = _vesselName + "_PrimaryNOK_" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        private void SendRequestMessengerForRelieverReport()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            // Takes the reliever report id stored by PrintRelieverReport, so it must be called
            // after that id has been assigned.
            request.RequestId = _reportRequestIdForRelieverReport;
            request.ShortFileName = _vesselName + "_Crewing Reliever Report" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        private void NavigateDocumentTemplateDialog()
        {
            // Passes only the navigation context, so no vessel or selection state from this view
            // model reaches the dialog.
            VMService.ModuleNavigationService.Crew.NavigateDocumentTemplateDialog(NavigationContext);
        }
        #endregion
    }
}
