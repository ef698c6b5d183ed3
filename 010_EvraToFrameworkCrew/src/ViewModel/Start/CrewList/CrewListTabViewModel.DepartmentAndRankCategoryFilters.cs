/*
 * Handles the crew list's berth actions and filter lists. Recruitment, portage-contract,
 * plan-reliever and promote-or-transfer actions are driven by the selected berth
 * (CrewListDetailViewModelSelected) or by SelectedBerths. Department and rank category lookups are
 * fetched once into _departmentListTemp and _categoryListTemp and rebuilt into DepartmentList and
 * RankCategoryList on every load. Each list's selection handler keeps its "All" entry in step with
 * the individual entries, using a skip flag so that its own changes do not re-enter it. Two
 * further service calls fill the shared recruitment status colour codes and
 * _optimisedRecordLockResponse; both clear the busy indicator in a finally block and ignore
 * cancellation.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Threading;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Windows;
using DocumentFormat.OpenXml.Drawing.Charts;
using EvraTo.Framework.Common.Module.Helper.Crew;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Builds a CrewRequirementMainViewModel from the selected berth and opens the add/edit
        /// recruitment view. A berth marked reliever-not-required needs a confirmed yes first. A
        /// null result (dialog dismissed) or false leaves everything unchanged.
        /// </summary>
        private void ShowRecruitment()
        {
            if (CrewListDetailViewModelSelected.IsRelieverNotRequired)
            {
                VMService.DialogService.Confirm("The selected berth is marked as \"Reliever not required\". Do you still wish to create a recruitment request? On creation, the berth will be automatically unmarked from \"Reliever not required\".", (result) =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            // Both paths store the selected detail in _previousSelectedItem before
                            // navigating.
                            _previousSelectedItem = CrewListDetailViewModelSelected;
                            var crewRequirementMainViewModel = new CrewRequirementMainViewModel(NavigationContext, false)
                            {
                                BerthId = CrewListDetailViewModelSelected.SvlId,
                                RankId = CrewListDetailViewModelSelected.RankId,
                                RankDescription = CrewListDetailViewModelSelected.Rank,
                                VesselId = CrewListDetailViewModelSelected.VesselId,
                                VesselName = CrewListDetailViewModelSelected.VesselName,
                                RequirementId = CrewListDetailViewModelSelected.CrewRequirementId
                            };

                            // The confirmed path wraps the view model in a dictionary together
                            // with UpdateRelieverNotRequired = true. This matches the dialog's
                            // promise that the berth will be unmarked. The unmarked-berth path
                            // below passes the view model alone, without that flag.
                            Dictionary<string, object> additionalParameter = new Dictionary<string, object>();
                            additionalParameter.Add("CrewRequirementData", crewRequirementMainViewModel);
                            additionalParameter.Add("UpdateRelieverNotRequired", true);

                            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, true, additionalParameter);
                        }
                    }
                });
            }
            else
            {
                _previousSelectedItem = CrewListDetailViewModelSelected;
                var crewRequirementMainViewModel = new CrewRequirementMainViewModel(NavigationContext, false)
                {
                    BerthId = CrewListDetailViewModelSelected.SvlId,
                    RankId = CrewListDetailViewModelSelected.RankId,
                    RankDescription = CrewListDetailViewModelSelected.Rank,
                    VesselId = CrewListDetailViewModelSelected.VesselId,
                    VesselName = CrewListDetailViewModelSelected.VesselName,
                    RequirementId = CrewListDetailViewModelSelected.CrewRequirementId
                };

                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditRecruitmentView(NavigationContext, true, crewRequirementMainViewModel);
            }
        }

        /// <summary>
        /// Enabled only for a non-empty detail collection with exactly one berth selected and a
        /// current selection. It returns true when any of three cases holds: crew on board and not
        /// onboard-locked; a reliever who is not reliever-locked and whose planning status is not
        /// Assigned; or a non-TPA user on a berth with planned records. Otherwise it falls through
        /// to the TPA check below.
        /// </summary>
        public bool CanNavigatePortageContract()
        {
            if (CrewListDetailsCollection != null && CrewListDetailsCollection.Any() && SelectedBerths != null &&
                SelectedBerths.Count == 1 && CrewListDetailViewModelSelected != null)
            {
                if ((CrewListDetailViewModelSelected.CrewId != null && !CrewListDetailViewModelSelected.IsCrewOnboardLockVisible) ||
                    (CrewListDetailViewModelSelected.RelieverId != null && !CrewListDetailViewModelSelected.IsCrewRelieverLockVisible &&
                     CrewListDetailViewModelSelected.PlanningStatusId != CrewStatus.Assigned.GetCachedKey()) ||
                    (!CrewListDetailViewModelSelected.IsUserTPA && CrewListDetailViewModelSelected.BerthPlannedRecords > 0))
                {
                    return true;
                }

                // Example: a berth with BerthPlannedRecords 2 and no crew or reliever is enabled
                // for a non-TPA user by the third case above. For a TPA user it is enabled only
                // when IsBerthPlanTPA is set.
                return CrewListDetailViewModelSelected.IsUserTPA && CrewListDetailViewModelSelected.BerthPlannedRecords > 0 &&
                       CrewListDetailViewModelSelected.IsBerthPlanTPA;
            }

            return false;
        }

        /// <summary>
        /// True when the selection has a non-blank CrewId and BerthPlannedRecords is zero or
        /// negative. A whitespace-only CrewId counts as no crew.
        /// </summary>
        public bool HasOnlyOnboard()
        {
            if (CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && CrewListDetailViewModelSelected.BerthPlannedRecords <= 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True when CrewId is blank and RelieverId is not; BerthPlannedRecords is not consulted
        /// here.
        /// </summary>
        public bool HasOnlyReliever()
        {
            if (CrewListDetailViewModelSelected != null && string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.RelieverId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// With no selection the action stays enabled; it is disabled only for a berth marked
        /// reliever-not-required.
        /// </summary>
        public bool CanNavigatePlanReliever()
        {
            if (CrewListDetailViewModelSelected != null)
            {
                return !CrewListDetailViewModelSelected.IsRelieverNotRequired;
            }

            return true;
        }

        /// <summary>
        /// Loads active vessel departments from the service only while _departmentListTemp is null
        /// or empty, then prepends an "All Departments" lookup that sets only Description.
        /// OnDepartmentSelectionChanged treats any entry with a blank Identifier as the all-entry.
        /// The rest of the method rebuilds DepartmentList from the cached lookups on every call.
        /// </summary>
        private async Task GetDepartmentsDetailsAsync(CancellationToken token)
        {
            if (_departmentListTemp == null || (_departmentListTemp != null && !_departmentListTemp.Any()))
            {

                var filter = new DepartmentFilter { IsActive = true, IsVessel = true };
                // RemoveIsBusy sits in finally, so the busy count is released on success,
                // cancellation or any other exception. A cancelled fetch leaves
                // _departmentListTemp unchanged, so a list that was still null or empty is fetched
                // again on the next call.
                AddIsBusy();
                try
                {
                        _departmentListTemp = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);

                    if (_departmentListTemp != null)
                    {
                        _departmentListTemp.Insert(0, new Lookup { Description = "All Departments" });
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (DepartmentList != null && DepartmentList.Any())
            {
                // The list is reset before new entries are added, so each call rebuilds it from
                // _departmentListTemp.
                DepartmentList.Reset();
            }

            if (DepartmentList != null && _departmentListTemp != null && _departmentListTemp.Any())
            {
                // Each LookupViewModel is handed OnDepartmentSelectionChanged as its callback.
                DepartmentList.AddRange((_departmentListTemp.Select(x => new LookupViewModel(x, NavigationContext, OnDepartmentSelectionChanged)).ToList()));

                // Preselection happens only when IsShowFilter is set. Saved departments win. The
                // DeckNavigation default applies only when the preferences object exists and both
                // saved department and rank category lists are null. A saved but empty list, or
                // missing preferences, selects nothing.
                if (IsShowFilter)
                {


                    if (_ganttViewUserPreferences != null && _ganttViewUserPreferences.SelectedDepartment != null && _ganttViewUserPreferences.SelectedDepartment.Any())
                    {

                        DepartmentList.Where(x => _ganttViewUserPreferences.SelectedDepartment.Contains(x.Identifier)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                    else if (_ganttViewUserPreferences != null && _ganttViewUserPreferences.SelectedDepartment == null
                        && _ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        DepartmentList.Where(x => x.Identifier == CrewExperienceMatrixDepartment.DeckNavigation.GetCachedKey()).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }

                }
            }

            // With a null item neither sync branch runs, so this call only recomputes
            // SelectedItemCount for the preselected entries.
            OnDepartmentSelectionChanged(null);
        }

        /// <summary>
        /// Keeps the "All" entry and the individual entries consistent. The skip flag blocks
        /// re-entry while this handler itself sets IsSelected on other entries. Example with All, A
        /// and B: ticking All ticks A and B; unticking A then unticks All; re-ticking A while B is
        /// ticked ticks All again.
        /// </summary>
        private void OnDepartmentSelectionChanged(LookupViewModel selectedItem)
        {
            if (!_skipDepartmentSelectionChangedEvent)
            {
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier) && DepartmentList != null && DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDepartmentSelectionChangedEvent = true;
                    // Every entry other than the "All" one copies its selected state; the branch
                    // runs only if at least one real department exists.
                    DepartmentList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipDepartmentSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier) && DepartmentList != null
                && DepartmentList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDepartmentSelectionChangedEvent = true;
                    // The "All" entry becomes true only if at least one real department exists and
                    // every real department is selected; otherwise it is false.
                    DepartmentList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? DepartmentList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipDepartmentSelectionChangedEvent = false;
                }

                if (DepartmentList != null)
                {
                    // The count excludes the "All" entry. With two departments and All ticked, it
                    // is 2.
                    DepartmentList.SelectedItemCount = DepartmentList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Mirrors the department loading: fetch once into _categoryListTemp, prepend an "All Rank
        /// Categories" entry, rebuild RankCategoryList and preselect. The SeniorOfficers default
        /// depends on the saved department list being null as well.
        /// </summary>
        private async Task GetRankCategorysDetailsAsync(CancellationToken token)
        {
            if (_categoryListTemp == null || (_categoryListTemp != null && !_categoryListTemp.Any()))
            {
                AddIsBusy();
                try
                {
                        _categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
                        _categoryListTemp.Insert(0, new Lookup { Description = "All Rank Categories" });
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // The list is reset before new entries are added, so each call rebuilds it from
            // _categoryListTemp.
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }

            if (RankCategoryList != null && _categoryListTemp != null && _categoryListTemp.Any())
            {
                RankCategoryList.AddRange((_categoryListTemp.Select(x => new LookupViewModel(x, NavigationContext, OnRankCategorySelectionChanged)).ToList()));

                if (IsShowFilter)
                {

                    if (_ganttViewUserPreferences != null && _ganttViewUserPreferences.SelectedRankCategory != null && _ganttViewUserPreferences.SelectedRankCategory.Any())
                    {

                        RankCategoryList.Where(x => _ganttViewUserPreferences.SelectedRankCategory.Contains(x.Identifier)).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                    else if (_ganttViewUserPreferences != null && _ganttViewUserPreferences.SelectedDepartment == null
                        && _ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        //check by default SeniorOfficers will be shown
                        RankCategoryList.Where(x => x.Identifier == RankCategoryType.SeniorOfficers.GetCachedKey()).ToList().ForEach(x =>
                        {
                            x.IsSelected = true;
                        });
                    }
                }
            }

            // Recomputes only the selected count, as in the department loader.
            OnRankCategorySelectionChanged(null);
        }

        /// <summary>
        /// Same "All" synchronisation as OnDepartmentSelectionChanged. It uses its own skip flag,
        /// so department and rank category handling never suppress each other.
        /// </summary>
        private void OnRankCategorySelectionChanged(LookupViewModel selectedItem)
        {
            if (!_skipRankCategorysSelectionChangedEvent)
            {
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier) && RankCategoryList != null && RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;
                    RankCategoryList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipRankCategorysSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier) && RankCategoryList != null
                && RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;
                    RankCategoryList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipRankCategorysSelectionChangedEvent = false;
                }

                if (RankCategoryList != null)
                {
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Maps a model CrewListDetail to the contract type through the ViewModel.Data
        /// MapToContract extension; a null entity gives null.
        /// </summary>
        private CrewListDetail GetClone(EvraTo.Framework.Common.Model.Crew.CrewListDetail entity)
        {
            if (entity != null)
            {
                return EvraTo.Framework.Crew.ViewModel.Data.ExtensionMethods.MapToContract(entity);
            }

            return null;
        }

        /// <summary>
        /// RecruitmentStatusColorCodeList is read through the CrewListDetailViewModel type, so one
        /// list is shared by every detail row. It is requested for the "CrwRequirementStatus" key
        /// only while it is null, so a cancelled fetch or a null reply is retried on the next call.
        /// </summary>
        private async Task FetchCrwRequirementStatusColorCodesAsync(CancellationToken token)
        {
            if (CrewListDetailViewModel.RecruitmentStatusColorCodeList == null)
            {
                AddIsBusy();
                try
                {
                    CrewListDetailViewModel.RecruitmentStatusColorCodeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string>() { "CrwRequirementStatus" }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Asks the optimiser whether the berth is locked and leaves the answer in
        /// _optimisedRecordLockResponse for the caller to read after awaiting. A blank berthId does
        /// nothing and keeps any earlier response. The request uses GetCurrentCancellationToken.
        /// </summary>
        private async Task CheckRecordIsLocked(string berthId)
        {
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                var lockRequest = new OptimisedRecordLockRequest();
                lockRequest.BerthIds = new List<string>() { berthId };

                // Clearing the field before the request means a cancelled call leaves null rather
                // than the response for a previously checked berth.
                if (_optimisedRecordLockResponse != null)
                {
                    _optimisedRecordLockResponse = null;
                }

                AddIsBusy();
                try
                {
                    _optimisedRecordLockResponse =
                            await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Checks crew change access first, then keeps only the eligible berths and opens the
        /// promote-or-transfer view for them.
        /// </summary>
        private void ShowPromoteOrTransfer()
        {
            if (!CheckUserHasCrewChangeAccess())
            {
                VMService.DialogService.Alert("Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.");
            }
            else
            {
                // A berth qualifies if it has crew on board, or has planned records, is neither
                // expired nor deleted, and has status Planned or ReliverRequired. Example: crew on
                // board passes; an empty berth with no plans is dropped.
                var selectedBerths = SelectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.CrewId) ||
                    (x.BerthPlannedRecords > 0 && !x.IsBerthExpired && !x.IsBerthDeleted &&
                    (x.PlanningStatusId.Equals(CrewPlanningStatus.Planned.GetCachedKey()) ||
                    x.PlanningStatusId.Equals(CrewPlanningStatus.ReliverRequired.GetCachedKey()))
                    )).ToList();

                var firstSelected = selectedBerths.FirstOrDefault();
                // firstSelected is null if no selected berth passes the filter above, in which case
                // the user is alerted. Only the first berth's sign-on date is compared with today.
                if (firstSelected == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select a berth with crew on board or a planned reliever.");
                }
                else if (firstSelected.CrewSignOn.HasValue && DateTime.Today == firstSelected.CrewSignOn.Value.Date)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew cannot be transferred on the same day as their sign-on date.");
                }
                else
                {
                    // Only the filtered berths are passed, mapped to contracts.
                    // UpdateBerthDetailsOnCrewTransfer is handed over as the callback, with
                    // CrewList as the source key.
                    VMService.ModuleNavigationService.Crew.NavigateToPromoteOrTranferCrewView(NavigationContext, _vesselName, selectedBerths.Select(x => x.Entity.MapToContract()).ToList(), _vesselId, UpdateBerthDetailsOnCrewTransfer, CrewChangeTransferSource.CrewList.GetCachedKey());
                }
            }
        }
    }
}
