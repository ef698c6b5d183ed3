/*
 * Handles the proposal screen's vacancy selection, recruitment-status and centralised-request
 * dialogs, berth access flags and extra search columns. Picking a berth goes through
 * FetchSelectedVacancyDetailsAsync, which clears SelectedVacancy, fetches the berth summary and
 * passes it to UpdateSelectedVacancyInternally. That method then syncs the search rank, loads TBA
 * slots and planning duration, works out the budgeted contract length, loads planning details and
 * sets the contract-length filter. Tab switches and refreshes respect NavigationContext's dirty
 * flag. Each service call pairs AddIsBusy with RemoveIsBusy in a finally block so the busy state
 * stays balanced when a call is cancelled.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;

    public partial class ProposeViewModel : BaseNavigationViewModel
    {
        #region Method
        /// <summary>
        /// Update crew recruitment status
        /// </summary>
        private void EditCrewRecruitedStatus()
        {
            // The dialog opens only when the crew row has a RecruitmentId and the vacancy has a
            // CrewRequirementId. CanEditCrewRecruitedStatus checks only the crew side, so the
            // command can be enabled while this call does nothing because no vacancy is selected.
            if (this.SelectedCrewSearchResultWithPlanning != null && !string.IsNullOrWhiteSpace(this.SelectedCrewSearchResultWithPlanning.RecruitmentId) && this.SelectedVacancy != null && !string.IsNullOrWhiteSpace(this.SelectedVacancy.CrewRequirementId))
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                // The dialog gets a detail view model for the one selected crew member, with names
                // and recruitment fields copied from the search row and the flag set to true.
                CrewRecruitmentDetailsViewModel recruitmentCrewList = new CrewRecruitmentDetailsViewModel(this.NavigationContext, false)
                {
                    CrewId = this.SelectedCrewSearchResultWithPlanning.CrewId,
                    CrewLastName = this.SelectedCrewSearchResultWithPlanning.LastName,
                    CrewFirstName = this.SelectedCrewSearchResultWithPlanning.FirstName,
                    CrewMiddleName = this.SelectedCrewSearchResultWithPlanning.CrewMiddleName,
                    RccId = this.SelectedCrewSearchResultWithPlanning.RecruitmentId,
                    RccReasonNotes = this.SelectedCrewSearchResultWithPlanning.RecruitmentReason,
                    RccRejectionReasonId = this.SelectedCrewSearchResultWithPlanning.RecruitmentRejectedReasonId,
                    RecruitmentStatusId = this.SelectedCrewSearchResultWithPlanning.RecruitmentStatusId,
                    IsRecruitmentStatusUpdatedFromPlanReliever = true
                };

                // The dialog reads these keys; "RecruitmentId" carries the vacancy's
                // CrewRequirementId, not the crew's RecruitmentId, which travels inside the detail
                // view model as RccId.
                param.Add("RecruitmentCrewList", recruitmentCrewList);
                param.Add("RecruitmentId", this.SelectedVacancy.CrewRequirementId);

                this.VMService.ModuleNavigationService.Crew.NavigateToEditCrewRecruitmentStatusDialogView(this.NavigationContext, param);
            }
        }

        /// <summary>
        /// Check if can edit crew recruitment status can be done
        /// </summary>
        /// <returns>true if valid otherwise false</returns>
        private bool CanEditCrewRecruitedStatus()
        {
            // Only the crew row is checked here; the vacancy requirement is checked when the
            // command runs.
            return this.SelectedCrewSearchResultWithPlanning != null && !string.IsNullOrWhiteSpace(this.SelectedCrewSearchResultWithPlanning.RecruitmentId);
        }

        /// <summary>
        /// Check if add to centralised requests is valid
        /// </summary>
        /// <returns>true if valid otherwise false</returns>
        private bool CanAddToCentralisedRequest()
        {
            // The rule depends on the active tab. The search tab needs a search result list and a
            // selected row whose Entity has a CrewId.
            if (this.IsSearchTabSelected)
            {
                return this.CrewSearchResultWithPlanning != null && this.SelectedCrewSearchResultWithPlanning != null && this.SelectedCrewSearchResultWithPlanning.Entity != null && !string.IsNullOrWhiteSpace(this.SelectedCrewSearchResultWithPlanning.Entity.CrewId);
            }
            else
            {
                // On the planned tab the selected row must be a real record rather than a slot,
                // and neither lock flag may be set.
                return this.SelectedPlannedCrew != null && !this.SelectedPlannedCrew.IsSlotRecord && !this.SelectedPlannedCrew.IsLockVisible && !this.SelectedPlannedCrew.IsTBALocked;
            }
        }

        /// <summary>
        /// To add crew to centralised request folder view
        /// </summary>
        private void AddToCentralisedRequest()
        {
            // The guard is evaluated again before navigating, so neither branch dereferences a
            // missing selection.
            bool canAdd = this.CanAddToCentralisedRequest();

            if (canAdd && this.IsSearchTabSelected)
            {
                // From search results only the crew id is passed to the dialog.
                this.VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(this.NavigationContext, new CrewNavParam()
                {
                    CrewId = this.SelectedCrewSearchResultWithPlanning.CrewId
                });
            }
            else if (canAdd && !this.IsSearchTabSelected)
            {
                // From the planned list the row's ServiceId is also passed, as SetId.
                this.VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(this.NavigationContext, new CrewNavParam()
                {
                    CrewId = this.SelectedPlannedCrew.CrewId,
                    SetId = this.SelectedPlannedCrew.ServiceId
                });
            }
        }

        /// <summary>
        /// Get crew recruitment data refresh
        /// </summary>
        /// <param name="requirementId">Detail Of recruited Candidate from dialog</param>
        private void GetCrewRecruitmentDataRefresh(RecruitedCandidateDetailRequest requirementId)
        {
            // The dirty flag is cleared before Search, so tab switches that
            // UpdateIsSearchTabSelectedInternallyAsync blocks while dirty work again after the
            // refresh.
            this.NavigationContext.ClearIsDirty();

            Search();
        }

        /// <summary>
        /// Get User Berth Access Rights
        /// </summary>
        /// <returns>value of task</returns>
        private async Task GetUserBerthAccessRights()
        {
            // Only IsUserTPA users load a list; for other users CheckBerthAccess grants both
            // rights regardless of the list.
            if (this.IsUserTPA)
            {
                var token = this.GetCurrentCancellationToken();

                List<UserBerthAccessRights> userBerthAccessList = new List<UserBerthAccessRights>();

                // The flag sent to the service comes from the user's site type matching the
                // RelieverPool key, computed separately from IsUserTPA.
                var isUserTpa = this._user.SiteType == SiteInfoTypes.RelieverPool.GetCachedKey();

                // With no vessel id there is no call, the local list stays empty, and the stored
                // list is left as it was.
                if (!string.IsNullOrWhiteSpace(this._vesselId))
                {
                    this.AddIsBusy();

                    // A cancelled fetch is swallowed and leaves the empty local list, so the
                    // stored list is not replaced.
                    try
                    {
                        userBerthAccessList = await this.VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(this._vesselId, isUserTpa, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }

                // A null or empty result keeps the previous UserBerthAccessList rather than
                // clearing it.
                if (userBerthAccessList != null && userBerthAccessList.Any())
                {
                    // A fresh list replaces the old one, so earlier entries are not mixed with the
                    // new ones.
                    this.UserBerthAccessList = new List<UserBerthAccessRights>();
                    this.UserBerthAccessList.AddRange(userBerthAccessList);
                }
            }
        }

        /// <summary>
        /// Check Berth Access (Type 1 - User Planning Access; Type 2 - Approve Reject Access)
        /// </summary>
        /// <param name="svlId">svlId</param>
        private void CheckBerthAccess(string svlId)
        {
            // Planning access for an IsUserTPA user needs an entry with HasPlanningAccess whose
            // BerthId equals svlId. For example, a single entry {BerthId "A", planning true,
            // approve false} gives planning true for "A" and false for "B".
            if (this.IsUserTPA)
            {
                if (this.UserBerthAccessList != null && this.UserBerthAccessList.Any()
                    && this.UserBerthAccessList.Where(x => x.HasPlanningAccess).Any(x => x.BerthId == svlId))
                {
                    this.HasUserPlanningAccess = true;
                }
                else
                {
                    this.HasUserPlanningAccess = false;
                }
            }
            else
            {
                this.HasUserPlanningAccess = true;
            }

            // Approve/reject access follows the same rule using HasApproveRejectAccess, separately
            // from planning access. With the entry above, approve is false for "A" and for "B".
            if (this.IsUserTPA)
            {
                if (this.UserBerthAccessList != null && this.UserBerthAccessList.Any()
                    && this.UserBerthAccessList.Where(x => x.HasApproveRejectAccess).Any(x => x.BerthId == svlId))
                {
                    this.HasUserApproveRejectAccess = true;
                }
                else
                {
                    this.HasUserApproveRejectAccess = false;
                }
            }
            else
            {
                this.HasUserApproveRejectAccess = true;
            }
        }
        #region FetchSelectedVacancyDetailsAsync
        /// <summary>
        /// Fetch selected vacancy details and update locally
        /// </summary>
        /// <param name="svlId">SVL Id</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Run task</returns>
        private async Task FetchSelectedVacancyDetailsAsync(string svlId, CancellationToken token)
        {
            // The backing field is cleared directly, so the old vacancy leaves the UI during the
            // fetch without running UpdateSelectedVacancyInternally's side effects.
            if (this.SelectedVacancy != null)
            {
                this._selectedVacancy = null;
                this.RaisePropertyChanged(() => this.SelectedVacancy);
            }

            BerthSummaryDetail result = null;

            this.AddIsBusy();

            try
            {
                // On cancellation result stays null and SelectedVacancy stays cleared.
                result = await this.VMService.DataService.CrewingDataserviceAPI.GetAdditionalBerthSummaryDetail(svlId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null)
            {
                // SelectedVacancy was nulled above, so Set inside the update reports a change even
                // when the same berth is fetched again, and all dependent loads run again.
                await this.UpdateSelectedVacancyInternally(new BerthSummaryDetailViewModel(result, this.NavigationContext), token);
            }
        }
        #endregion

        #region UpdateIsSearchTabSelectedInternallyAsync
        /// <summary>
        /// UpdateIsSearchTabSelectedInternallyAsync
        /// </summary>
        /// <param name="value"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task UpdateIsSearchTabSelectedInternallyAsync(bool value, CancellationToken token)
        {
            // The tab changes only when there is a context and it is not dirty. Otherwise the user
            // is asked to save or cancel and the selection stays unchanged.
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                this.Set(() => this.IsSearchTabSelected, ref this._isSearchTabSelected, value);

                // Command states are refreshed because CanAddToCentralisedRequest and others
                // depend on which tab is active.
                this.RaiseCommandChanges();

                // Only a switch to the search tab, with a vacancy that has a requirement id, can
                // start a search.
                if (this._isSearchTabSelected && this.SelectedVacancy != null && !string.IsNullOrWhiteSpace(this.SelectedVacancy.CrewRequirementId))
                {
                    // After the initial load the search always runs on this switch; during the
                    // initial load it runs only if _defaultSelectSearch is already 1.
                    if (!this._isInitialLoad)
                    {
                        this._defaultSelectSearch = 1;
                    }

                    if (this._defaultSelectSearch == 1)
                    {
                        // The known-reliever filter is reset to unchecked and its handler awaited
                        // before the search, so the search uses the reset filter.
                        this._isEndorsedAtStart = true;
                        this._isKnownRelieverChecked = false;
                        this.RaisePropertyChanged(() => this.IsKnownRelieverChecked);

                        await this.OnIsKnownRelieverCheckedChanged(this._isKnownRelieverChecked, token);

                        await this.SearchAsync(token);
                    }
                }
            }
            else
            {
                this.ShowSaveOrCancelMessage();
            }
        }
        #endregion

        #region InitDocumentFilterLOC
        /// <summary>
        /// Init Document Filter LOC
        /// </summary>
        /// <param name="value">BerthSummaryDetailViewModel</param>
        private void InitDocumentFilterLOC(BerthSummaryDetailViewModel value)
        {
            if (value == null) return;

            // The vacancy's contract length is used only when it has days, a unit, and that unit's
            // description exists in ContractLengthUnits. For example, days 4 with unit "W" present
            // gives CrewLOC 4 and unit "W"; if "W" is missing, the default applies.
            if (value.ContractDays.HasValue && !string.IsNullOrWhiteSpace(value.ContractLengthUnits)
                && this.ContractLengthUnits != null && this.ContractLengthUnits.Any(clu => clu.Description == value.ContractLengthUnits))
            {
                this.CrewLOC = value.ContractDays;
                this.SelectedLengthOfContractUnit = this.ContractLengthUnits.First(clu => clu.Description == value.ContractLengthUnits);
            }
            else
            {
                // The default is 6 with the unit described "M". First needs such an entry whenever
                // the unit list is present.
                this.CrewLOC = 6;
                if (this.ContractLengthUnits != null)
                {
                    this.SelectedLengthOfContractUnit = this.ContractLengthUnits.First(clu => clu.Description == "M");
                }
            }
        }
        #endregion

        #region UpdateSelectedVacancyInternally
        /// <summary>
        /// Update SelectedVacancy locally
        /// </summary>
        /// <param name="value">BerthSummaryDetailViewModel</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Run task</returns>
        private async Task UpdateSelectedVacancyInternally(BerthSummaryDetailViewModel value, CancellationToken token)
        {
            // Set returns true only when the value changes, so assigning the same instance runs
            // none of the steps below.
            if (this.Set(() => this.SelectedVacancy, ref this._selectedVacancy, value))
            {
                if (this.SearchRequest != null)
                {
                    // The search rank filter follows the vacancy and becomes an empty string when
                    // the vacancy is cleared.
                    this.SearchRequest.Entity.RankId = this.SelectedVacancy != null ? this.SelectedVacancy.RankId : string.Empty;
                }

                if (this.SelectedVacancy != null && !string.IsNullOrWhiteSpace(this.SelectedVacancy.SvlId))
                {
                    // TBA slots are loaded only in forward-planning mode.
                    if (_isForwardPlanning)
                    {
                        await this.SetTBASlotListAsync(this.SelectedVacancy.SvlId, token);
                    }

                    await this.SetCrewServicePlanningDurationAsync(this.GetCurrentCancellationToken());

                    // Set Budgeted Contract Length and Units
                    if (this.SelectedVacancy.ContractDays != null && this.SelectedVacancy.ContractDays != 0)
                    {
                        // This branch already knows ContractDays is non-null, so the cast is what
                        // runs. For example, days 90 with blank units gives 90 and "D".
                        this._budgetedContractLength = this.SelectedVacancy.ContractDays == null ? 1 : (int)this.SelectedVacancy.ContractDays;

                        this._budgetedContractLengthUnits = !string.IsNullOrWhiteSpace(this.SelectedVacancy.ContractLengthUnits) ? this.SelectedVacancy.ContractLengthUnits : "D";
                    }
                    else if (this.SelectedVacancy.RankCategoryId == CrewRankCategory.Deck.GetCachedKey())
                    {
                        // With no contract days the budget falls back by rank category: Deck gets
                        // 120 days, Engine 180 days, and anything else 1 day.
                        this._budgetedContractLength = 120;

                        this._budgetedContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();
                    }
                    else if (this.SelectedVacancy.RankCategoryId == CrewRankCategory.Engine.GetCachedKey())
                    {
                        this._budgetedContractLength = 180;

                        this._budgetedContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();
                    }
                    else
                    {
                        this._budgetedContractLength = 1;

                        this._budgetedContractLengthUnits = ContractLengthUnit.Day.GetCachedKey();
                    }

                    // Bindings are notified only after both budget fields are set, so dependants
                    // read a consistent length and unit.
                    this.RaisePropertyChanged(() => this.NextRelieverJoinDate);
                    this.RaisePropertyChanged(() => this.BudgetedContractLength);
                    this.RaisePropertyChanged(() => this.BudgetedContractLengthUnits);

                    // Filter details according to berth selection
                    await this.FetchPlanningDetailsAsync(this.SelectedVacancy.SvlId, token, true);

                    // The current navigation parameter keeps the selected berth's SvlId in step
                    // with the selection.
                    if (this._currentParameter != null)
                    {
                        this._currentParameter.SvlId = this.SelectedVacancy.SvlId;
                    }

                    // When _skipPlanForSlots is set, the joining-date handler does not run.
                    if (!this._skipPlanForSlots)
                    {
                        this.OnJoiningDateTypeChanged();
                    }
                }
                else
                {
                    // Clearing the vacancy, or choosing one without an SvlId, empties the planned
                    // crew list.
                    if (this.PlannedCrewList != null && this.PlannedCrewList.Any())
                    {
                        this.PlannedCrewList.Cleanup();
                    }
                }

                // This runs for both a set and a cleared vacancy; a null value returns early and
                // leaves the contract filter unchanged.
                this.InitDocumentFilterLOC(value);

                // Commands are refreshed last, after every dependent value has been updated.
                this.RaiseCommandChanges();
            }
        }
        #endregion

        /// <summary>
        /// Set Column Visibility
        /// </summary>
        private void SetColumnsVisibility()
        {
            // Each column's IsSelected is copied to its visibility flag, and columns with no case
            // are ignored. For example, selecting only RankExp and LastVessel shows those two
            // columns and gives a count of 2.
            if (this.AdditionalColumnsWrapper != null)
            {
                foreach (var item in this.AdditionalColumnsWrapper)
                {
                    // The nullable cast gives null for values that are not this enum, and those
                    // fall to default.
                    switch (item.AdditionalColumn as CrewAdditionalColumnEnum?)
                    {
                        case CrewAdditionalColumnEnum.VesselTypeExp:
                            this.IsVesselTypeExpColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.CompExp:
                            this.IsCompExpColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.RankExp:
                            this.IsRankExpColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.MobilisationOffice:
                            this.IsMobilisationOfficeColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.LastVessel:
                            this.IsLastVesselColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.VesselType:
                            this.IsVesselTypeColumnVisible = item.IsSelected;
                            break;
                        case CrewAdditionalColumnEnum.CMPCell:
                            this.IsCMPCellColumnVisible = item.IsSelected;
                            break;
                        default:
                            break;
                    }
                }

                // The selected count is recomputed from the whole wrapper, not adjusted step by
                // step.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Set the Selected number of columns to be shown
        /// </summary>
        /// <param name="item">Selected item</param>
        private void SetSelectedColumnsNumber(object item)
        {
            // Handles a single toggled column. An argument that is not a wrapper item leaves the
            // visibility flags and the count untouched.
            CrewAdditionalColumnsWrapper selectedItem = null;

            if (item != null)
            {
                selectedItem = item as CrewAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed before the switch, so it already reflects this toggle.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Count(x => x.IsSelected);

                switch (selectedItem.AdditionalColumn as CrewAdditionalColumnEnum?)
                {
                    case CrewAdditionalColumnEnum.VesselTypeExp:
                        this.IsVesselTypeExpColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.CompExp:
                        this.IsCompExpColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.RankExp:
                        this.IsRankExpColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.MobilisationOffice:
                        this.IsMobilisationOfficeColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.LastVessel:
                        this.IsLastVesselColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.VesselType:
                        this.IsVesselTypeColumnVisible = selectedItem.IsSelected;
                        break;
                    case CrewAdditionalColumnEnum.CMPCell:
                        this.IsCMPCellColumnVisible = selectedItem.IsSelected;
                        break;
                    default:
                        break;
                }
            }

            // The saved preference is rebuilt from every selected column, not only the toggled
            // one, and stored through AddOrUpdate even when the item was not a wrapper.
            var preference = new PlanRelieverCrewSearchUserPreference();
            preference.AddtionalColumns = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Select(y => y.AdditionalColumn as CrewAdditionalColumnEnum?).ToList();
            EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference.UserPreferenceFactory.PlanRelieverCrewSerach.AddOrUpdate(preference);
        }

        /// <summary>
        /// On Company Lookup Selected Item Changed
        /// </summary>
        /// <param name="selectedItem"> selected Item</param>
        private void OnCompanyLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // The owner pool company id is copied only when the request, item and entity are all
            // present; commands are refreshed in every case.
            if (this.SearchRequest != null && selectedItem != null && selectedItem.Entity != null)
            {
                this.SearchRequest.Entity.OwnerPoolCmpId = selectedItem.Entity.CompanyId;
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Add days to date
        /// </summary>
        /// <param name="date"> Current date</param>
        /// <param name="period"> Period to add</param>
        /// <param name="lengthUnit"> Unit to add</param>
        /// <returns> Resultant date</returns>
        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {
            // Months use calendar AddMonths, which keeps the day where possible and clamps to a
            // shorter month's last day. Weeks multiply the period by the Week member's integer
            // value. Any other unit, including null, counts as days; for example, period 3 with
            // the Day key adds 3 days.
            if (lengthUnit == ContractLengthUnit.Month.GetCachedKey())
            {
                date = date.AddMonths(period);
            }
            else if (lengthUnit == ContractLengthUnit.Week.GetCachedKey())
            {
                date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.Week));
            }
            else
            {
                date = date.AddDays(period);
            }

            return date;
        }
        #endregion
    }
}
