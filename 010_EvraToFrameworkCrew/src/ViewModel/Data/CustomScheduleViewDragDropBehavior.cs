/*
 * Customizes drag, drop and resize of crew planning bars in a Telerik ScheduleView. The Can*
 * overrides accept or refuse a gesture using the bar's CrewListPlanningScheduleDetailViewModel
 * flags and the berth or crew row under the drop point. After a resize or drop,
 * CorrectDateIfTimeAdded cuts the time of day from the bar and stored dates and passes the gesture
 * to the base behavior. The async handlers then check whether the stored sign-on or due-relief day
 * differs from the bar. If so, they validate and save through the view model, and put the bar back
 * when that is refused. Because those handlers are async void, the base call returns before any
 * save completes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Interface;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// This class is used to customize the Drag and Drop behavior of the CustomScheduleView.
    /// </summary>
    public class CustomScheduleViewDragDropBehavior : ScheduleViewDragDropBehavior
    {
        #region Variables
        /// <summary>
        /// The variable to hold ViewModelService.
        /// </summary>
        private IViewModelService _vmService;

        /// <summary>
        /// Gets the VM service.
        /// </summary>
        /// <value>The VM service.</value>
        protected IViewModelService VMService { get { return this._vmService ?? (this._vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); } }
        #endregion
        /// <summary>
        /// Determines whether item can resize.
        /// </summary>
        /// <returns>True if item can resize else false.</returns>
        public override bool CanStartResize(DragDropState state)
        {
            // A bar of any other appointment type cannot be resized.
            var appointmentItem = state.Appointment as CrewListPlanningScheduleDetailViewModel;

            if (appointmentItem == null || appointmentItem.Entity == null) return false;
            if (!appointmentItem.CanEditServiceRecord)
            {
                return false;
            }

            // Resize needs planning-cell access and a record that is not optimised. It must also
            // be either a planning record or an active onboard record the user may update, whose
            // vessel config (looked up by VesselId) allows changing the onboard end date in the
            // Gantt view.
            if (appointmentItem.Entity.IsUserHavePlanningCellAccess && (appointmentItem.IsPlanningRecord || (appointmentItem.CanUpdateOnBoardDetails && appointmentItem.IsActiveOnboard && appointmentItem.GetVesselConfig != null && !string.IsNullOrWhiteSpace(appointmentItem.Entity.VesselId) && appointmentItem.GetVesselConfig(appointmentItem.Entity.VesselId) != null && appointmentItem.GetVesselConfig(appointmentItem.Entity.VesselId).IsChangeGanttViewOBEndDate)) && !appointmentItem.IsOptimisedRecord)
            {
                return true;
            }
            else
            {
                // The alert appears only for a non-optimised planning record that lacks
                // planning-cell access; every other refusal is silent.
                if (!appointmentItem.Entity.IsUserHavePlanningCellAccess && appointmentItem.IsPlanningRecord && !appointmentItem.IsOptimisedRecord)
                {
                    this.VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }

                return false;
            }
        }

        /// <summary>
        /// Determines whether item can drag.
        /// </summary>
        /// <returns>True if item can drag else false.</returns>
        public override bool CanStartDrag(DragDropState state)
        {
            var appointmentItem = state.Appointment as CrewListPlanningScheduleDetailViewModel;
            // Dragging needs planning-cell access, a planning record, a non-blank PlanningStatusId
            // other than the cached keys for PreSigned and CrewOut, a record that is neither
            // optimised nor a slot, and edit rights. Any failed condition, including a null bar or
            // entity, returns false.
            if (appointmentItem != null
                && appointmentItem.Entity != null
                && appointmentItem.Entity.IsUserHavePlanningCellAccess
                && appointmentItem.IsPlanningRecord
                && !string.IsNullOrWhiteSpace(appointmentItem.Entity.PlanningStatusId)
                && !appointmentItem.Entity.PlanningStatusId.Equals(EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(EvraTo.DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.PreSigned))
                && !appointmentItem.Entity.PlanningStatusId.Equals(EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(EvraTo.DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.CrewOut))
                && !appointmentItem.IsOptimisedRecord
                && !appointmentItem.IsSlot && appointmentItem.CanEditServiceRecord)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether item can drop.
        /// </summary>
        /// <returns>True if item can drop else false.</returns>
        public override bool CanDrop(DragDropState state)
        {
            if (state != null && state.Appointment != null)
            {
                var appointmentItem = state.Appointment as CrewListPlanningScheduleDetailViewModel;

                if (appointmentItem != null)
                {
                    // Before any check, the bar's current first resource is kept as PrevResource,
                    // and the bar is marked as a move rather than a resize. This is the state that
                    // ResetResources and the later update rely on.
                    appointmentItem.PrevResource = appointmentItem.Resources.First();
                    appointmentItem.IsAppointmentResize = false;
                    if (!appointmentItem.CanEditServiceRecord)
                    {
                        return false;
                    }

                    // Only the first destination slot and its first resource are examined. With no
                    // slot, or a resource that is neither BerthResource nor CrewResource, the drop
                    // is allowed.
                    var dropTargetSlot = state.DestinationSlots.FirstOrDefault();
                    if (dropTargetSlot != null)
                    {
                        var dropTarget = dropTargetSlot.Resources.FirstOrDefault();
                        BerthResource bresource = null;
                        CrewResource cresource = null;
                        if (dropTarget is BerthResource)
                        {
                            bresource = dropTarget as BerthResource;
                        }

                        if (dropTarget is CrewResource)
                        {
                            cresource = dropTarget as CrewResource;
                        }

                        if (bresource != null)
                        {
                            // A berth row refuses the drop when it has expired, when it is flagged
                            // as not needing a reliever, or when it already carries a crew
                            // requirement.
                            if (bresource.IsBerthExpired)
                            {
                                return false;
                            }

                            if (bresource.HasNotRequiredReliver)
                            {
                                return false;
                            }

                            // string.Equals compares ordinally, so two null department ids count
                            // as a match.
                            if (!string.Equals(bresource.RankDepartmentId, appointmentItem.Entity.RankDepartmentId))
                            {
                                return false;
                            }

                            if (!string.IsNullOrWhiteSpace(bresource.CrewRequirementId))
                            {
                                return false;
                            }
                        }

                        if (cresource != null)
                        {
                            if (cresource.IsBerthExpired)
                            {
                                return false;
                            }

                            if (cresource.HasNotRequiredReliver)
                            {
                                return false;
                            }

                            // Crew rows expose the department as RankDepartment, but it is
                            // compared with the same entity RankDepartmentId as berth rows.
                            if (!string.Equals(cresource.RankDepartment, appointmentItem.Entity.RankDepartmentId))
                            {
                                return false;
                            }

                            if (!string.IsNullOrWhiteSpace(cresource.CrewRequirementId))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // This is also reached when state or its appointment is null, or when the appointment
            // is not a crew planning view model, so those drops are allowed.
            return true;
        }

        /// <summary>
        /// Handles resize.
        /// </summary>
        public override void Resize(DragDropState state)
        {
            // The base resize runs here. It runs again inside CorrectDateIfTimeAdded once the slot
            // holds the truncated dates, so the truncated values are the ones applied last.
            base.Resize(state);
            this.ResizeIfDateResetAsync(state);
        }

        /// <summary>
        /// Resize If Date Reset Async
        /// </summary>
        /// <param name="state">state</param>
        public async void ResizeIfDateResetAsync(DragDropState state)
        {
            // Everything up to the first await runs synchronously within Resize.
            CrewListPlanningScheduleDetailViewModel appointment = state.Appointment as CrewListPlanningScheduleDetailViewModel;

            this.CorrectDateIfTimeAdded(appointment, state, true);

            // Only whole-day differences trigger a save. For example, a sign-on stored on day 3
            // with the bar now starting on day 5 proceeds, while a change in time of day alone
            // does not.
            if (appointment != null && appointment.Entity != null
                && ((appointment.Entity.CrewSignOn.HasValue
                && appointment.Entity.CrewSignOn.Value.Date != appointment.Start.Date)
                || (appointment.Entity.CrewDueRelief.HasValue
                   && appointment.Entity.CrewDueRelief.Value.Date != appointment.End.Date)))
            {
                // The update reads these fields, so they are seeded from the entity first. SvlId
                // is replaced by the planned berth only when one is set.
                appointment.SelectedPlanningStatusId = appointment.Entity.PlanningStatusId;
                appointment.BerthRankId = appointment.Entity.RankId;
                if (!string.IsNullOrWhiteSpace(appointment.Entity.BerthIdPlanned))
                {
                    appointment.Entity.SvlId = appointment.Entity.BerthIdPlanned;
                }

                // Marks this update as a resize, the opposite of the flag that CanDrop sets for
                // moves.
                appointment.IsAppointmentResize = true;
                // This callback copies the bar's current Start and End into the first destination
                // slot and re-runs the base resize, so the drawn bar follows dates that have been
                // reset. It is handed to the save and also invoked below.
                System.Action onStateChanged = () =>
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
                    // A training overlap counts as a date reset, so the save below is skipped.
                    isDateReset = await appointment.CheckIfTrainingRecordsOverlapp(crewId, appointment.Start, appointment.End);
                }

                if (!isDateReset)
                {
                    isDateReset = await appointment.UpdateCrewServiceRecordAsync(false, onStateChanged);
                }

                if (isDateReset && onStateChanged != null)
                {
                    // On a reset, the bar returns to the stored sign-on and due-relief dates; a
                    // missing stored date keeps the bar's value.
                    appointment.Start = appointment.Entity.CrewSignOn.HasValue ? appointment.Entity.CrewSignOn.Value : appointment.Start;
                    appointment.End = appointment.Entity.CrewDueRelief.HasValue ? appointment.Entity.CrewDueRelief.Value : appointment.End;
                    onStateChanged();
                }
            }
        }

        /// <summary>
        /// Removes the time part from the start, end, crew sign on and crew due relief dates.
        /// </summary>
        /// <param name="appointment">appointment.</param>
        /// <param name="state">state</param>
        /// <param name="isResizeMode">isResizeMode</param>
        private void CorrectDateIfTimeAdded(CrewListPlanningScheduleDetailViewModel appointment, DragDropState state, bool isResizeMode)
        {
            if (appointment != null && appointment.Start.Date != appointment.Start)
            {
                // For example, a start at 14:30 becomes 00:00 of the same day, with Kind set to
                // Unspecified. The first destination slot is updated too, so the base behavior
                // applies the midnight value.
                appointment.Start = DateTime.SpecifyKind(appointment.Start.Date, DateTimeKind.Unspecified);
                if (state != null && state.DestinationSlots != null && state.DestinationSlots.Any())
                {
                    state.DestinationSlots.First().Start = appointment.Start;
                }
            }

            // Stored sign-on is truncated the same way but has no slot to mirror.
            if (appointment != null && appointment.Entity != null && appointment.Entity.CrewSignOn.HasValue && appointment.Entity.CrewSignOn.Value.Date != appointment.Entity.CrewSignOn.Value)
            {
                appointment.Entity.CrewSignOn = DateTime.SpecifyKind(appointment.Entity.CrewSignOn.Value.Date, DateTimeKind.Unspecified);
            }

            // An end time later than midnight is moved back to midnight of that same day, not
            // forward to the next day.
            if (appointment != null && appointment.End.Date != appointment.End)
            {
                appointment.End = DateTime.SpecifyKind(appointment.End.Date, DateTimeKind.Unspecified);
                if (state != null && state.DestinationSlots != null && state.DestinationSlots.Any())
                {
                    state.DestinationSlots.First().End = appointment.End;
                }
            }

            if (appointment != null && appointment.Entity != null && appointment.Entity.CrewDueRelief.HasValue && appointment.Entity.CrewDueRelief.Value.Date != appointment.Entity.CrewDueRelief.Value)
            {
                appointment.Entity.CrewDueRelief = DateTime.SpecifyKind(appointment.Entity.CrewDueRelief.Value.Date, DateTimeKind.Unspecified);
            }

            // The base behavior is always called at the end, even when appointment is null, so the
            // gesture is applied before any validation.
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
        /// Completes drag handler.
        /// </summary>
        /// <seealso cref="M:Telerik.Windows.Controls.ScheduleViewDragDropBehavior.DragDropCompleted(Telerik.Windows.Controls.DragDropState)"/>
        public override async void DragDropCompleted(DragDropState state)
        {
            CrewListPlanningScheduleDetailViewModel draggedItem = state.Appointment as CrewListPlanningScheduleDetailViewModel;

            // base.DragDropCompleted already runs here, before validation. It runs a second time
            // below when validation passes.
            this.CorrectDateIfTimeAdded(draggedItem, state, false);

            string svlId = null;
            string berthRankId = null;
            bool isShowRankUpdateMessage = false;
            bool isUpdate = false;

            if (draggedItem != null && draggedItem.Entity != null && draggedItem.Resources != null && draggedItem.Resources.Any())
            {
                // In berth view, a bar dropped on a row whose ResourceName differs from SvlId has
                // changed berth. That ResourceName becomes the new SvlId.
                if (!string.Equals(draggedItem.Entity.SvlId, ((Collection<IResource>)draggedItem.Resources)[0].ResourceName) && !draggedItem.IsViewByCrew)
                {
                    if (draggedItem.Entity.SvlId != ((Collection<IResource>)draggedItem.Resources)[0].ResourceName)
                    {
                        isShowRankUpdateMessage = true;
                    }

                    svlId = ((Collection<IResource>)draggedItem.Resources)[0].ResourceName;
                    // A rank id comes only from a BerthResource target.
                    BerthResource dropTargeBerthResource = ((Collection<IResource>)draggedItem.Resources)[0] as BerthResource;
                    if (dropTargeBerthResource != null)
                    {
                        berthRankId = dropTargeBerthResource.RankId;
                    }

                    isUpdate = true;
                }
                else if (draggedItem.IsViewByCrew)
                {
                    // In crew view, only a CrewResource target leads to an update; any other
                    // resource type changes nothing.
                    if (((Collection<IResource>)draggedItem.Resources)[0] is CrewResource)
                    {
                        CrewResource dropTargeCrewResource = ((Collection<IResource>)draggedItem.Resources)[0] as CrewResource;
                        // The message flag compares SvlId, while the new berth id is set only when
                        // it differs from BerthIdPlanned. svlId can therefore stay null while the
                        // rank still updates.
                        if (draggedItem.Entity.SvlId != dropTargeCrewResource.BerthId)
                        {
                            isShowRankUpdateMessage = true;
                        }

                        if (!string.Equals(draggedItem.Entity.BerthIdPlanned, dropTargeCrewResource.BerthId))
                        {
                            svlId = dropTargeCrewResource.BerthId;
                        }

                        berthRankId = dropTargeCrewResource.RankId;
                        isUpdate = true;
                    }
                }
                else
                {
                    // On the same row, an update happens only when a stored date falls on a
                    // different day from the bar.
                    if ((draggedItem.Entity.CrewSignOn.HasValue && draggedItem.Entity.CrewSignOn.Value.Date != draggedItem.Start.Date) || (draggedItem.Entity.CrewDueRelief.HasValue && draggedItem.Entity.CrewDueRelief.Value.Date != draggedItem.End.Date))
                    {
                        isUpdate = true;
                    }
                }

                if (isUpdate)
                {
                    // The status is read before the await and restored onto
                    // SelectedPlanningStatusId after validation passes.
                    string selectedPlanningStatusId = draggedItem.Entity.PlanningStatusId;
                    // For a move that only changes dates, svlId is still null when validation
                    // runs.
                    bool canProceed = await draggedItem.ValidateUpdateCrewServiceRecordAsync(svlId);

                    if (canProceed)
                    {
                        base.DragDropCompleted(state);

                        draggedItem.SelectedPlanningStatusId = selectedPlanningStatusId;

                        if (isShowRankUpdateMessage)
                        {
                            draggedItem.IsShowRankUpdateMessage = true;
                        }

                        // Blank values never overwrite SvlId or BerthRankId.
                        if (!string.IsNullOrWhiteSpace(svlId))
                        {
                            draggedItem.Entity.SvlId = svlId;
                        }

                        if (!string.IsNullOrWhiteSpace(berthRankId))
                        {
                            draggedItem.BerthRankId = berthRankId;
                        }

                        // The save is started without being awaited, so this handler returns
                        // before it finishes.
                        var task = draggedItem.UpdateCrewServiceRecordAsync(false, false, null);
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
