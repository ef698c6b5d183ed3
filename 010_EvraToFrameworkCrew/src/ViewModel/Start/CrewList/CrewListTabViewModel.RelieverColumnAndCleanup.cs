/*
 * Builds the text for a berth's reliever column and tears down the crew list tab's state when the
 * tab is disposed. The reliever text is assembled from up to five optional segments, with
 * separators added only when a later segment is expected. Cleanup empties and releases collections
 * and child view models, drops command objects, detaches event handlers and Messenger
 * registrations, and then defers to the base class. The grid field and attached property are
 * static, so they are shared by every instance of this view model.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Controls;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields

        /// <summary>
        /// Static, so a single grid reference is shared by every CrewListTabViewModel instance, and
        /// Cleanup on any instance clears it for all of them.
        /// </summary>
        private static VGridView _dataGrid = null;

        /// <summary>
        /// Attached property named "DataGrid" of type VGridView, owned by this class;
        /// OnDataGridChanged runs whenever the value on an element changes.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached
                ("DataGrid", typeof(VGridView), typeof(CrewListTabViewModel),
                    new FrameworkPropertyMetadata(OnDataGridChanged));

        #endregion Fields

        private string GetRelieverColumn(CrewListDetailViewModel berth)
        {
            // A null berth skips every step below and yields an empty string.
            string relieverCrewName = string.Empty;
            if (berth != null)
            {
                if (berth.IsRelieverNotRequiredVisible)
                {
                    relieverCrewName += "Reliever Not Required";
                    // The separator is added only when a requirement-status or referral segment
                    // will follow the "Reliever Not Required" text.
                    if (berth.CrewRequirementStatus.HasValue || berth.PlanningStatusId == CrewPlanningStatus.RelieverReferralSent.GetCachedKey())
                    {
                        relieverCrewName += ", ";
                    }
                }

                if (berth.CrewRequirementStatus.HasValue)
                {
                    relieverCrewName += berth.RequirementStatus;
                    // The comma is added only when there is exactly one planned record, which is
                    // the same count that lets the reliever name be appended further down.
                    if (berth.BerthPlannedRecords == 1)
                    {
                        relieverCrewName += ", ";
                    }
                }

                if (berth.PlanningStatusId == CrewPlanningStatus.RelieverReferralSent.GetCachedKey())
                {
                    // An absent date stays null, and concatenating null gives an empty string.
                    // With only a start date the segment ends as "(start - )".
                    string startDt = null;
                    string endDt = null;
                    if (berth.RelieverStartDate.HasValue)
                    {
                        startDt = berth.RelieverStartDate.Value.ToString(Constants.ApplicationDateFormat);
                    }
                    if (berth.RelieverEndDate.HasValue)
                    {
                        endDt = berth.RelieverEndDate.Value.ToString(Constants.ApplicationDateFormat);
                    }

                    relieverCrewName = relieverCrewName + CrewPlanningStatus.RelieverReferralSent.GetCachedDescription() + " (" + startDt + " - " + endDt + ")";
                }

                if (!berth.IsRelieverNotRequiredVisible && berth.BerthPlannedRecords == 1)
                {
                    // If the last name is blank, the export full name is used, or nothing when
                    // that is blank too. Otherwise the format is "Last, First", with " (TPA)"
                    // added only when IsRelieverCrewTpacrew is true; a null flag counts as false.
                    // For example, last "A", first "B" and a true flag give "A, B (TPA)".
                    relieverCrewName = relieverCrewName +
                                            (string.IsNullOrWhiteSpace(berth.RelieverLastName) ?
                                                (!string.IsNullOrWhiteSpace(berth.RelieverFullNameForExport)
                                                ? berth.RelieverFullNameForExport.ToString() : "") :
                                                    (!berth.IsRelieverCrewTpacrew.HasValue || !berth.IsRelieverCrewTpacrew.Value
                                                    ? (berth.RelieverLastName + ", " + berth.RelieverFirstName).ToString()
                                                    : (berth.RelieverLastName + ", " + berth.RelieverFirstName + " (TPA)").ToString()));
                }                

                // This marker is appended last, even when no other segment was written. In that
                // case the result is just " (REQ)" with its leading space.
                if (berth.IsPlannedRecordFromEndorsedCandidates)
                {
                    relieverCrewName += " (REQ)";
                }
            }

            return relieverCrewName;
        }

        public override void Cleanup()
        {
            // Releases cached lists, the lock response and preference objects; these fields need
            // no per-item teardown.
            _categoryListTemp = null;
            _departmentListTemp = null;
            _optimisedRecordLockResponse = null;
            _ganttViewUserPreferences = null;
            _previousSelectedItem = null;

            // Clear runs before the reference is dropped, so any other holder of the same
            // collection instance also sees it empty.
            if (_allCrewListDetailsCollection != null)
            {
                _allCrewListDetailsCollection.Clear();
                _allCrewListDetailsCollection = null;
            }

            if (_data != null)
            {
                _data.Clear();
                _data = null;
            }

            if (_selectedBerths != null)
            {
                _selectedBerths.Clear();
                _selectedBerths = null;
            }

            if (_crewListRequest != null)
            {
                // The handler is detached before the request is cleaned up, so the request no
                // longer holds a reference back to this view model.
                CrewListRequest.PropertyChanged -= CrewListRequest_PropertyChanged;
                _crewListRequest.Cleanup();
                _crewListRequest = null;
            }

            if (_crewListDetailsCollection != null)
            {
                _crewListDetailsCollection.Cleanup();
                _crewListDetailsCollection = null;
            }

            if (_crewListDetailViewModelSelected != null)
            {
                _crewListDetailViewModelSelected.Cleanup();
                _crewListDetailViewModelSelected = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_crewListAction != null)
            {
                _crewListAction.Cleanup();
                _crewListAction = null;
            }

            if (_crewListTabDetail != null)
            {
                _crewListTabDetail.Cleanup();
                _crewListTabDetail = null;
            }

            // These children are released through their properties and cleaned up before being set
            // to null, so their own resources are freed first.
            if (DepartmentList != null)
            {
                DepartmentList.Cleanup();
                DepartmentList = null;
            }

            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }

            if (TORVALIXSummaryView != null)
            {
                TORVALIXSummaryView.Cleanup();
                TORVALIXSummaryView = null;
            }

            if (_previousSelectedItem != null)
            {
                _previousSelectedItem.Cleanup();
                _previousSelectedItem = null;
            }

            if (_userBerthAccessList != null)
            {
                _userBerthAccessList.Clear();
                _userBerthAccessList = null;
            }

            // The wrapper is emptied and then given its own Cleanup before the reference is
            // dropped.
            if(AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Clear();
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if(VesselBudgetDetails != null)
            {
                VesselBudgetDetails = null;
            }

            _cultureToRestore = null;


            // Drops the command objects so that nothing held by this view model keeps them
            // reachable after teardown.
            _navigateToBioDataCommand = null;
            _refreshCrewListCommand = null;
            _planningDetailsCommand = null;
            _relieverSummaryCommand = null;
            _crewSummaryCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _planRelieverCommand = null;
            _previouslyOnBoardCommand = null;
            _updateOnboardRecordCommand = null;
            _selectedItemChangedCommand = null;
            _navigateToCrewContractCommand = null;
            _addContactCommand = null;
            _navigateToRelieverContractCommand = null;
            _scheduleContactCommand = null;
            _addToWorkingListCommand = null;
            _addRelieverToWorkingListCommand = null;
            _promoteOrTransferCommand = null;
            _createCvCommand = null;

            CrewListRequest = null;
            // Clearing the static grid reference affects every instance of this class, not just
            // the one being cleaned up.
            _dataGrid = null;


            _recruitmentCommand = null;
            _exportCommand = null;

            _relieverNotRequiredCommand = null;
            _externalRecruitmentCommand = null;
            _addTORVALIXCommand = null;
            _bookTicketsCommand = null;
            _cancelBookTicketCommand = null;
            _cancelRelieverBookTicketCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _exportToKronosCommand = null;
            _exportToFidelioCommand = null;
            _exportAlcoholListCommand = null;

            _navigateOperationBudgetViewCommand = null;

            // Module entries are cleared before the list is released, for the same reason as the
            // other collections.
            if (_moduleList != null)
            {
                _moduleList.Clear();
                _moduleList = null;
            }
            if (VesselBudgetDetails != null)
            {
                VesselBudgetDetails = null;
            }

            // The hierarchy item gets its own Cleanup call before the reference is dropped.
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            // Messenger.Default keeps registered recipients, so each message type and handler pair
            // is unregistered so this instance stops receiving updates. Each call must name the
            // same type and handler that were used when registering.
            Messenger.Default.Unregister<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewServiceOnBoard>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewContractDetailMain>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewRequirementMainViewModel>>(this, EntityUpdated);
            // This registration is keyed by a token, so the same token string must be passed for
            // the unregistration to match.
            Messenger.Default.Unregister<string>(this, "Fly2cTriIdsGenerated", OnFly2cTriIdsGenerated);

            Messenger.Default.Unregister<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, GanttViewUpdated);
            // The notification service is resolved from the service locator. Removing
            // ReportCreated stops the service from calling into this disposed instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            // The base teardown runs last, after all of this class's own state has been released.
            base.Cleanup();
        }
    }
}
