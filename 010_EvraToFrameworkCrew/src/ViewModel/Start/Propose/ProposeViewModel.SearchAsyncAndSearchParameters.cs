/*
 * Runs the crew search on the propose screen and keeps the search criteria consistent as the user
 * changes them. SearchAsync validates SearchRequest, works out a document expiry cutoff from the
 * planned crew, vacancy and slot dates, and then builds SearchFilter in one of three shapes:
 * third-party agent, known reliever or suggested crew. It records the matching _plannedSearchType
 * before awaiting GetCrewSearchResultList. The other handlers react to SearchRequest toggles by
 * clearing the fields that belong to the other kind of search: names and numbers on one side,
 * suggestion criteria on the other.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public partial class ProposeViewModel : BaseNavigationViewModel
    {

        #region Methods

        /// <summary>
        /// Validates, clears old results, fills SearchRequest date limits, builds SearchFilter,
        /// then loads results. Each validation check runs even after an earlier one fails, so one
        /// attempt can raise several alerts before it returns.
        /// </summary>
        private async Task SearchAsync(CancellationToken token)
        {
            bool isErrorMsgDisplay = false;

            if (NavigationContext.IsDirty)
            {
                // Unsaved navigation changes block the search, and the user is asked to save or
                // cancel first.
                ShowSaveOrCancelMessage();
                isErrorMsgDisplay = true;
            }

            // Blocks only when the planning cell list exists but is empty. A null list passes this
            // check.
            if (IsPlanningCellRestrict && SelectedCrewPlanningCell != null && SelectedCrewPlanningCell.Any() == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "You cannot search any crew as no planning cell is assigned to your profile. Kindly contact your administrator.");
                isErrorMsgDisplay = true;
            }

            // Previously-onboard and suggested-reliever searches both need a vessel and a rank. If
            // matching rank or ready-for-promotion is also set, a missing rank raises the rank
            // warning twice.
            if ((SearchRequest.IsPreviouslyOnBoard || SearchRequest.GetSuggestedReliever) && string.IsNullOrWhiteSpace(SearchRequest.VesselId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select the vessel.");
                isErrorMsgDisplay = true;
            }
            if ((SearchRequest.IsPreviouslyOnBoard || SearchRequest.GetSuggestedReliever) && string.IsNullOrWhiteSpace(SearchRequest.RankId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select the rank.");
                isErrorMsgDisplay = true;
            }
            if ((SearchRequest.IsMatchRank || SearchRequest.ReadyForPromotion == true) && string.IsNullOrWhiteSpace(SearchRequest.RankId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select the rank.");
                isErrorMsgDisplay = true;
            }
            if (isErrorMsgDisplay)
                return;

            // Old results are cleared only after validation passes, so a rejected search leaves
            // the previous list on screen.
            ResetCrewSearchResultWithPlanning();

            // The cutoff date is needed only when documents are filtered or onboard crew are
            // excluded.
            if ((SelectedDocumentsId != null && SelectedDocumentsId.Any()) || SearchRequest.IsExcludeOnboard)
            {
                DateTime? docExpiryLimitDate = null;
                // Starts from the latest EndDate among the planned crew. The vacancy relief date,
                // the slot end date and today are then folded in through GetMax.
                if (PlannedCrewList != null && PlannedCrewList.Any())
                    docExpiryLimitDate = PlannedCrewList.OrderByDescending(t => t.EndDate).First().EndDate.GetMax(docExpiryLimitDate);
                if (SelectedVacancy?.CrewDueRelief != null)
                {
                    docExpiryLimitDate = docExpiryLimitDate.GetMax(SelectedVacancy.CrewDueRelief);
                }
                if (SelectedTBASlot?.SlotEndDate != null)
                {
                    docExpiryLimitDate = docExpiryLimitDate.GetMax(SelectedTBASlot.SlotEndDate);
                }
                docExpiryLimitDate = docExpiryLimitDate.GetMax(DateTime.Today);

                if (SelectedDocumentsId != null && SelectedDocumentsId.Any() && docExpiryLimitDate != null)
                {
                    // The contract unit comes from parsing the selected lookup's Description with
                    // TryGetEnumById. It stays null when no unit is selected.
                    var locUnit = (SelectedLengthOfContractUnit == null ? default(ContractLengthUnit?) : SelectedLengthOfContractUnit.Description.TryGetEnumById<ContractLengthUnit>());
                    // With no contract length and no slot, the cutoff is the base date plus 30
                    // days plus 6 months. For example, a base of 1 Jan gives 31 Jan and then 31
                    // Jul.
                    if ((CrewLOC == null || locUnit == null) && SelectedTBASlot == null)
                    {
                        SearchRequest.DocumentExpiryLimitDate = docExpiryLimitDate.Value.AddDays(30).AddMonths(6);
                    }
                    // A slot with both dates shifts the base by the slot length in whole days,
                    // because the cast to int truncates. A slot that lacks either date leaves
                    // DocumentExpiryLimitDate at whatever it held before, unless a contract length
                    // applies below.
                    if (SelectedTBASlot?.SlotEndDate != null && SelectedTBASlot.SlotStartDate != null)
                    {
                        SearchRequest.DocumentExpiryLimitDate =
                            docExpiryLimitDate.Value.AddDays((int)((TimeSpan)(SelectedTBASlot.SlotEndDate - SelectedTBASlot.SlotStartDate)).TotalDays);
                    }

                    // An entered contract length runs last, so it overrides both results above.
                    // Months adds 30 days and then CrewLOC months: a base of 1 Jan with CrewLOC 9
                    // gives 31 Oct.
                    if (CrewLOC != null && locUnit != null)
                    {
                        switch (locUnit.Value)
                        {
                            case ContractLengthUnit.Months:
                                SearchRequest.DocumentExpiryLimitDate = docExpiryLimitDate.Value.AddDays(30).AddMonths(CrewLOC.Value);
                                break;
                            default:
                                // Other units multiply CrewLOC by the enum's numeric value to get
                                // days. CrewLOC 3 with a unit value n adds 30 + 3n days.
                                SearchRequest.DocumentExpiryLimitDate = docExpiryLimitDate.Value.AddDays(30 + (CrewLOC.Value * (int)locUnit.Value));
                                break;
                        }
                    }
                }

                if (SearchRequest.IsExcludeOnboard)
                {
                    // Crew whose onboard contract ends by this same cutoff are the ones the
                    // exclude-onboard filter compares against.
                    SearchRequest.OnboardCrewContractEndDate = docExpiryLimitDate;
                }

            }
            // Third-party agent users search by name and number only. The rank comes from the
            // selected vacancy rather than SearchRequest, and rank matching turns on only when
            // that vacancy has a rank.
            if (IsUserTPA)
            {
                SearchFilter = new CrewSearchRequestForPlanningViewModel
                {
                    Entity = new CrewSearchRequestForPlanning
                    {
                        FirstName = SearchRequest.FirstName,
                        LastName = SearchRequest.LastName,
                        PersonalCompanyNumber = SearchRequest.PersonalCompanyNumber,
                        VesselId = SearchRequest.VesselId,
                        RankId = SelectedVacancy?.RankId,
                        IsMatchRank = string.IsNullOrWhiteSpace(SelectedVacancy?.RankId) ? false : true,
                        IsCrewInWorkingList = SearchRequest.IsCrewInWorkingList,
                        IsInActive = SearchRequest.IsInActive || IsIncludeInActiveCrews,
                        ThirdPartyAgentId = IsUserHasClientAccess ? null : GetThirdPartyAgentId()
                    }
                }; ;
                if (IsUserHasClientAccess)
                {
                    SearchFilter.Entity.ClientPoolIds = CrewClientUserMapping.Select(x => x.Identifier).ToList();
                }
                // Both name-style searches are tagged as AvailableCrew, and only the suggestion
                // search below uses SuggestedCrew.
                _plannedSearchType = (int)(PlannedCrewModel.AvailableCrew);
            }
            else if (!IsUserTPA && IsKnownRelieverChecked)
            {
                // A known-reliever search passes the entered names, vessel and rank. Only the
                // screen-level inactive flag is used here, not SearchRequest.IsInActive.
                SearchFilter = new CrewSearchRequestForPlanningViewModel
                {
                    Entity = new CrewSearchRequestForPlanning
                    {
                        FirstName = SearchRequest.FirstName,
                        LastName = SearchRequest.LastName,
                        PersonalCompanyNumber = SearchRequest.PersonalCompanyNumber,
                        VesselId = SearchRequest.VesselId,
                        RankId = SearchRequest.RankId,
                        IsInActive = IsIncludeInActiveCrews,
                        IsCrewInWorkingList = SearchRequest.IsCrewInWorkingList
                    }
                };
                // Planning cells are sent only under restriction. Validation above has already
                // rejected an empty restricted selection.
                if (SearchFilter != null && SearchFilter.Entity != null && IsPlanningCellRestrict)
                {
                    SearchFilter.Entity.PlanningCellIds = SelectedCrewPlanningCell.Select(y => y.Identifier).ToList();
                }
                _plannedSearchType = (int)(PlannedCrewModel.AvailableCrew);
            }
            else if (!IsUserTPA && !IsKnownRelieverChecked)
            {
                // A suggested-crew search sends every criterion. The two availability dates are
                // cut to midnight, and the two cutoff dates are marked UTC, with today used when a
                // cutoff date is null.
                SearchFilter = new CrewSearchRequestForPlanningViewModel
                {
                    Entity = new CrewSearchRequestForPlanning
                    {
                        GetSuggestedReliever = SearchRequest.GetSuggestedReliever,
                        AvailableFrom = (SearchRequest.AvailableFrom.HasValue ? SearchRequest.AvailableFrom.Value.Date : SearchRequest.AvailableFrom),
                        NationalitiesRequired = SelectedNationality,
                        PreferredOnboard = SearchRequest.PreferredOnboard.HasValue ? SearchRequest.PreferredOnboard.Value.Date : SearchRequest.PreferredOnboard,
                        RankExperienceRequired = SearchRequest.RankExperienceRequired,
                        CompanyExperienceRequired = SearchRequest.CompanyExperienceRequired,
                        VesselTypeGroupExperienceRequired = SearchRequest.VesselTypeGroupExperienceRequired,
                        VesselId = SearchRequest.VesselId,
                        RankId = SearchRequest.RankId,
                        TechnicalFleetIds = SelectedTechnicalFleets,
                        IsPreviouslyOnBoard = SearchRequest.IsPreviouslyOnBoard,
                        IsMatchRank = SearchRequest.IsMatchRank,
                        BerthId = SelectedBerthId,
                        PlanningRestrictedStatusId = SearchRequest.PlanningRestrictedStatusId,
                        IsInActive = SearchRequest.IsInActive,
                        ReadyForPromotion = SearchRequest.ReadyForPromotion,
                        IsExcludeOnboard = SearchRequest.IsExcludeOnboard,
                        OnboardCrewContractEndDate = (SearchRequest.OnboardCrewContractEndDate.HasValue ? DateTime.SpecifyKind(SearchRequest.OnboardCrewContractEndDate.Value, DateTimeKind.Utc) : DateTime.Today),
                        PlanningCellIds = SelectedCrewPlanningCell.Select(y => y.Identifier).ToList(),
                        CMPCellIds = SelectedCMPCell,
                        DocumentIdList = SearchRequest.IsEnableMappedDocument ? SelectedDocumentsId.ToList() : null,
                        DocumentExpiryLimitDate = (SearchRequest.DocumentExpiryLimitDate.HasValue ? DateTime.SpecifyKind(SearchRequest.DocumentExpiryLimitDate.Value, DateTimeKind.Utc) : DateTime.Today),
                        RequirementId = SelectedVacancy?.CrewRequirementId,
                        IsEndorsed = SearchRequest.IsEndorsed || _isEndorsedAtStart,
                        IsOutOfPool = SearchRequest.IsOutOfPool,
                        IsHigherLicense = SearchRequest.IsHigherLicense,
                        OwnerPoolCmpId = (OwnerPoolLookup != null && OwnerPoolLookup.Any() && OwnerPoolLookup.SelectedItem != null) ? OwnerPoolLookup.SelectedItem.Entity.CompanyId : null,
                    },
                };
                _plannedSearchType = (int)(PlannedCrewModel.SuggestedCrew);
            }
            // These start-up flags apply to one search only, so they are reset before the results
            // are fetched.
            _defaultSelectSearch = 0;
            _isEndorsedAtStart = false;
            if (IsSearchTabSelected == false)
            {
                // Switches to the search tab through the internal path before results load.
                await UpdateIsSearchTabSelectedInternallyAsync(true, token);
            }
            await GetCrewSearchResultList(token);
            if (IsInitialSearch)
            {
                // Flipped only after the first fetch completes. OnUnknownSearchParameterChanged
                // sets it back to true.
                IsInitialSearch = false;
            }
        }

        /// <summary>
        /// Method to update the agent id filter.
        /// </summary>
        /// <returns> Return the third party agent id if the user is of type 'Third Party Agent' otherwise null. </returns>
        private string GetThirdPartyAgentId()
        {
            // The agent id is the user's SiteId. It is null for non-agent users, a missing user or
            // a blank SiteId.
            return _isUserTPA && _user != null && !string.IsNullOrWhiteSpace(_user.SiteId) ? _user.SiteId : null;
        }

        /// <summary>
        /// Turning on suggested reliever clears the name-based criteria and the fleet selection,
        /// and switches off out-of-pool and endorsed. Turning it off changes nothing.
        /// </summary>
        private void OnsuggestedRelieverChange()
        {
            if (SearchRequest.GetSuggestedReliever)
            {
                SearchRequest.LastName = null;
                SearchRequest.FirstName = null;
                SearchRequest.PersonalCompanyNumber = null;
                if (TechnicalFleets != null && TechnicalFleets.Any())
                {
                    TechnicalFleets.ToList().ForEach(x => x.IsSelected = false);
                    TechnicalFleets.SelectedItemCount = 0;
                }
                // Called even when there are no fleets, so the displayed fleet selection is
                // refreshed either way.
                SetTechnicalFleetSelected();
                SearchRequest.IsOutOfPool = false;
                SearchRequest.IsEndorsed = false;
            }
        }

        /// <summary>
        /// Choosing the working list clears the name and number fields.
        /// </summary>
        private void OnWorkingListChanged()
        {
            if (SearchRequest.IsCrewInWorkingList)
            {
                OnKnownSearchParameterChanged();
            }
        }

        /// <summary>
        /// Selecting endorsed resets all suggestion criteria first.
        /// </summary>
        private void OnIsEndorsedSelected()
        {
            if (SearchRequest.IsEndorsed)
            {
                OnUnknownSearchParameterChanged();
                // The reset above also clears IsEndorsed, so it is set back to true here, or the
                // user's choice would be lost.
                SearchRequest.IsEndorsed = true;
            }
        }

        private void OnKnownSearchParameterChanged()
        {
            SearchRequest.LastName = null;
            SearchRequest.FirstName = null;
            SearchRequest.PersonalCompanyNumber = null;
        }

        /// <summary>
        /// Returns the search to a name-based state. It clears results and every suggestion
        /// criterion, nationality, planning cell and fleet selections, and the contract length.
        /// </summary>
        private void OnUnknownSearchParameterChanged()
        {
            ResetCrewSearchResultWithPlanning();
            SearchRequest.IsPreviouslyOnBoard = false;
            SearchRequest.IsMatchRank = false;
            SearchRequest.GetSuggestedReliever = false;
            SearchRequest.AvailableFrom = null;
            SearchRequest.PreferredOnboard = null;
            SearchRequest.VesselTypeGroupExperienceRequired = null;
            SearchRequest.CompanyExperienceRequired = null;
            SearchRequest.RankExperienceRequired = null;
            SearchRequest.PlanningRestrictedStatusId = null;
            SearchRequest.IsInActive = false;
            SearchRequest.ReadyForPromotion = false;
            SearchRequest.IsOutOfPool = false;
            SearchRequest.IsExcludeOnboard = false;
            SearchRequest.IsEndorsed = false;
            SearchRequest.IsEnableMappedDocument = false;
            // NationalityList is used without a null check, unlike the planning cell and fleet
            // lists below.
            NationalityList.ToList().ForEach(x => x.IsSelected = false);
            NationalityList.SelectedItemCount = 0;
            CrewLOC = null;
            SelectedLengthOfContractUnit = null;

            if (CrewPlanningCellList != null)
            {
                CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                CrewPlanningCellList.SelectedItemCount = 0;
            }
            SetNationalitySelected();
            if (TechnicalFleets != null && TechnicalFleets.Any())
            {
                TechnicalFleets.ToList().ForEach(x => x.IsSelected = false);
                TechnicalFleets.SelectedItemCount = 0;
            }
            SetTechnicalFleetSelected();
            SetCrewPlanningCellsSelected();
            // Marks the next search as initial again and drops any start-up endorsement.
            IsInitialSearch = true;
            _isEndorsedAtStart = false;
            // Refreshes command states so that buttons reflect the cleared criteria.
            RaiseCommandChanges();
        }

        #endregion
    }
}
