/*
 * Controls how crew planning bars in a Telerik ScheduleView Gantt view are dragged, dropped and
 * resized. CanStartDrag and CanStartResize decide whether a gesture may begin. CanDrop checks each
 * hovered target slot against the dragged record's rank department, vessel and access flags.
 * Resize and DragDropCompleted apply the gesture: each first runs CorrectDateIfTimeAdded, which
 * trims time of day from the bar and entity dates and then calls the matching base method. Each
 * then compares the entity's stored sign-on and due relief days with the bar's new days to decide
 * whether to validate and persist through the view model's async update methods. The view model
 * service is resolved from the service locator on first use and reused for later alerts.
 */
using System;
using System.Linq;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CustomGanttViewDragDropBehavior : ScheduleViewDragDropBehavior
    {
        /// <summary>
        /// Stays null until VMService is first read.
        /// </summary>
        private IViewModelService _vmService;
        protected IViewModelService VMService
        {
            get
            {
                // Resolves from ServiceLocator.Current on the first read and stores the result, so
                // the locator must be configured before the first alert is raised.
                return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());
            }
        }

        /// <summary>
        /// Resizing needs a crew planning view model with an entity and an editable service record,
        /// and the record must not be optimised. Beyond that it needs either a planning record, or
        /// an active on-board record where the user may update on-board details and the vessel's
        /// config allows changing the on-board end date.
        /// </summary>
        public override bool CanStartResize(DragDropState state)
        {
            if (state.Appointment is CrewPlanningGanttDetailViewModel appointment && appointment.Entity != null)
            {
                if (appointment.CanEditServiceRecord == false) {
                    return false;
                }

                // GetVesselConfig is a delegate that is null-checked before use; it is invoked
                // twice with the same vessel id, once to test for null and once to read
                // IsChangeGanttViewOBEndDate.
                if ((appointment.IsPlanningRecord || (appointment.CanUpdateOnBoardDetails && appointment.IsActiveOnboard && appointment.GetVesselConfig != null
                        && !string.IsNullOrWhiteSpace(appointment.Entity.VesselId) && appointment.GetVesselConfig(appointment.Entity.VesselId) != null && appointment.GetVesselConfig(appointment.Entity.VesselId).IsChangeGanttViewOBEndDate)) && appointment.IsOptimisedRecord == false)
                {
                    // Lacking planning-cell access is the only refusal in this method that shows
                    // an alert; every other refusal is silent.
                    if (appointment.Entity.IsUserHavePlanningCellAccess)
                        return true;
                    else
                    {
                        VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                        return false;
                    }
                }
            }

            // Reached for non-crew appointments, a null entity, or a record that meets neither the
            // planning nor the on-board condition.
            return false;
        }

        /// <summary>
        /// Every condition must hold for a drag to begin. For example, a planning record whose
        /// status is Rejoin or Replaced cannot be dragged even when the user has full cell access
        /// and the record is editable.
        /// </summary>
        public override bool CanStartDrag(DragDropState state)
        {
            return state.Appointment is CrewPlanningGanttDetailViewModel appointment && appointment.Entity != null && appointment.Entity.IsUserHavePlanningCellAccess && appointment.IsPlanningRecord
                && !string.IsNullOrWhiteSpace(appointment.Entity.PlanningStatusId) && !appointment.Entity.PlanningStatusId.Equals(CrewPlanningStatus.Replaced.GetCachedKey())
                && !appointment.Entity.PlanningStatusId.Equals(CrewPlanningStatus.Rejoin.GetCachedKey())
                && appointment.IsOptimisedRecord == false && appointment.IsSlot == false && appointment.CanEditServiceRecord;
        }

        /// <summary>
        /// Re-evaluated for each slot the bar hovers over. It returns true by default, including
        /// when the state or appointment is null or when there is no destination slot, and refuses
        /// only on the conditions below.
        /// </summary>
        public override bool CanDrop(DragDropState state)
        {
            if (state != null && state.Appointment != null)
            {
                CrewPlanningGanttDetailViewModel draggedItem = state.Appointment as CrewPlanningGanttDetailViewModel;
                // Stores the bar's current first resource in PrevResource before any check can
                // return, so it holds the row the bar sat on when this check last ran.
                draggedItem.PrevResource = draggedItem.Resources.First() as IResource;
                if (draggedItem.CanEditServiceRecord == false)
                {
                    return false;
                }

                if (draggedItem != null && draggedItem.Entity != null && !draggedItem.Entity.IsUserHavePlanningCellAccess)
                {
                    return false;
                }

                if (draggedItem != null && draggedItem.Entity != null && draggedItem.Entity.IsUserHavePlanningCellAccess)
                {
                    // Only the first destination slot and its first resource are examined, so a
                    // drop spanning several slots is judged by that one alone.
                    Slot destinationSlot = state.DestinationSlots.FirstOrDefault();
                    if (destinationSlot != null)
                    {
                        object resource = destinationSlot.Resources.FirstOrDefault();
                        BerthResource destinationBerthResource = null;
                        VesselResource destinationVesselResource = null;

                        // The row is either a berth or a vessel resource; any other type leaves
                        // both variables null and the drop is allowed.
                        if (resource is BerthResource)
                        {
                            destinationBerthResource = resource as BerthResource;
                        }

                        if (resource is VesselResource)
                        {
                            destinationVesselResource = resource as VesselResource;
                        }

                        if (destinationBerthResource != null)
                        {
                            // A berth target is refused when any of these holds: it is expired, it
                            // is flagged as not needing a reliever, or it lacks planning-cell
                            // access. It is also refused when its rank department differs, when it
                            // already carries a crew requirement, or when it is on another vessel
                            // while the record is not Pending. So a Pending record may move to a
                            // matching berth on another vessel, while any other status stays
                            // within its own vessel.
                            if (destinationBerthResource.IsBerthExpired == true || destinationBerthResource.HasNotRequiredReliver == true || destinationBerthResource.IsUserHavePlanningCellAccess == false
                            || string.Equals(destinationBerthResource.RankDepartmentId, draggedItem.Entity.RankDepartmentId) == false ||
                            !string.IsNullOrWhiteSpace(destinationBerthResource.CrewRequirementId)
                            || (!string.Equals(destinationBerthResource.VesselId, draggedItem.Entity.VesselId)
                                && draggedItem.Entity.PlanningStatusId != CrewPlanningStatus.Pending.GetCachedKey()))
                            {
                                return false;
                            }
                        }

                        if (destinationVesselResource != null)
                        {
                            // Same rules as for a berth row, with vessel permission taking the
                            // place of planning-cell access.
                            if (destinationVesselResource.IsBerthExpired == true || destinationVesselResource.HasNotRequiredReliver == true || destinationVesselResource.HasVesselPermission == false
                            || string.Equals(destinationVesselResource.RankDepartmentId, draggedItem.Entity.RankDepartmentId) == false ||
                            !string.IsNullOrWhiteSpace(destinationVesselResource.CrewRequirementId)
                            || (!string.Equals(destinationVesselResource.VesselId, draggedItem.Entity.VesselId)
                                && draggedItem.Entity.PlanningStatusId != CrewPlanningStatus.Pending.GetCachedKey()))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The async date check is started without being awaited, so control returns to the
        /// ScheduleView before the record is validated or saved.
        /// </summary>
        public override void Resize(DragDropState state)
        {
            base.Resize(state);
            this.ResizeIfDateResetAsync(state);
        }

        /// <summary>
        /// Snaps the resized bar to whole days. If the bar's start or end day now differs from the
        /// entity's stored sign-on or due relief day, it prepares the view model and tries to
        /// persist the change.
        /// </summary>
        public async void ResizeIfDateResetAsync(DragDropState state) {
            CrewPlanningGanttDetailViewModel appointment = state.Appointment as CrewPlanningGanttDetailViewModel;

            // Passing true makes the trimming step end with base.Resize instead of
            // base.DragDropCompleted.
            CorrectDateIfTimeAdded(appointment, state, true);

            // Only the date parts are compared, so a resize that lands on the same days does
            // nothing, and a missing stored date never counts as a change by itself.
            if (appointment != null && appointment.Entity != null &&
                (appointment.Entity.CrewSignOn.HasValue && appointment.Entity.CrewSignOn.Value.Date != appointment.Start.Date ||
                appointment.Entity.CrewDueRelief.HasValue && appointment.Entity.CrewDueRelief.Value.Date != appointment.End.Date))
            {
                // Copies the entity's current status and rank onto the view model, and the planned
                // berth id into SvlId when one is set, before any update is attempted.
                appointment.SelectedPlanningStatusId = appointment.Entity.PlanningStatusId;
                appointment.BerthRankId = appointment.Entity.RankId;

                if (!string.IsNullOrWhiteSpace(appointment.Entity.BerthIdPlanned))
                {
                    appointment.Entity.SvlId = appointment.Entity.BerthIdPlanned;
                }

                // DragDropCompleted sets this flag back to false before its own handling.
                appointment.IsAppointmentResize = true;

                // Pushes the bar's current Start and End into the first destination slot and
                // re-runs base.Resize so the control shows those dates; it is passed to the update
                // and also called below after a reset.
                Action onStateChanged = () =>
                {
                    if (state != null && state.DestinationSlots != null && state.DestinationSlots.Any())
                    {
                        state.DestinationSlots.First().Start = appointment.Start;
                        state.DestinationSlots.First().End = appointment.End;
                        base.Resize(state);
                    }
                };

                bool isDateReset = false;
                string crewId = appointment.Entity.CrewId;
                if (!string.IsNullOrWhiteSpace(crewId))
                {
                    // A training overlap for this crew member counts as a reset, and the service
                    // record update below is then skipped.
                    isDateReset = await appointment.CheckIfTrainingRecordsOverlapp(crewId, appointment.Start, appointment.End);
                }

                if (!isDateReset)
                {
                    isDateReset = await appointment.UpdateCrewServiceRecordAsync(false, null, onStateChanged);
                }

                // onStateChanged is always assigned here. On a reset the bar takes the entity's
                // stored dates, keeping its own value where one is missing. Example: stored
                // sign-on is day 1, the bar is resized to start on day 5, and the update reports a
                // reset, so the bar starts on day 1 again.
                if (isDateReset && onStateChanged != null)
                {
                    appointment.Start = appointment.Entity.CrewSignOn.HasValue ? appointment.Entity.CrewSignOn.Value : appointment.Start;
                    appointment.End = appointment.Entity.CrewDueRelief.HasValue ? appointment.Entity.CrewDueRelief.Value : appointment.End;
                    onStateChanged();
                }
            }
        }
        /// <summary>
        /// Strips the time of day from the bar's Start and End and from the entity's sign-on and
        /// due relief, giving each trimmed value Unspecified kind, and mirrors the trimmed bar
        /// dates into the first destination slot. Example: a Start of day 10 at 14:30 becomes day
        /// 10 at 00:00. The base resize or base drop always runs at the end, after every trim.
        /// </summary>
        private void CorrectDateIfTimeAdded(CrewPlanningGanttDetailViewModel appointment, DragDropState state, bool isResizeMode) {
            // FIX: FIXES DATE TIME BEING ADDED TO APPOINMENT DRAG DROP
            if (appointment != null && appointment.Start.Date != appointment.Start)
            {
                appointment.Start = DateTime.SpecifyKind(appointment.Start.Date, DateTimeKind.Unspecified);

                // Keeps the slot in step with the bar so the base operation applies the trimmed
                // start.
                if (state != null && state.DestinationSlots != null && state.DestinationSlots.Any())
                {
                    state.DestinationSlots.First().Start = appointment.Start;
                }
            }

            if (appointment != null && appointment.Entity != null && appointment.Entity.CrewSignOn.HasValue &&
                appointment.Entity.CrewSignOn.Value.Date != appointment.Entity.CrewSignOn.Value)
            {
                // Entity dates are only trimmed here; they are never copied into the bar.
                appointment.Entity.CrewSignOn = DateTime.SpecifyKind(appointment.Entity.CrewSignOn.Value.Date, DateTimeKind.Unspecified);
            }

            if (appointment.End.Date != appointment.End)
            {
                appointment.End = DateTime.SpecifyKind(appointment.End.Date, DateTimeKind.Unspecified);

                if (state != null && state.DestinationSlots != null && state.DestinationSlots.Any())
                {
                    state.DestinationSlots.First().End = appointment.End;
                }
            }

            if (appointment != null && appointment.Entity != null && appointment.Entity.CrewDueRelief.HasValue &&
                appointment.Entity.CrewDueRelief.Value.Date != appointment.Entity.CrewDueRelief.Value)
            {
                appointment.Entity.CrewDueRelief = DateTime.SpecifyKind(appointment.Entity.CrewDueRelief.Value.Date, DateTimeKind.Unspecified);
            }

            if (isResizeMode)
            {
                base.Resize(state);
            }
            else
            {
                base.DragDropCompleted(state);
            }
        }

        /// <summary>
        /// Handles a finished drop. After trimming and the base drop it works out whether the bar
        /// moved to another row or only to other days, then validates and either updates the record
        /// or restores the bar.
        /// </summary>
        public override async void DragDropCompleted(DragDropState state)
        {
            CrewPlanningGanttDetailViewModel draggedItem = state.Appointment as CrewPlanningGanttDetailViewModel;
            CorrectDateIfTimeAdded(draggedItem, state, false);
            string vesselId = null;
            string svlId = null;
            string berthRankId = null;
            bool isShowRankUpdateMessage = false;
            bool isVesselChanged = false;
            bool isUpdate = false;
            // Assigned only when an update is needed.
            string selectedPlanningStatusId;

            if (draggedItem != null && draggedItem.Entity != null && draggedItem.Resources != null && draggedItem.Resources.Any())
            {
                //Fix: to stop resize and drag drop update without validity check and update conflicting issue
                draggedItem.IsAppointmentResize = false;

                // Resources[0] is the row the bar sits on after the base drop; berth and vessel
                // rows are handled by the same steps.
                if (draggedItem.Resources[0] is BerthResource)
                {
                    BerthResource destinationBerthResource = draggedItem.Resources[0] as BerthResource;
                    // The vessel change is judged from the entity's berth vessel against the
                    // target row's vessel, whether or not the row itself changed.
                    isVesselChanged = destinationBerthResource != null && !string.Equals(draggedItem.Entity.BerthVesselId, destinationBerthResource.VesselId);

                    // A different resource name means the bar moved to another row. Its name, rank
                    // and vessel are kept for the update, and a rank mismatch turns on the rank
                    // message.
                    if (destinationBerthResource != null && !string.Equals(draggedItem.Entity.SvlId, destinationBerthResource.ResourceName))
                    {
                        if (!string.Equals(draggedItem.Entity.RankId, destinationBerthResource.RankId))
                        {
                            isShowRankUpdateMessage = true;
                        }

                        svlId = destinationBerthResource.ResourceName;
                        berthRankId = destinationBerthResource.RankId;
                        vesselId = destinationBerthResource.VesselId;
                        isUpdate = true;
                    }
                    else if (draggedItem.Entity.CrewSignOn.HasValue && draggedItem.Entity.CrewSignOn.Value.Date != draggedItem.Start.Date ||
                            draggedItem.Entity.CrewDueRelief.HasValue && draggedItem.Entity.CrewDueRelief.Value.Date != draggedItem.End.Date)
                    {
                        // Same row, but a day change at either end still needs an update.
                        isUpdate = true;
                    }
                }

                // A row of neither type leaves isUpdate false, and the drop ends without
                // validation or update.
                if (draggedItem.Resources[0] is VesselResource)
                {
                    VesselResource destinationVesselResource = draggedItem.Resources[0] as VesselResource;
                    isVesselChanged = destinationVesselResource != null && !string.Equals(draggedItem.Entity.BerthVesselId, destinationVesselResource.VesselId);

                    if (destinationVesselResource != null && !string.Equals(draggedItem.Entity.SvlId, destinationVesselResource.ResourceName))
                    {
                        if (!string.Equals(draggedItem.Entity.RankId, destinationVesselResource.RankId))
                        {
                            isShowRankUpdateMessage = true;
                        }

                        svlId = destinationVesselResource.ResourceName;
                        berthRankId = destinationVesselResource.RankId;
                        vesselId = destinationVesselResource.VesselId;
                        isUpdate = true;
                    }
                    else if (draggedItem.Entity.CrewSignOn.HasValue && draggedItem.Entity.CrewSignOn.Value.Date != draggedItem.Start.Date ||
                            draggedItem.Entity.CrewDueRelief.HasValue && draggedItem.Entity.CrewDueRelief.Value.Date != draggedItem.End.Date)
                    {
                        isUpdate = true;
                    }
                }

                if (isUpdate)
                {
                    // Taking backup of dragged item selected planning status and changed it
                    // back after assignment ship planned and other updates as it changed because of it's update on resource assignment
                    selectedPlanningStatusId = draggedItem.Entity.PlanningStatusId;

                    // CorrectDateIfTimeAdded has already run the base drop, so a failed
                    // validation puts the item back on its earlier resources and dates.
                    var canProceed = await draggedItem.ValidateUpdateCrewServiceRecordAsync(svlId);
                    if (canProceed)
                    {
                        // The base drop runs again after validation succeeds, and the status saved
                        // before validation is restored on the view model.
                        base.DragDropCompleted(state);
                        draggedItem.SelectedPlanningStatusId = selectedPlanningStatusId;
                        if (isShowRankUpdateMessage)
                        {
                            draggedItem.IsShowRankUpdateMessage = true;
                        }

                        // If the vessel is unchanged, the new berth and rank go straight onto the
                        // view model; if it changed, they travel only in the CrewServicePlanned
                        // record below.
                        if (!string.IsNullOrWhiteSpace(svlId) && !isVesselChanged)
                        {
                            draggedItem.Entity.SvlId = svlId;
                        }

                        if (!string.IsNullOrWhiteSpace(berthRankId) && !isVesselChanged)
                        {
                            draggedItem.BerthRankId = berthRankId;
                        }

                        CrewServicePlanned servicePlanned = null;
                        // A vessel change marks the item and sets its selected status to
                        // ShipPlanned. The new planned service entry itself starts as Pending,
                        // with a manual search type, unreleasable active status, temporary relief
                        // contract, and the entity's current dates and contract length.
                        if (isVesselChanged)
                        {
                            draggedItem.IsVesselChanged = isVesselChanged;
                            draggedItem.SelectedPlanningStatusId = CrewPlanningStatus.ShipPlanned.GetCachedKey();

                            servicePlanned = new CrewServicePlanned
                            {
                                PlanningSearchType = PlanningSearchType.Manual.GetCachedKeyInt(),
                                VesselId = vesselId,
                                SignOnDate = draggedItem.Entity.CrewSignOn,
                                SignOffDate = draggedItem.Entity.CrewDueRelief,
                                ServiceActiveStatusId = CrewServiceActiveStatus.Unreleasable.GetCachedKeyInt(),
                                RankId = draggedItem.RankId,
                                PlanningStatusId = CrewPlanningStatus.Pending.GetCachedKey(),
                                InitialContractLength = draggedItem.Entity.ContractDays,
                                InitialContractLengthUnit = draggedItem.Entity.ContractLengthUnits,
                                CrewId = draggedItem.Entity.CrewId,
                                ContractType = CrewEmploymentType.TempRelief.GetCachedKey(),
                                BerthRankId = berthRankId,
                                BerthId = svlId
                            };
                        }

                        // The update is started but not awaited, so the method returns before it
                        // finishes; servicePlanned is null when the vessel is unchanged.
                        var task = draggedItem.UpdateCrewServiceRecordAsync(false, servicePlanned, null);
                    }
                    else
                    {
                        // A failed validation puts the bar back on its earlier resource and its
                        // stored sign-on and due relief dates; a missing date keeps the current value.
                        draggedItem.ResetResources();
                        draggedItem.Start = draggedItem.Entity.CrewSignOn.HasValue ? draggedItem.Entity.CrewSignOn.Value : draggedItem.Start;
                        draggedItem.End = draggedItem.Entity.CrewDueRelief.HasValue ? draggedItem.Entity.CrewDueRelief.Value : draggedItem.End;
                    }
                }
            }
        }
    }
}
