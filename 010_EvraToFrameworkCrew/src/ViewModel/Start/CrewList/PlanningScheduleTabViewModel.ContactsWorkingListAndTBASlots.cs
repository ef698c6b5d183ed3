/*
 * Handles the actions of the planning schedule tab: it removes repeated crew rows, opens contract,
 * contact, CV and TBA slot dialogs, adds a crew member to the standard working list, and starts
 * reliever planning from the selected berth slots. Each action has a matching Can… check that
 * requires a record with a crew id, no onboard lock and a valid single selection, and the action
 * runs that check again before it does anything. The two planning actions use the same chain of
 * checks: plan-reliever permission, expired berth, one berth only, planning cell access, the
 * reliever-not-required flag and slot locks. Only after all of these pass do they build the slot
 * list and navigate. The shared state consists of the _isCrewAdding flag, the current cancellation
 * token and the busy indicator calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Commands;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Crew;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;
using Telerik.Windows.DragDrop.Behaviors;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        //------------------------- Methods --------------------------//

        private List<GanttViewCrewDetails> ProcessViewByCrewRecords(List<GanttViewCrewDetails> viewByCrewList)
        {
            // Keeps the first row for each SvlId and CrewServiceId pair. A kept row with a blank
            // CrewServiceId never counts as a match, so rows without a service id are all kept.
            // For example, rows (A,S1), (A,S1), (A,blank), (A,blank) give (A,S1), (A,blank),
            // (A,blank).
            List<GanttViewCrewDetails> processedRecords = new List<GanttViewCrewDetails>();

            // A null input gives an empty list, not null.
            if (viewByCrewList != null)
            {
                foreach (GanttViewCrewDetails viewByCrewDetail in viewByCrewList)
                {
                    // Each incoming row is compared with every row kept so far. Equals on a null
                    // CrewServiceId of the incoming row is false, so that row is added.
                    if (!processedRecords.Any(x => string.Equals(x.SvlId, viewByCrewDetail.SvlId) && !string.IsNullOrWhiteSpace(x.CrewServiceId) && x.CrewServiceId.Equals(viewByCrewDetail.CrewServiceId)))
                    {
                        processedRecords.Add(  viewByCrewDetail);
                    }
                }
            }

            return processedRecords;
        }

        private void NavigateToCrewContract(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (serviceRecord != null && serviceRecord.Entity != null)
            {
                // This view model carries the crew's id and names and sets the bio-data tab to
                // CrewContractList with the Contracts sub-tab. It is passed as the last navigation
                // argument.
                CrewWorkingListViewModel crewReturnViewModel = new CrewWorkingListViewModel(NavigationContext)
                {
                    CrewId = serviceRecord.Entity.CrewId,
                    CrewForeName = serviceRecord.Entity.CrewFirstName,
                    CrewSurName = serviceRecord.Entity.CrewLastName,
                    TabToBeSelected = Common.Module.ViewModel.Data.Enumerations.CrewBioDataTab.CrewContractList,
                    SubTabToBeSelected = CrewBioDataSubTab.Contracts
                };

                // Vessel, service and contract detail ids all come from the same entity. The
                // permanent-contract flag is passed on unchanged.
                VMService.ModuleNavigationService.Crew.CrewingNavigateContractStartView(serviceRecord.Entity.CrewId, serviceRecord.Entity.VesselId, serviceRecord.Entity.CrewServiceId, serviceRecord.Entity.CrewContractDetailId, null, serviceRecord.Entity.IsOnBoardPermanentContract, crewReturnViewModel);
            }            
        }

        private void AddContact(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // The guard is checked again here, so a direct call with an unsuitable record opens
            // nothing.
            if(CanAddContact(serviceRecord))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, serviceRecord.Entity.CrewId);
            }
        }

        private bool CanAddContact(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // The record must have a crew id and must not show the onboard lock, and the current
            // selection must pass IsSingleSelectionValid.
            return  serviceRecord != null && serviceRecord.Entity != null && serviceRecord.Entity.CrewId != null && !serviceRecord.Entity.IsCrewOnboardLockVisible && this.IsSingleSelectionValid();
        }

        private bool CanScheduleContact(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Uses the same conditions as CanAddContact.
            return serviceRecord != null && serviceRecord.Entity != null && serviceRecord.Entity.CrewId != null && !serviceRecord.Entity.IsCrewOnboardLockVisible && this.IsSingleSelectionValid();
        }

        private void ScheduleContact(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (CanScheduleContact(serviceRecord))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, serviceRecord.Entity.CrewId);
            }
        }

        private bool CanCreateCv(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Uses the same conditions as CanAddContact. CreateCv depends on it before it reads
            // Entity.CrewId.
            return serviceRecord != null && serviceRecord.Entity != null && serviceRecord.Entity.CrewId != null && !serviceRecord.Entity.IsCrewOnboardLockVisible && this.IsSingleSelectionValid();
        }

        private void CreateCv(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (CanCreateCv(serviceRecord))
            {
                CrewPreview fileDetails = new CrewPreview
                {
                    CrewId = serviceRecord.Entity.CrewId
                };

                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(fileDetails, NavigationContext);
            }
        }

        private bool CanAddToDefaultWL(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Adds a security permission check to the usual conditions. It also returns false
            // while _isCrewAdding is set, so the command stays disabled until AddCrewToWorkingList
            // finishes and raises CanExecuteChanged.
            return serviceRecord != null && serviceRecord.Entity != null && serviceRecord.Entity.CrewId != null && VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission && !this._isCrewAdding && !serviceRecord.Entity.IsCrewOnboardLockVisible && this.IsSingleSelectionValid();
        }

        private void AddToStandardtWL(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            if (CanAddToDefaultWL(serviceRecord))
            {
                CrewWorkingListType? selectedType = CrewWorkingListType.Standard;
                // The task is discarded, so this method returns before the service call ends. The
                // in-progress flag is handled entirely inside AddCrewToWorkingList.
                _ = AddCrewToWorkingList(serviceRecord, selectedType);
            }
        }

        /// <summary>
        /// With a null selectedType nothing happens. The flag is set before the first await, so a
        /// repeated command query during the request sees it.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewListPlanningScheduleDetailViewModel serviceRecord, CrewWorkingListType? selectedType)
        {
            if (selectedType.HasValue)
            {
                _isCrewAdding = true;
                // The current token is released before a new one is created. The new token is then
                // passed to the service call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
                SaveCrewWorkingListDetails crew = new SaveCrewWorkingListDetails();

                // If the record or its entity is null, CrwId keeps its default value and the
                // request is still sent.
                if (serviceRecord != null && serviceRecord.Entity != null)
                    crew.CrwId = serviceRecord.Entity.CrewId;

                // The working list type is sent as its key value, taken from the enum through
                // GetKeyValue.
                crew.WktId = selectedType.Value.GetKeyValue();
                crewWList.Add(crew);
                bool isAdded = false;
                // If the call is cancelled, isAdded stays false, so no message or alert is sent.
                // The flag is still reset in the finally block.
                try
                {
                    isAdded = await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, token);
                }
                catch (OperationCanceledException)
                {
                    // Operation Cancelled Exception Handling
                }
                finally
                {
                    // The flag is cleared and the command re-queried on every path, so the add
                    // action becomes available again.
                    _isCrewAdding = false;
                    AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
                }

                if (isAdded)
                {
                    // The message carries no entity, an Add change type and the navigation context
                    // id, or an empty string when there is no context. This lets listeners for
                    // that context refresh their working lists.
                    Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>(null, ChangeTypes.Add, NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew(s) added to the Working List.");
                }
            }
        }

        private void CreateTBASlotsView()
        {
            // The dialog opens only when a vessel id is set. Otherwise the command does nothing.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddTBASlotsDialogView(NavigationContext, null, null, null, _vesselId);
            }
        }

        private void DeleteTBASlotsView()
        {
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateDeleteTBASlotsDialogView(NavigationContext, _vesselId);
            }
        }

        /// <summary>
        /// Returns false for a blank berth id or when the call is cancelled. It uses the current
        /// token and does not create a new one.
        /// </summary>
        private async Task<bool> CheckRelieverNotRequired(string berthId)
        {
            bool _isRelieverNotRequired = false;
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                // AddIsBusy is always matched by RemoveIsBusy in the finally block, so the busy
                // state is cleared even after a cancellation.
                AddIsBusy();

                try
                {
                    _isRelieverNotRequired = await VMService.DataService.CrewingDataserviceAPI.CheckIfRelieverNotRequiredOnBerth(berthId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Operation Cancelled Exception Handling
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return _isRelieverNotRequired;
        }

        public bool CanNavigatePortageContract()
        {
            // Needs a contract detail id on the selected appointment as well as a crew id.
            return SelectedItemAppointment != null && SelectedItemAppointment.Entity != null && SelectedItemAppointment.Entity.CrewId != null && SelectedItemAppointment.Entity.CrewContractDetailId != null;
        }

        private async void PlanFromWorkingListAsync()
        {
            // Permission is checked only for the berth of the first selected slot. Slots from
            // other berths are rejected by the multiple-berth check further down.
            if (ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null && !CheckUserHasPlanRelieverAccess(ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).FirstOrDefault()))
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }
            else if (ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any(x => x.Entity.IsBerthExpired))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for an expired berth.");
            }
            else if (ViewByBerthRecordList.SelectedItems.Count > 1 && ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).Distinct().Count() > 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot select slots from multiple berths.");
            }
            else if (ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any())
            {
                string berthId = ViewByBerthRecordList.SelectedItems.First().Entity.SvlId;

                // TPA or client users skip the per-slot planning cell access check. Other users
                // need access on every selected slot.
                if (this.IsUserTPAOrClient || ViewByBerthRecordList.SelectedItems.All(x => x.Entity.IsUserHavePlanningCellAccess))
                {
                    // The berth-level reliever flag is read from the service before any slot locks
                    // are checked.
                    bool relieverNotRequired = await CheckRelieverNotRequired(berthId);

                    if (relieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    }
                    else
                    {

                        bool isSlotsValid = true;

                        foreach (CrewListPlanningScheduleDetailViewModel slotRecord in ViewByBerthRecordList.SelectedItems)
                        {
                            // The && stops further checks once any slot returns false, so the
                            // remaining slots are not awaited and the result stays false.
                            isSlotsValid = isSlotsValid && await CheckRecordIslocked(slotRecord.Entity.CrewServiceId, OptimiserLockObjectType.SlotDetails);
                        }

                        if (isSlotsValid)
                        {
                            // The slots are built for the berth taken from the first selected
                            // item. The checks above make that berth shared by all selected slots.
                            List<CrewListDetail> slots = GetSeletedSlotsForPlanning(berthId);

                            VMService.ModuleNavigationService.Crew.CrewingNavigatePlanFromWorkingList(NavigationContext, slots);
                        }
                    }
                }
                else if (!ViewByBerthRecordList.SelectedItems.All(x => x.Entity.IsUserHavePlanningCellAccess))
                {
                    // Reached only by users who are not TPA or client and who lack planning cell
                    // access on at least one selected slot.
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        private bool CanPlanPreviouslyOnboard()
        {
            // Available only in the by-berth view with at least one slot selected.
            return this.IsViewByBerthSelected && !this.IsViewByCrewSelected && ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any();
        }

        /// <summary>
        /// Follows the same checks in the same order as PlanFromWorkingListAsync, and differs only
        /// in the view it navigates to at the end. The expired-berth test here also skips rows
        /// whose entity is null.
        /// </summary>
        private async void PlanPreviouslyOnboardAsync()
        {
            if (ViewByBerthRecordList != null && ViewByBerthRecordList.SelectedItems != null && !CheckUserHasPlanRelieverAccess(ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).FirstOrDefault()))
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.");
                return;
            }

            else if (ViewByBerthRecordList.SelectedItems.Any(x => x.Entity != null && x.Entity.IsBerthExpired)) // check by selected crew
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning, "A crew cannot be planned for an expired berth.");
            }
            else if (ViewByBerthRecordList.SelectedItems.Count > 1 && ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.SvlId).Distinct().Count() > 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot select slots from multiple berths.");
            }
            else if (ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any())
            {
                string berthId = ViewByBerthRecordList.SelectedItems.First().Entity.SvlId;

                if (this.IsUserTPAOrClient || ViewByBerthRecordList.SelectedItems.All(x => x.Entity.IsUserHavePlanningCellAccess))
                {
                    bool relieverNotRequired = await CheckRelieverNotRequired(berthId);

                    if (relieverNotRequired)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.");
                    }
                    else
                    {
                        bool isSlotsValid = true;

                        foreach (CrewListPlanningScheduleDetailViewModel slotRecord in ViewByBerthRecordList.SelectedItems)
                        {
                            // Like the working-list path, this stops checking slot locks after the
                            // first false result.
                            isSlotsValid = isSlotsValid && await CheckRecordIslocked(slotRecord.Entity.CrewServiceId, OptimiserLockObjectType.SlotDetails);
                        }

                        if (isSlotsValid)
                        {
                            List<CrewListDetail> slots = GetSeletedSlotsForPlanning(berthId);

                            VMService.ModuleNavigationService.Crew.CrewingNavigatePlanPreviouslyOnboard(NavigationContext, slots);
                        }
                    }
                }
                else if (!ViewByBerthRecordList.SelectedItems.All(x => x.Entity.IsUserHavePlanningCellAccess))
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }

        private List<CrewListDetail> GetSeletedSlotsForPlanning(string berthId)
        {
            if (ViewByBerthRecordList.SelectedItems != null && ViewByBerthRecordList.SelectedItems.Any())
            {
                // Each selected row's inner entity is mapped to a CrewListDetail, which is the
                // payload the planning views receive.
                List<CrewListDetail> slots = ViewByBerthRecordList.SelectedItems.Select(x => x.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>()).ToList();

                // Finds the earliest due relief among the selected slots. A missing due date
                // counts as DateTime.MinValue.
                DateTime minEndDate = slots.Select(x => x.CrewDueRelief.GetValueOrDefault()).Min();

                // Searches every row of the list, not only the selected ones, for the same berth
                // with a due relief strictly before that minimum, and takes the latest such row.
                // For example, if the selected slots are due on days 10 and 20 and the berth also
                // has rows due on days 1 and 5, the day 5 row is chosen. The selected slots
                // themselves can never qualify.
                CrewListPlanningScheduleDetailViewModel prevRecord = this.ViewByBerthRecordList.Where(x => x.Entity.Entity.SvlId == berthId && x.Entity.Entity.CrewDueRelief.GetValueOrDefault() < minEndDate)
                          .OrderByDescending(x => x.Entity.Entity.CrewDueRelief.GetValueOrDefault()).FirstOrDefault();

                if (prevRecord != null)
                {
                    // Every selected slot gets the same reliever service and crew id from the
                    // previous record. When no earlier row exists, these fields keep their mapped
                    // values.
                    slots.ForEach(x =>
                    {
                        x.RelieverServiceId = prevRecord.Entity.Entity.CrewServiceId;
                        x.RelieverId = prevRecord.Entity.Entity.CrewId;
                    });
                }

                // An empty or null selection returns null instead of an empty list.
                return slots;
            }
            else
                return null;
        }
    }
}
