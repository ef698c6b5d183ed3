/*
 * Loads a crew member's upcoming service assignments, wraps each one in a
 * CrewPlanningPreviewViewModel and lets the user step through them one at a time.
 * GetCrewNextVesselDetails fills NextVesselDetails and picks the starting item. Next and Previous
 * move the zero-based _vesselIndex, copy it into the one-based SelectedVesselIndex and set
 * SelectedCrewPlan, which refreshes the command states and can call the owner's optional callback.
 * Each loaded item's mobilisation-notes request is handled by SaveMobilisationNotes, and an
 * EntityChangedMessage for the same navigation context reloads the list. Cleanup disposes the
 * items and drops the message registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class NextVesselViewModel : BaseViewModel
    {
        #region - Peoperties -

        /// <summary>
        /// The owner's callback. It runs when the shown assignment changes, or when a non-edit load
        /// finds nothing. It stays null when the two-argument constructor is used.
        /// </summary>
        private Action _onSelectedCrewPlanChange;
        /// <summary>
        /// Crew id passed to the joining-briefing dialog; a reload from EntityUpdated does not
        /// change it.
        /// </summary>
        private string _crewId;

        #region - List Response

        private List<CrewPlanningPreviewViewModel> _nextVesselDetails;
        /// <summary>
        /// Null until a load returns at least one assignment, so CanNext and the empty-state branch
        /// see null rather than an empty list.
        /// </summary>
        public List<CrewPlanningPreviewViewModel> NextVesselDetails
        {
            get
            {
                return _nextVesselDetails;
            }
            set
            {
                Set(() => NextVesselDetails, ref _nextVesselDetails, value);
            }
        }

        #endregion

        #region - Selected Item

        private CrewPlanningPreviewViewModel _selectedCrewPlan;
        public CrewPlanningPreviewViewModel SelectedCrewPlan
        {
            get { return _selectedCrewPlan; }
            set
            {
                // Set returns true only when the reference changes, and the callback then runs
                // only for a non-null plan, so clearing the selection never notifies the owner.
                if (Set(() => SelectedCrewPlan, ref _selectedCrewPlan, value))
                {
                    if (SelectedCrewPlan != null && _onSelectedCrewPlanChange != null)
                    {
                        _onSelectedCrewPlanChange();
                    }
                }
                // Runs even when the value is unchanged, so command states refresh on every
                // assignment.
                RaiseCommandChanges();
            }
        }

        #endregion

        #region - Selected Index -

        private int _selectedVesselIndex;
        /// <summary>
        /// One-based position for display: _vesselIndex 0 shows as 1.
        /// </summary>
        public int SelectedVesselIndex
        {
            get { return _selectedVesselIndex; }
            set
            {
                Set(() => SelectedVesselIndex, ref _selectedVesselIndex, value);
            }
        }

        #endregion

        #region - Previous Button Visibility -

        /// <summary>
        /// Zero-based index into NextVesselDetails of the shown assignment; Next and Previous keep
        /// it between 0 and Count - 1.
        /// </summary>
        private int _vesselIndex;

        #endregion

        #region - Path Button Visibility -

        /// <summary>
        /// Set by the load to true only when there are two or more assignments; three items give
        /// true, one gives false.
        /// </summary>
        private bool _isPathButtonVisible;
        public bool IsPathButtonVisible
        {
            get { return _isPathButtonVisible; }
            set
            {
                Set(() => IsPathButtonVisible, ref _isPathButtonVisible, value);
            }
        }

        #endregion

        #region - Task not linked with assignments -

        private bool _isTaskNotLinkedWithAssignment;
        public bool IsTaskNotLinkedWithAssignment
        {
            get { return _isTaskNotLinkedWithAssignment; }
            set
            {
                // The owner is notified only when the flag actually changes; the load writes the
                // backing field directly so that this callback does not run.
                if(Set(() => IsTaskNotLinkedWithAssignment, ref _isTaskNotLinkedWithAssignment, value))
                {
                    if (_onSelectedCrewPlanChange != null)
                    {
                        _onSelectedCrewPlanChange();
                    }
                }
            }
        }

        #endregion

        #region - Hide Previous Next Nav -

        /// <summary>
        /// True when the load returned no assignments.
        /// </summary>
        private bool _isNextPreviousInvisible;
        public bool IsNextPreviousInvisible
        {
            get
            {
                return (_isNextPreviousInvisible);
            }
            set
            {
                Set(() => IsNextPreviousInvisible, ref _isNextPreviousInvisible, value);
            }
        }
        #endregion

        #region - Initial service selection -

        /// <summary>
        /// Service to preselect in edit mode. It is also sent as ServiceRecordId, so it must be set
        /// before loading starts.
        /// </summary>
        private string _initialServiceId;

        #endregion

        #region - Commands -

        private RelayCommand _nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                return _nextCommand ?? (_nextCommand = new RelayCommand(Next, CanNext));
            }
        }

        private RelayCommand _previousCommand;
        public RelayCommand PreviousCommand
        {
            get
            {
                return _previousCommand ?? (_previousCommand = new RelayCommand(Previous, CanPrevious));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        private RelayCommand _addEditBriefingCommand;
        public RelayCommand AddEditBriefingCommand
        {
            get
            {
                return _addEditBriefingCommand ?? (_addEditBriefingCommand = new RelayCommand(AddEditBriefing, CanAddEditBriefing));
            }
        }

        private RelayCommand _navigateToVesselCommand;
        public RelayCommand NavigateToVesselCommand
        {
            get
            {
                // Has no can-execute predicate, so RaiseCommandChanges does not refresh it and it
                // is always enabled.
                return _navigateToVesselCommand ?? (_navigateToVesselCommand = new RelayCommand(NavigateToVessel));
            }
        }


        #endregion

        #endregion

        /// <summary>
        /// No callback is stored, so selection changes are not reported to any owner.
        /// </summary>
        public NextVesselViewModel(INavigationContext context, string crewId)
           : base(context)
        {
            // The load is async void and is not awaited, so its result can arrive after the
            // constructor returns.
            GetCrewNextVesselDetails(crewId);
            _crewId = crewId;
            _vesselIndex = 0;
            SelectedVesselIndex = _vesselIndex + 1;
            // Registers for crew service changes; EntityUpdated filters them by navigation
            // context, and Cleanup unregisters.
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
        }

        //Overload for selected crew plan change

        public NextVesselViewModel(INavigationContext context, string crewId, Action onSelectedCrewPlanChange) : base(context)
        {
            // Stored before loading so that an empty result can still notify the owner.
            _onSelectedCrewPlanChange = onSelectedCrewPlanChange;
            GetCrewNextVesselDetails(crewId);
            _crewId = crewId;
            _vesselIndex = 0;
            SelectedVesselIndex = _vesselIndex + 1;
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
        }

        /// <summary>
        /// This overload passes the context to the base constructor, so NavigationContext is set
        /// for message filtering and dialog calls.
        /// </summary>
        public NextVesselViewModel(INavigationContext context, string crewId, string initialServiceId, bool isForEdit, Action onSelectedCrewPlanChange) : base(context)
        {
            // The load reads both fields, so they are assigned before it starts.
            _onSelectedCrewPlanChange = onSelectedCrewPlanChange;
            _initialServiceId = initialServiceId;
            GetCrewNextVesselDetails(crewId, isForEdit);
            _crewId = crewId;
            _vesselIndex = 0;
            SelectedVesselIndex = _vesselIndex + 1;
            Messenger.Default.Register<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
        }

        #region - Methods -

        #region - Private -

        #region - Mobilisation Notes Implementation -
        /// <summary>
        /// Handler attached by the load to each item's OnSaveMobilisationNotesRequested event. A
        /// blank serviceId does nothing; otherwise the notes are saved as mobilisation notes and an
        /// alert reports the outcome.
        /// </summary>
        private async void SaveMobilisationNotes(string serviceId, string mobilisationNotes)
        {
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                bool result = false;
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceNotes(new SaveCrewServiceNotesRequest()
                    {
                        ServiceId = serviceId,
                        Notes = mobilisationNotes,
                        NoteType = DataServices.Shared.Enumerations.Crew.ServiceNoteType.MobilizationNotes
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled request leaves result false, so the failure alert is shown in that
                // case too.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Mobilisation Service Notes saved successfully."));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Failed to Save Mobilisation Service Notes."));
                }
            }
        }
        #endregion

        /// <summary>
        /// Fetches the assignments for crewId and chooses which one to show. Non-edit loads keep
        /// only future services and select the item at _vesselIndex through the setter, which
        /// notifies the owner. Edit loads also include the active service and select
        /// _initialServiceId. When no service id was given, they select the item at _vesselIndex
        /// instead, writing backing fields so the owner is not notified.
        /// </summary>
        public async void GetCrewNextVesselDetails(string crewId, bool isForEdit = false)
        {
            //Reset Previous Data
            List<CrewPlanningPreview> data = null;
            // Clearing first means the list stays null, and CanNext stays false, if crewId is
            // blank or the request is cancelled or returns nothing.
            NextVesselDetails = null;
            ReleaseCurrentCancelationToken();
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    // Edit mode also asks for the active service; cancelled future records are
                    // never requested.
                    var request = new CrewNextAssignmentRequest
                    {
                        CrewId = crewId,
                        ServiceRecordId = _initialServiceId,
                        IsIncludeActiveService = isForEdit,
                        IsFetchCancelledFutureRecords = false,
                    };
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Non-edit views keep only records whose status id equals the FutureService key; edit
            // views keep everything returned.
            if (data != null && !isForEdit)
                data = data.Where(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewServiceActiveStatus.FutureService))).ToList();
            if (data != null && data.Any())
            {
                NextVesselDetails = data.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList();
                IsNextPreviousInvisible = false;
                IsPathButtonVisible = NextVesselDetails != null && NextVesselDetails.Any() && NextVesselDetails.Count > 1;
                // save mob notes
                if (NextVesselDetails != null)
                {
                    foreach (CrewPlanningPreviewViewModel item in NextVesselDetails)
                    {
                        item.OnSaveMobilisationNotesRequested += SaveMobilisationNotes;
                    }
                }
                // Edit mode with a matching service jumps the selection and the display index to
                // it; a match at position 2 gives SelectedVesselIndex 3. The backing field is
                // written so the owner callback does not run.
                if (isForEdit && !string.IsNullOrWhiteSpace(_initialServiceId) && NextVesselDetails.Any(x => x.ServiceId == _initialServiceId))
                {
                    _selectedCrewPlan = NextVesselDetails.Where(x => x.ServiceId == _initialServiceId).FirstOrDefault();
                    _vesselIndex = NextVesselDetails.FindIndex(x => x.ServiceId == _initialServiceId);
                    SelectedVesselIndex = _vesselIndex + 1;
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => SelectedCrewPlan);
                }
                else if (isForEdit && string.IsNullOrWhiteSpace(_initialServiceId))
                {
                    // Edit mode without a service id marks the task as not linked and shows the
                    // item at the current index. Backing fields and explicit change notifications
                    // are used so neither setter calls the owner.
                    _isTaskNotLinkedWithAssignment = true;
                    _selectedCrewPlan = NextVesselDetails[_vesselIndex];
                    RaiseCommandChanges();
                    RaisePropertyChanged(() => IsTaskNotLinkedWithAssignment);
                    RaisePropertyChanged(() => SelectedCrewPlan);
                }
                else
                {
                    // Also reached in edit mode when _initialServiceId is set but not in the list;
                    // the setter notifies the owner if the selection changed.
                    SelectedCrewPlan = NextVesselDetails[_vesselIndex];
                }
            }
            else
            {
                IsNextPreviousInvisible = true;
                IsPathButtonVisible = false;
                if (isForEdit)
                {
                    // Edit mode flags the task as unlinked without notifying the owner. A non-edit
                    // load calls the owner directly, since no selection change will do so.
                    _isTaskNotLinkedWithAssignment = true;
                    RaisePropertyChanged(() => IsTaskNotLinkedWithAssignment);
                }
                else
                {
                    if (_onSelectedCrewPlanChange != null)
                    {
                        _onSelectedCrewPlanChange();
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes CanExecute for the four commands whose state depends on the selection or the
        /// index.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (NextCommand != null)
            {
                NextCommand.RaiseCanExecuteChanged();
            }
            if (PreviousCommand != null)
            {
                PreviousCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (AddEditBriefingCommand != null)
            {
                AddEditBriefingCommand.RaiseCanExecuteChanged();
            }
        }

        private void Next()
        {
            // Does nothing on the last item; with 3 items, index 2 stops here.
            if (_vesselIndex != NextVesselDetails.Count - 1)
            {
                _vesselIndex = _vesselIndex + 1;
                SelectedVesselIndex = _vesselIndex + 1;
                // Clearing first guarantees the setter sees a change when the new item is
                // assigned. The null step itself does not trigger the callback.
                SelectedCrewPlan = null;
                SelectedCrewPlan = NextVesselDetails[_vesselIndex];
                if (_onSelectedCrewPlanChange != null)
                {
                    _onSelectedCrewPlanChange();
                }
            }
        }

        private bool CanNext()
        {
            // False while nothing is loaded or when at the last index; with Count 3, index 1 gives
            // true and index 2 gives false.
            return (NextVesselDetails != null && _vesselIndex != NextVesselDetails.Count - 1) ? true : false;
        }

        private void Previous()
        {
            // Mirror of Next: at index 0 the position stays on the first item.
            if (_vesselIndex > 0)
            {
                _vesselIndex = _vesselIndex - 1;
                SelectedVesselIndex = _vesselIndex + 1;
                SelectedCrewPlan = null;
                SelectedCrewPlan = NextVesselDetails[_vesselIndex];
                if (_onSelectedCrewPlanChange != null)
                {
                    _onSelectedCrewPlanChange();
                }
            }
        }

        private bool CanPrevious()
        {
            // Depends only on the index, not on whether a list is loaded.
            return (_vesselIndex > 0) ? true : false;
        }

        private void EntityUpdated(EntityChangedMessage<CrewServiceDetailsEntity> message)
        {
            // Only messages carrying this view's NavigationContext ID are handled, so changes in
            // other contexts are ignored.
            if (message != null && NavigationContext != null && String.Equals(message.ContextId, NavigationContext.ID))
            {
                if (message.Entity != null)
                {
                    // Reloads in non-edit mode with the entity's crew id, so the list is filtered
                    // to future services again, and the position returns to the first item.
                    GetCrewNextVesselDetails(message.Entity.CrwId);
                    _vesselIndex = 0;
                    SelectedVesselIndex = _vesselIndex + 1;
                }
            }
        }

        private void Edit()
        {
            if (SelectedCrewPlan != null && SelectedCrewPlan.Entity != null)
            {
                VMService.ModuleNavigationService.Crew.CrewEditNextAssignmentDialog(NavigationContext, SelectedCrewPlan.Entity, null);
            }
        }

        private bool CanEdit()
        {
            // Editing is allowed only when the selected plan's planning status key is
            // OptionalSignOff or RequiredSignOn.
            return SelectedCrewPlan != null && (SelectedCrewPlan.PlanningStatusId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.OptionalSignOff) || SelectedCrewPlan.PlanningStatusId == EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Crew.CrewPlanningStatus.RequiredSignOn));
        }

        private bool CanAddEditBriefing()
        {
            return SelectedCrewPlan != null;
        }

        private void AddEditBriefing()
        {
            // The dialog opens only when this security key grants permission; otherwise the
            // command does nothing.
            var jobRoleForm = VMService.ModuleService.GetSecurityKey("Crew", "F013F64F-2658-4106-8F14-B416874E67FA");
            if (jobRoleForm.Permission)
            {
                // The dialog receives the selected service's ids, vessel, dates, rank and
                // statuses, with this view model's ID as ParentId.
                VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(
                    NavigationContext,
                    new CrewOnboardCrewingStartParameter()
                    {
                        SetId = SelectedCrewPlan.Entity.ServiceId,
                        CrewId = _crewId,
                        VesselId = SelectedCrewPlan.Entity.VesselId,
                        VesselName = SelectedCrewPlan.Entity.VesselName,
                        // These are key not be converted to enum
                        SasId = SelectedCrewPlan.Entity.ServiceActiveStatusId,
                        SelectableStartDate = SelectedCrewPlan.Entity.StartDate,
                        SelectableEndDate = SelectedCrewPlan.Entity.ContractEndDate,
                        ServiceRankShortCode = SelectedCrewPlan.Entity.Rank,
                        PlanningStatusId = SelectedCrewPlan.Entity.PlanningStatusId,
                        IsMobisationActiveCheckList = false,
                        ParentId = ID
                    });
            }
        }

        private void NavigateToVessel()
        {
            // Opens the vessel's crew list only when the selected plan has a vessel id.
            if(!string.IsNullOrWhiteSpace(SelectedCrewPlan.Entity.VesselId))
            {
                VMService.ModuleNavigationService.Crew.CrewListStartView(SelectedCrewPlan.Entity.VesselId, SelectedCrewPlan.Entity.VesselName);
            }
        }

        #endregion

        #region - Public -

        public override void Cleanup()
        {
            if (NextVesselDetails != null)
            {
                // Each item is cleaned up, then the list is emptied and released.
                NextVesselDetails.ForEach(x => x.Cleanup());
                NextVesselDetails.Clear();
                NextVesselDetails = null;
            }
            if (SelectedCrewPlan != null)
            {
                SelectedCrewPlan.Cleanup();
                // Setting null through the setter raises notifications but never calls the owner,
                // because the callback runs only for non-null plans.
                SelectedCrewPlan = null;
            }
            if (_onSelectedCrewPlanChange != null)
            {
                _onSelectedCrewPlanChange = null;
            }
            _nextCommand = null;
            _previousCommand = null;
            _editCommand = null;
            // Unregistering stops EntityUpdated from reloading after cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceDetailsEntity>>(this, EntityUpdated);
            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
