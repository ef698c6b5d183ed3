/*
 * Backs the "Plan Reliever" screen. The constructor sets up the working list based on design mode
 * and a security-key check. It stores the two dialog callbacks and subscribes to messenger
 * notifications, so other screens can push crew, contract, LOI, budget and recruitment changes
 * into this view model. The async loaders bracket each service call with AddIsBusy/RemoveIsBusy
 * and swallow cancellation. A planning-status change on the currently selected crew's service to
 * Released, OnBoard, Completed or Cancelled opens a comment dialog. That dialog writes its
 * sub-status and reason back through _updatePlanningDetails. Approved or Declined changes with a
 * start date trigger an overlap check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        private List<BerthDocumentDetails> _mappedBerthDocuments = null;
        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        private bool _isInitialSearch = true;
        private bool _isSearchTabSelected = true;
        /// <summary>
        /// Starts from the cached description of the ShowSummaryPane enum value.
        /// </summary>
        private string _summaryPaneToolTip =
            CrewFunctions.ShowSummaryPane.GetCachedDescription();
        private bool _isKnownRelieverChecked = true;

        /// <summary>
        /// The same text is passed for both title arguments, along with a resource key for the
        /// icon.
        /// </summary>
        public ProposeViewModel()
            : base("Plan Reliever", "Plan Reliever",
                new ResourceIcon("HelpGeometry"))
        {

            // This branch does not return, so the permission check below still runs and can
            // replace the design-time WorkingList.
            if (IsInDesignMode)
            {
                WorkingList = new WorkingListsViewModel(NavigationContext.DesignContext());
                DetailsView = new CrewMemberSearchDetailsViewModel();
                PlannedCrewList = new SpecialisedObservableCollection<CrewServicePlannedDetailViewModel>(NavigationContext);
                GetPlannedCrewListData();
                IsKnownRelieverChecked = true;
            } 
            // Outside design mode, WorkingList is created only when this security key grants
            // Permission.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                WorkingList = new WorkingListsViewModel(NavigationContext);
            }  

            // The delegates are kept in fields so OnPlanningStatusChanged can put them into the
            // dialog's parameter dictionary as "Action" and "ActionOnCancel".
            _updatePlanningDetails = UpdatePlanningDetails;
            _onReasonDialogClose = CloseReason;

            // Each handler runs whenever a message of the matching generic type is sent through
            // the default messenger.
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewLOIDetailViewModel>>(this, CrewLOIDetailUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewContractDetailMain>>(this, CrewContractDetailsUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetailViewModel>>(this, GetUpdatedPlanRelievers);
            Messenger.Default.Register<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, RefreshDetails);
            // Token registrations only receive messages sent with exactly the same token string.
            Messenger.Default.Register<bool>(this, "UpdateRecruitmentStatusToken", SavePlanning);
            Messenger.Default.Register<RecruitedCandidateDetailRequest>(this, "EditRecruitmentStatus", GetCrewRecruitmentDataRefresh);
            Messenger.Default.Register<EntityChangedMessage<CrewRequirementMainViewModel>>(this, OnRecruitmentRequestStatusUpdated);
            // Both permission flags are read once here and are not refreshed for the lifetime of
            // the view model.
            IsPlanningCellRestrict= VMService.ModuleService.GetSecurityKey("Crew", "7D6D0978-4B34-4ACD-868D-C1E1FC38CC2A").Permission;
            IsUserHasClientAccess = VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;
        }

        /// <summary>
        /// Returns null without touching the busy state when sourceIds is null or empty, and also
        /// returns null when the call is cancelled. For example, ["A"] sends one request with
        /// SourceIds ["A"] and a single CrewServiceDetails table key.
        /// </summary>
        public async Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnAsync(List<string> sourceIds, CancellationToken token)
        {
            List<CrewScreenFieldColumnDetail> response = null;
            if (sourceIds == null || !sourceIds.Any()) return response;
            // AddIsBusy is called before the try so the finally can always pair it with
            // RemoveIsBusy, whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                response =
                    await
                        VMService.DataService.CrewingDataserviceAPI.GetCrewScreenFieldColumnDetails(
                            new CrewScreenFieldColumnRequest
                            {
                                SourceIds = sourceIds,
                                TableNames = new List<string> { CrewSourceTable.CrewServiceDetails.GetCachedKey() }
                            }, token);
            }
            catch (OperationCanceledException)
            {
                // Ignore cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

     

        /// <summary>
        /// Loads the "TrainingBookingStatus" table attributes into _attributeList; on cancellation
        /// the field keeps its previous value.
        /// </summary>
        private async Task GetAttributeValue(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
            }
            catch (OperationCanceledException)
            {
                // Ignore cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Open Dialog to view modify mobilisation details
        /// </summary>
        public void GetAddMobilisationCellDialog()
        {
            // The dialog opens only when the description is null, empty or whitespace.
            // _selectedPlannedRecord must already be set, normally by OnPlanningStatusChanged.
            if (string.IsNullOrWhiteSpace(_selectedPlannedRecord.MobilisationCellDescription))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddMobilisationCellDialogView(NavigationContext, _selectedPlannedRecord.CrewId, _selectedPlannedRecord.ServiceId, UpdateRelieverDetails);
            }
        }

        private void BerthSectionClicked()
        {

            // Prompts save-or-cancel only when a navigation context exists and reports unsaved
            // changes.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }

        public RelayCommand WorkingListCommand
        {
            // The command is created on first access and cached, so every binding shares one
            // instance.
            get { return _workingListCommand ?? (_workingListCommand = new RelayCommand(OnWorkingListChanged)); }
        }
     
        public RelayCommand IsEndorsedSelectedCommand
        {
            get { return _isEndorsedSelectedCommand ?? (_isEndorsedSelectedCommand = new RelayCommand(OnIsEndorsedSelected)); }
        }

        /// <summary>
        /// A null record is ignored entirely.
        /// </summary>
        private void OnPlanningStatusChanged(CrewServicePlannedDetailViewModel plannedRecord)
        {
            if (plannedRecord != null)
            {
                // Remembering the record lets later actions such as GetAddMobilisationCellDialog
                // work on it.
                _selectedPlannedRecord = plannedRecord;
                if (SelectedPlannedCrew != null && SelectedPlannedCrew.Entity != null && (plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.Released.GetCachedKey())
                   || plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.OnBoard.GetCachedKey())
                   || plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.Completed.GetCachedKey())
                   || plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.Cancelled.GetCachedKey())))
                {
                    // Only a change on the same service as the selected crew opens the dialog;
                    // other services fall through with nothing done.
                    if (SelectedPlannedCrew.Entity.ServiceId == plannedRecord.Entity.ServiceId)
                    {
                        // Converts the status id back to its enum value so the dialog receives the
                        // status itself.
                        var plannedStatus = EnumsHelper.GetEnumById<CrewPlanningStatus>(plannedRecord.PlanningStatusId);
                        var crewGanttViewDetails = new GanttViewCrewDetails
                        {
                            CrewId = SelectedPlannedCrew.CrewId,
                            CrewFirstName = SelectedPlannedCrew.CrewFirstName,
                            CrewLastName = SelectedPlannedCrew.CrewLastName,
                            CrewMiddleName = SelectedPlannedCrew.CrewMiddleName,
                            CrewSignOn = SelectedPlannedCrew.StartDate,
                            CrewDueRelief = SelectedPlannedCrew.EndDate
                        };
                        // The schedule view model is built from the selected crew's names and
                        // sign-on/due-relief dates and starts at its current planning status.
                        var crewListPlanningScheduleDetail = new CrewListPlanningScheduleDetailViewModel(SelectedPlannedCrew.CrewId, crewGanttViewDetails, NavigationContext, false, null)
                        {
                            SelectedPlanningStatusId = SelectedPlannedCrew.PlanningStatusId
                        };

                        // The dialog reads these keys. The crew name falls back to an empty string
                        // when the schedule entity is null.
                        var crewPlanDetails = new Dictionary<string, object>
                        {
                            {"SelectedStatus", plannedStatus},
                            {"Entity", crewListPlanningScheduleDetail},
                            {"Action", _updatePlanningDetails},
                            {"ActionOnCancel",_onReasonDialogClose},
                            { "onBoardCrewName",crewListPlanningScheduleDetail.Entity!=null ? crewListPlanningScheduleDetail.Entity.CrewFullName:""}
                        };
                        VMService.ModuleNavigationService.Crew.CrewingNavigatePlanningStatusCommentView(NavigationContext,
                            crewPlanDetails);
                    }
                }
                else if (SelectedPlannedCrew != null && SelectedPlannedCrew.Entity != null)
                {
                    // This branch is skipped when SelectedPlannedCrew or its Entity is null.
                    SelectedPlannedCrew.SelectedReleasedSubStatus = null;
                    // With the line above, picking a non-terminal status clears any sub-status or
                    // reason left from an earlier terminal choice.
                    SelectedPlannedCrew.RejectionReason = null;
                }

                if (plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.Approved.GetCachedKey())
                 || plannedRecord.PlanningStatusId.Equals(CrewPlanningStatus.Declined.GetCachedKey()))
                {
                    // Suppose the initial status is Approved. Changing to Declined with a start
                    // date runs the check, while returning to Approved skips it.
                    if(plannedRecord.StartDate.HasValue && !plannedRecord.PlanningStatusId.Equals(plannedRecord.InitialPlanningStatusId))
                    {
                        CheckOverLappingRecordsAfterApproval(plannedRecord);
                    }                   
                }
            }
        }

        /// <summary>
        /// Invoked by the comment dialog with its schedule view model; any other object, or no
        /// selected crew, leaves nothing changed.
        /// </summary>
        private void UpdatePlanningDetails(object obj)
        {
            var objModel = obj as CrewListPlanningScheduleDetailViewModel;
            if (objModel != null && SelectedPlannedCrew != null)
            {
                // The sub-status travels as a Lookup holding only its Description.
                SelectedPlannedCrew.SelectedReleasedSubStatus = new Lookup { Description = objModel.SelectedPlanningSubStatus };
                // Assumes the dialog's schedule view model has a non-null Entity.
                SelectedPlannedCrew.RejectionReason = objModel.Entity.Reason;
            }
        }

        public RelayCommand KnownClearCommand
        {
            get { return _knownClearCommand ?? (_knownClearCommand = new RelayCommand(ClearKnown)); }
        }

        public RelayCommand EditCrewRecruitedStatusCommand
        {
            get
            {
                // CanEditCrewRecruitedStatus acts as the command's can-execute check, so bound
                // controls are disabled while it returns false.
                return _editCrewRecruitedStatusCommand ?? (_editCrewRecruitedStatusCommand = new RelayCommand(EditCrewRecruitedStatus, CanEditCrewRecruitedStatus));
            }
        }

        public RelayCommand AddToCentralisedRequestCommand
        {
            get
            {
                return _addToCentralisedRequestCommand ?? (_addToCentralisedRequestCommand = new RelayCommand(AddToCentralisedRequest, CanAddToCentralisedRequest));
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // The command parameter arrives as an object and is passed unchanged to
                // SetSelectedColumnsNumber.
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }
    }
}
