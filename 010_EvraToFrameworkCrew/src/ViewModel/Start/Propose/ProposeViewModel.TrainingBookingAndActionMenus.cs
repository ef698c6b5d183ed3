/*
 * Works out the proposed service period for the selected vacancy, attaches each candidate's
 * overlapping training and service bookings to that candidate, opens the line-up and new-crew
 * screens, and builds the grid action menus. UpdateTrainingBookingLockIcon computes the period
 * either from the selected slot or from the reliever join date plus the contract length. It then
 * checks all loaded training and service records for an overlap. It either passes the period to
 * SetTrainingBookingDetails, which rebuilds each candidate's list, or clears every candidate's
 * list. AddCrew starts AddCrewAsync, which fetches TPA control data under a fresh cancellation
 * token and hands the result to OpenCrew. The menu builders return container items whose children
 * depend on security keys or role rights.
 */
using EnumMetadataCache = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// loc and locunit, when given, replace the budgeted contract length and unit in the
        /// non-slot branch. If there are no search results or no vacancy entity, nothing changes
        /// and existing booking lists stay as they are.
        /// </summary>
        private void UpdateTrainingBookingLockIcon(int? loc = null, string locunit = null)
        {
            if (this.CrewSearchResultWithPlanning != null && this.CrewSearchResultWithPlanning.Any() && this.SelectedVacancy != null && this.SelectedVacancy.Entity != null)
            {
                DateTime serviceStartDate = DateTime.Today;
                DateTime? serviceEndDate = null;


                // In slot mode the method returns without changes when no slot is selected. A
                // missing slot start or end date falls back to today, and both dates get
                // Unspecified kind.
                if (this.NextPlanType == NextPlanType.Slot)
                {
                    if (this.SelectedTBASlot == null)
                    {
                        return;
                    }
                    serviceStartDate = this.SelectedTBASlot.SlotStartDate.HasValue ? DateTime.SpecifyKind(this.SelectedTBASlot.SlotStartDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    serviceEndDate = this.SelectedTBASlot.SlotEndDate.HasValue ? DateTime.SpecifyKind(this.SelectedTBASlot.SlotEndDate.Value, DateTimeKind.Unspecified) : DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                }
                else
                {
                    // Outside slot mode, the period starts on the next reliever join date, or
                    // today if none is set.
                    serviceStartDate = this.NextRelieverJoinDate.HasValue ? this.NextRelieverJoinDate.Value : DateTime.Today;

                    serviceEndDate = AddDaysToDate(serviceStartDate, loc.HasValue ? loc.Value : this.BudgetedContractLength, !string.IsNullOrWhiteSpace(locunit) ? locunit : this.BudgetedContractLengthUnits);

                    // Only the budgeted unit is tested here, not locunit. When it is not the month
                    // key, the end moves back one day. For example, if AddDaysToDate returns 11
                    // Jan for a 1 Jan start, the period ends 10 Jan.
                    if (this.BudgetedContractLengthUnits != EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(ContractLengthUnit.Month))
                    {
                        serviceEndDate = serviceEndDate.Value.AddDays(-1);
                    }
                }

                // Records are tested with an inclusive overlap rule: start <= record end and end
                // >= record start. A period of 1–10 Mar therefore clashes with a training of 10–15
                // Mar. A null end never counts as an overlap. The && tests bind before ||, so
                // either record set alone can raise the flag.
                bool hasOverlapChecked = this._trainingRecords != null && this._trainingRecords.Any(x => serviceEndDate != null && serviceStartDate <= x.EndDateTime && serviceEndDate >= x.StartDateTime)
                    ||
                    this._crewServiceRecords != null && this._crewServiceRecords.Any(x => serviceEndDate != null && serviceStartDate <= x.ServiceEndDate && serviceEndDate >= x.ServiceStartDate);

                if (hasOverlapChecked)
                {
                    // The check above spans all candidates' records together, so each candidate is
                    // filtered again inside SetTrainingBookingDetails.
                    this.SetTrainingBookingDetails(serviceStartDate, serviceEndDate);
                }
                else
                {
                    // With no overlap anywhere, every candidate's list is cleared so stale
                    // bookings from an earlier period are not shown.
                    foreach (var item in this.CrewSearchResultWithPlanning)
                    {
                        item.TrainingBookingList = null;
                    }
                }
            }
        }

        /// <summary>
        /// Called only after an overlap has been found. Each candidate ends up with either a
        /// non-empty list of clashing bookings or null.
        /// </summary>
        private void SetTrainingBookingDetails(DateTime serviceStartDate, DateTime? serviceEndDate)
        {
            foreach (var item in this.CrewSearchResultWithPlanning)
            {
                List<CrewTraingBookingDetails> records = new List<CrewTraingBookingDetails>();
                Dictionary<string, string> movementTypeStatusMap = this._crewMovementTypesResponses != null
                    ? this._crewMovementTypesResponses.ToDictionary(mt => mt.StsId, mt => mt.StatusShortCode)
                    : new Dictionary<string, string>();

                // Service records are narrowed to this candidate; this is null when no service
                // records are loaded.
                var serviceHistoryRecordForCrew = this._crewServiceRecords != null ? this._crewServiceRecords.Where(x => x.CrewId == item.CrewId).ToList() : null;
                // Training records are kept only when they have both a service detail and a crew
                // detail for this candidate. This is null when no loaded training record has a
                // crew detail at all.
                var trainingRecordForCrew = this._trainingRecords != null && this._trainingRecords.Any(x => x.CrewDetail != null) ? this._trainingRecords.Where(x => x.CrewServiceDetail != null && x.CrewDetail != null && x.CrewDetail.CrewId == item.CrewId).ToList() : null;

                // This is an extension call on the service list, so it is reached even when that
                // list is null. The movement type responses are passed along with the training
                // list.
                records = serviceHistoryRecordForCrew.GetOverlappedTrainingServiceRecords(trainingRecordForCrew, this._crewMovementTypesResponses);

                // The combined records are filtered with the same inclusive overlap rule, against
                // this period only.
                var filteredRecords = records != null && records.Any() ? records.Where(e => serviceEndDate != null && e.StartDateTime <= serviceEndDate.Value && e.EndDateTime >= serviceStartDate).ToList() : null;

                if (filteredRecords != null && filteredRecords.Any())
                {
                    var bookingList = new List<CrewTraingBookingDetails>();
                    foreach (var record in filteredRecords)
                    {
                        // The booking status code is matched against the attribute list by
                        // BitValue, and the first match wins.
                        var status = record.TraingBookingStatus.HasValue && this._attributeList != null && this._attributeList.Any()
                                            ? this._attributeList.FirstOrDefault(attr => attr.BitValue == record.TraingBookingStatus.Value)
                                            : null;

                        // If there is no status code, no attribute list or no match, the record's
                        // service status is shown instead.
                        record.BookingStatus = status != null ? status.AttributeDescription : record.ServiceStatus;

                        bookingList.Add(record);
                    }

                    item.TrainingBookingList = bookingList;
                    // The joining date is set only for candidates that have a clash. Candidates
                    // without one keep their previous JoiningDate.
                    item.JoiningDate = serviceStartDate;
                }
                else
                {
                    item.TrainingBookingList = null;
                }
            }
        }


        /// <summary>
        /// With a planned crew selected, a light line-up view model carries the vessel and joiner
        /// line-up id to the line-up start view under the "LineupDetail" key. Otherwise the view
        /// opens with null parameters.
        /// </summary>
        private void ShowLineUp()
        {
            if (this.SelectedPlannedCrew != null)
            {
                var lineup = new CrewLineupLightViewModel(this.NavigationContext, false);
                lineup.VesselId = this.SelectedPlannedCrew.VesselId;
                lineup.VesselName = this.VesselDetails.VesselName;
                lineup.LineupId = this.SelectedPlannedCrew.LineupIdJoiner;

                var parameters = new Dictionary<string, object>
                    {
                        { "LineupDetail", lineup }
                    };

                VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(parameters);
            }
            else
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(null);
            }
        }

        /// <summary>
        /// The task is discarded so the command returns at once, and the fetch continues in the
        /// background.
        /// </summary>
        protected void AddCrew()
        {
            _ = AddCrewAsync();
        }
        private async Task AddCrewAsync()
        {
            CrewTpaControlDetails crew = null;

            // The current token is released and replaced before the request, and the new token is
            // passed to the data call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The busy marker is removed in finally, so it clears after success, cancellation or
            // any other exception.
            AddIsBusy();
            try
            {
                // If the call is cancelled, crew stays null and OpenCrew does nothing.
                crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            OpenCrew(crew);
        }

        /// <summary>
        /// OpenCrew does nothing for null data. If CanAddCrew is false it shows an error alert and
        /// stops. Otherwise it opens the new crew member view with this context, the control data
        /// and ID.
        /// </summary>
        private void OpenCrew(CrewTpaControlDetails crew)
        {
            if (crew == null)
            {
                return;
            }

            if (!crew.CanAddCrew)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
                return;
            }
            VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
        }

        /// <summary>
        /// Plan reliever, add to experience matrix and add task are always added. Every other item
        /// depends on a security key, and one key controls both the add contact and schedule
        /// contact items. Each item gets the same cached enum description for both of its text
        /// arguments.
        /// </summary>
        private MenuItem CreateSearchGridActionItems()
        {
            MenuItem menuContainer = new MenuItem();

            var planReliever = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewListSummary.PlanReliever), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewListSummary.PlanReliever), "PlusGeometry", this.PlanRelieverCommand)
            { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
            menuContainer.Items.Add(planReliever);

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                var addContact = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddContact), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddContact), "PlusGeometry", this.AddContactCommand)
                { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
                menuContainer.Items.Add(addContact);

                var scheduleContact = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.ScheduleContact), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.ScheduleContact), "TelephoneGeometry", this.ScheduleContactCommand)
                { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
                menuContainer.Items.Add(scheduleContact);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                var createCv = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CreateCV), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CreateCV), "PlusGeometry", this.CreateCvCommand)
                { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
                menuContainer.Items.Add(createCv);
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                var addToWorkingList = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToWorkingList), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToWorkingList), "PlusGeometry", this.AddToStandardWorkingListCommand)
                { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
                menuContainer.Items.Add(addToWorkingList);
            }

            var addToExperienceMatrix = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToExperienceMatrix), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddToExperienceMatrix), "PlusGeometry", this.AddToExperienceMatrixCommand)
            { DisplaySize = DisplaySize.Small, EllipseSize = 15 };
            menuContainer.Items.Add(addToExperienceMatrix);

            // Add task and Update Status use Medium size without an ellipse size, while the
            // earlier items are Small with a 15 ellipse.
            var addTask = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddTask), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AddTask), "PlusGeometry", this.AddCrewTaskCommand)
            { DisplaySize = DisplaySize.Medium };
            menuContainer.Items.Add(addTask);


            if (this.VMService.ModuleService.GetSecurityKey("Crew", "F670F189-4D20-4E38-8355-3C280C65A432").Permission)
            {
                // This label is a literal string, not an enum description.
                var editCrewRecruitedStatus = new MenuItem("Update Status", "Update Status", "EditGeometry", this.EditCrewRecruitedStatusCommand) { DisplaySize = DisplaySize.Medium };
                menuContainer.Items.Add(editCrewRecruitedStatus);
            }

            return menuContainer;
        }
        /// <summary>
        /// The contract item appears only when the role rights allow contract view. The experience
        /// matrix item is always added.
        /// </summary>
        private MenuItem CreateCrewListItems()
        {
            MenuItem menuContainer = new MenuItem();

            if (CrewRoleRightsBasedAction.ContractView)
            {
                var contract = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Contract), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.Contract), "ContractGeometry", this.ShowContractCommand) { DisplaySize = DisplaySize.Large };
                menuContainer.Items.Add(contract);
            }

            var experienceMatrix = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.ExperienceMatrix), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.ExperienceMatrix), "ExperienceMatrixGeometry", this.CrewExperienceMatrixCommand) { DisplaySize = DisplaySize.Large };
            menuContainer.Items.Add(experienceMatrix);

            return menuContainer;
        }

        /// <summary>
        /// Holds a single assignment history item, bound to the relief history command.
        /// </summary>
        private MenuItem CreatePlanningItems()
        {
            MenuItem menuContainer = new MenuItem();

            var assignmentHistory = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AssignmentHistory), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.AssignmentHistory), "ReliefHistoryGeometry", this.ReliefHistoryCommand) { DisplaySize = DisplaySize.Large };
            menuContainer.Items.Add(assignmentHistory);

            return menuContainer;
        }

        /// <summary>
        /// Holds a single refresh item, bound to the refresh command.
        /// </summary>
        private MenuItem CreateRefreshItems()
        {
            MenuItem menuContainer = new MenuItem();

            var refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", this.RefreshCommand) { DisplaySize = DisplaySize.Large };
            menuContainer.Items.Add(refresh);

            return menuContainer;
        }

        /// <summary>
        /// Without the compliance security key, the container is returned with no items.
        /// </summary>
        private MenuItem CreateComplianceActions()
        {
            MenuItem menuContainer = new MenuItem();

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission)
            {
                var compliance = new MenuItem(EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CheckCompliance), EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewFunctions.CheckCompliance), "ReportWorkDoneGeometry", this.CheckComplianceCommand) { DisplaySize = DisplaySize.Large };
                menuContainer.Items.Add(compliance);
            }
            return menuContainer;
        }
    }
}
