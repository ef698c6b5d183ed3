/*
 * Copies a saved CrewSearchRequest back onto the crew search screen's state, so that a search
 * loaded from a saved JSON file shows as the current filter selection. For each multi-select list,
 * items whose identifier appears in the request get IsSelected set, and an empty or unmatched id
 * list clears the whole list instead. Once every flag is written, the SetSelected/SetNumberOf
 * helpers run. Scalar fields are then copied directly, and single-choice offices and agents are
 * resolved against their loaded lists by identifier. Rank, document, attribute and experience
 * filters are replaced when present and reset when absent.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

    #endregion

    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Private Methods

        /// <summary>
        /// Sets the search parameter from saved search parameter json file.
        /// </summary>
        /// <param name="crewSearchRequest">The crew search request.</param>
        private void SetCrewSearchParameterFromSavedSearchParameterJsonFile(CrewSearchRequest crewSearchRequest)
        {
            // A null request is ignored entirely, so every current filter on the screen stays as
            // it was.
            if (crewSearchRequest != null)
            {
                // The vessel lookup is only touched when it exists; a request with a blank or
                // whitespace vessel id clears the current vessel choice in the branch below.
                if (this.AllVesselLookup != null && !string.IsNullOrWhiteSpace(crewSearchRequest.VesselId))
                {
                    // The selected item is rebuilt from the stored id and name alone rather than
                    // looked up in the vessel list, so the name shown is whatever was saved with
                    // the search.
                    this.AllVesselLookup.SelectedItem = new EvraTo.Framework.Common.ViewModel.BaseScrollItem<VesselDetails>(new VesselDetails { VesselId = crewSearchRequest.VesselId, VesselName = crewSearchRequest.VesselName }, this.NavigationContext);
                }

                else if (this.AllVesselLookup != null)
                {
                    // This branch runs only when the lookup is present and the request has no
                    // vessel id.
                    this.AllVesselLookup.SelectedItem = null;
                }

                // The match branch runs only if at least one saved pool id exists in
                // OwnerPoolList. If the saved ids are, for example, ["Z"] and the list holds A and
                // B, the test fails and the request is treated like one with no pools.
                if (crewSearchRequest.ClientPoolIds != null && crewSearchRequest.ClientPoolIds.Any() && this.OwnerPoolList != null && this.OwnerPoolList.Any(owner => crewSearchRequest.ClientPoolIds.Contains(owner.Identifier)))
                {
                    // This only sets matching pools to selected and never unselects the others, so
                    // pools already selected before the load stay selected. For saved ids ["A"]
                    // with A unselected and B selected, both end up selected.
                    this.OwnerPoolList.Where(owner => crewSearchRequest.ClientPoolIds.Contains(owner.Identifier)).ToList().ForEach(ownerPool =>
                    {
                        ownerPool.IsSelected = true;
                    });
                }

                else if (!this.CanClientCrewSearchRestrict && this.OwnerPoolList != null)
                {
                    // This clearing runs only when CanClientCrewSearchRestrict is false; when it
                    // is true, an empty or unmatched saved pool list leaves the current pool
                    // selection as it is.
                    this.OwnerPoolList.ForEach(ownerPool =>
                    {
                        ownerPool.IsSelected = false;
                    });
                }

                // Same pattern as the pools, but items without a LookUp are skipped both in the
                // existence check and in the selection, so they are never selected from a saved
                // search.
                if (crewSearchRequest.PlanningCellIds != null && crewSearchRequest.PlanningCellIds.Any() && this.CrewPlanningCellList != null && this.CrewPlanningCellList.Any(plan => plan.LookUp != null && crewSearchRequest.PlanningCellIds.Contains(plan.LookUp.Identifier)))
                {
                    this.CrewPlanningCellList.Where(plan => plan.LookUp != null && crewSearchRequest.PlanningCellIds.Contains(plan.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.CrewPlanningCellList != null && this.CrewPlanningCellList.Any())
                {
                    // With no usable saved planning cells, every cell is unselected, including
                    // ones whose LookUp is null. The ToList call is needed because ForEach is a
                    // List method, not an IEnumerable one.
                    this.CrewPlanningCellList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Mobilisation cells follow the planning cell rule: matching cells are added to
                // the selection, and an empty or fully unmatched saved list clears all of them.
                if (crewSearchRequest.MobilisationCellIdList != null && crewSearchRequest.MobilisationCellIdList.Any() && this.MobilisationCellList != null && this.MobilisationCellList.Any(mob => mob.LookUp != null && crewSearchRequest.MobilisationCellIdList.Contains(mob.LookUp.Identifier)))
                {
                    this.MobilisationCellList.Where(mob => mob.LookUp != null && crewSearchRequest.MobilisationCellIdList.Contains(mob.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.MobilisationCellList != null && this.MobilisationCellList.Any())
                {
                    this.MobilisationCellList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // CMP cells are matched on LookUp.Identifier against CMPCellIds. A saved list
                // whose ids match no loaded cell clears every CMP cell.
                if (crewSearchRequest.CMPCellIds != null && crewSearchRequest.CMPCellIds.Any() && this.CMPCellsList != null && this.CMPCellsList.Any(cmp => cmp.LookUp != null && crewSearchRequest.CMPCellIds.Contains(cmp.LookUp.Identifier)))
                {
                    this.CMPCellsList.Where(cmp => cmp.LookUp != null && crewSearchRequest.CMPCellIds.Contains(cmp.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.CMPCellsList != null && this.CMPCellsList.Any())
                {
                    this.CMPCellsList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                if (crewSearchRequest.CMPCellIds != null && crewSearchRequest.CMPCellIds.Any() && this.CMPCellsList != null && this.CMPCellsList.Any(cmp => cmp.LookUp != null && crewSearchRequest.CMPCellIds.Contains(cmp.LookUp.Identifier)))
                {
                    this.CMPCellsList.Where(cmp => cmp.LookUp != null && crewSearchRequest.CMPCellIds.Contains(cmp.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.CMPCellsList != null && this.CMPCellsList.Any())
                {
                    this.CMPCellsList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Nationalities are matched on LookUp.Identifier against NationalitiesRequired,
                // with the same add-or-clear behaviour as the cell lists.
                if (crewSearchRequest.NationalitiesRequired != null && crewSearchRequest.NationalitiesRequired.Any() && this.NationalityList != null && this.NationalityList.Any(nat => nat.LookUp != null && crewSearchRequest.NationalitiesRequired.Contains(nat.LookUp.Identifier)))
                {
                    this.NationalityList.Where(nat => nat.LookUp != null && crewSearchRequest.NationalitiesRequired.Contains(nat.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.NationalityList != null && this.NationalityList.Any())
                {
                    this.NationalityList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Planning statuses are matched against PlanningStatuses. Items with a null LookUp
                // are ignored when selecting but are still unselected by the clearing branch.
                if (crewSearchRequest.PlanningStatuses != null && crewSearchRequest.PlanningStatuses.Any() && this.PlanningStatusList != null && this.PlanningStatusList.Any(csa => csa.LookUp != null && crewSearchRequest.PlanningStatuses.Contains(csa.LookUp.Identifier)))
                {
                    this.PlanningStatusList.Where(csa => csa.LookUp != null && crewSearchRequest.PlanningStatuses.Contains(csa.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.PlanningStatusList != null && this.PlanningStatusList.Any())
                {
                    this.PlanningStatusList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Saved StatusIds are applied to the CrewMovementTypes list, not to a list named
                // after statuses, so the two names must stay in step when either side changes.
                if (crewSearchRequest.StatusIds != null && crewSearchRequest.StatusIds.Any() && this.CrewMovementTypes != null && this.CrewMovementTypes.Any(sts => sts.LookUp != null && crewSearchRequest.StatusIds.Contains(sts.LookUp.Identifier)))
                {
                    this.CrewMovementTypes.Where(sts => sts.LookUp != null && crewSearchRequest.StatusIds.Contains(sts.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.CrewMovementTypes != null && this.CrewMovementTypes.Any())
                {
                    this.CrewMovementTypes.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Fleets compare their own Identifier directly, with no LookUp indirection and so
                // no null LookUp guard.
                if (crewSearchRequest.FleetIds != null && crewSearchRequest.FleetIds.Any() && this.FleetList != null && this.FleetList.Any(flt => crewSearchRequest.FleetIds.Contains(flt.Identifier)))
                {
                    this.FleetList.Where(flt => crewSearchRequest.FleetIds.Contains(flt.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.FleetList != null && this.FleetList.Any())
                {
                    this.FleetList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Recruitment cells are matched against CrewRecruitmentCellIds and follow the same
                // add-or-clear rule.
                if (crewSearchRequest.CrewRecruitmentCellIds != null && crewSearchRequest.CrewRecruitmentCellIds.Any() && this.RecruitmentCellList != null && this.RecruitmentCellList.Any(rec => rec.LookUp != null && crewSearchRequest.CrewRecruitmentCellIds.Contains(rec.LookUp.Identifier)))
                {
                    this.RecruitmentCellList.Where(rec => rec.LookUp != null && crewSearchRequest.CrewRecruitmentCellIds.Contains(rec.LookUp.Identifier)).ToList().ForEach(x =>
                    {
                        x.IsSelected = true;
                    });
                }

                else if (this.RecruitmentCellList != null && this.RecruitmentCellList.Any())
                {
                    this.RecruitmentCellList.ToList().ForEach(x =>
                    {
                        x.IsSelected = false;
                    });
                }

                // Additional filters are only ever switched on here, never off. A saved false or
                // null flag leaves the current state of that filter unchanged, and
                // SetSelectedAdditionalFilters runs only when the list has items.
                if (this.AdditionalFiltersList != null && this.AdditionalFiltersList.Any())
                {
                    // A nullable flag counts only when it has a value and that value is true. The
                    // Any check runs first so that First below cannot throw when the OutOfPool
                    // entry is missing from the list.
                    if (crewSearchRequest.IsOutOfPool != null && crewSearchRequest.IsOutOfPool.Value && this.AdditionalFiltersList.Any(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.OutOfPool.GetCachedKey()))
                    {
                        this.AdditionalFiltersList.First(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.OutOfPool.GetCachedKey()).IsSelected = true;
                    }

                    // The vaccinated-crew filter uses the same guard, matching on the cached key
                    // of CrewSearchAdditionalFilters.VaccinatedCrew.
                    if (crewSearchRequest.FetchOnlyCovidVaccinatedCrew != null && crewSearchRequest.FetchOnlyCovidVaccinatedCrew.Value && this.AdditionalFiltersList.Any(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.VaccinatedCrew.GetCachedKey()))
                    {
                        this.AdditionalFiltersList.First(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.VaccinatedCrew.GetCachedKey()).IsSelected = true;
                    }

                    // The ready-for-promotion filter follows the same pattern as the two above.
                    if (crewSearchRequest.ReadyForPromotion != null && crewSearchRequest.ReadyForPromotion.Value && this.AdditionalFiltersList.Any(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.ReadyForPromotion.GetCachedKey()))
                    {
                        this.AdditionalFiltersList.First(fltr => fltr.LookUp != null && fltr.LookUp.Identifier == CrewSearchAdditionalFilters.ReadyForPromotion.GetCachedKey()).IsSelected = true;
                    }

                    this.SetSelectedAdditionalFilters();
                }

                // These helpers run only after every IsSelected flag above has been written, so
                // whatever they derive from the selections reflects the loaded request and not a
                // partly applied one.
                this.SetSelectedRecruitmentCells();
                this.SetNumberOfSelectedFleet(null);
                this.SetNumberOfPlannningStatusSelected();
                this.SetNumberOfStatusSelected();
                this.SetNationalitySelected();
                this.SetSelectedPlanningCells();
                this.SetSelectedMobilisationCells();
                this.SetSelectedCMPCells();

                // These assignments are unconditional. A null or empty value in the saved request
                // overwrites the current value, so fields missing from the file end up cleared
                // rather than kept.
                this.SelectedPlanRestrictedTypeId = crewSearchRequest.PlanningRestrictedStatusId;
                this.Dob = crewSearchRequest.DOB;
                this.ContactDetail = crewSearchRequest.ContactDetail;
                this.Residence = crewSearchRequest.Residence;
                this.FirstName = crewSearchRequest.FirstName;
                this.LastName = crewSearchRequest.LastName;
                this.PersonalCompanyNumber = crewSearchRequest.PersonalCompanyNumber;
                this.AvailableFrom = crewSearchRequest.AvailableFrom;
                this.PreferredOnboard = crewSearchRequest.PreferredOnboard;
                this.IsInactive = crewSearchRequest.IsInActive;
                // The service status is stored only if its cached key is an identifier in
                // VesselStatusForCrewList; otherwise, or when the status or the list is null, the
                // selection becomes null. For a status whose key matches no entry, the result is
                // null.
                this.SelectedVesselStatusForCrewId = crewSearchRequest.CrewSearchServiceStatus != null && this.VesselStatusForCrewList != null && 
                    this.VesselStatusForCrewList.Any(x => string.Equals(x.Identifier, crewSearchRequest.CrewSearchServiceStatus.Value.GetCachedKey())) ? 
                    this.VesselStatusForCrewList.First(x => string.Equals(x.Identifier, crewSearchRequest.CrewSearchServiceStatus.Value.GetCachedKey())).Identifier : null;

                // Unlike the scalar fields, an office id that is blank or not in the loaded list
                // leaves the current MarineOperationsCrewingOfficeId untouched instead of clearing
                // it. The property receives the matching list item, not the id string.
                if (!string.IsNullOrWhiteSpace(crewSearchRequest.MarineOperationsCrewingOfficeId) && this.CrewingOfficeList != null
                    && this.CrewingOfficeList.Any(x => string.Equals(x.Identifier, crewSearchRequest.MarineOperationsCrewingOfficeId)))
                {
                    this.MarineOperationsCrewingOfficeId = this.CrewingOfficeList.First(x => string.Equals(x.Identifier, crewSearchRequest.MarineOperationsCrewingOfficeId));
                }

                // Same rule for the technical office: only an id found in TechnicalOfficeList
                // replaces the current choice.
                if (!string.IsNullOrWhiteSpace(crewSearchRequest.TechnicalOfficeId) && this.TechnicalOfficeList != null
                    && this.TechnicalOfficeList.Any(x => string.Equals(x.Identifier, crewSearchRequest.TechnicalOfficeId)))
                {
                    this.TechnicalOfficeId = this.TechnicalOfficeList.First(x => string.Equals(x.Identifier, crewSearchRequest.TechnicalOfficeId));
                }

                // The SFC office is resolved from SFCOfficeList by identifier and kept unchanged
                // when there is no match.
                if (!string.IsNullOrWhiteSpace(crewSearchRequest.SFCId) && this.SFCOfficeList != null && this.SFCOfficeList.Any(x => string.Equals(x.Identifier, crewSearchRequest.SFCId)))
                {
                    this.SelectedSFCOffice = this.SFCOfficeList.First(x => string.Equals(x.Identifier, crewSearchRequest.SFCId));
                }

                // The third-party agent follows the same match-or-keep rule against
                // ThirdPartyAgentList.
                if (!string.IsNullOrWhiteSpace(crewSearchRequest.ThirdPartyAgentId) && this.ThirdPartyAgentList != null && this.ThirdPartyAgentList.Any(x => string.Equals(x.Identifier, crewSearchRequest.ThirdPartyAgentId)))
                {
                    this.ThirdPartyAgentId = this.ThirdPartyAgentList.First(x => string.Equals(x.Identifier, crewSearchRequest.ThirdPartyAgentId));
                }

                // A non-empty saved rank list replaces SelectedRankId with a new collection, so
                // anything bound to the old collection instance no longer sees later changes.
                if (crewSearchRequest.RankIdList != null && crewSearchRequest.RankIdList.Any())
                {
                    this.SelectedRankId = new SpecialisedObservableCollection<string>(crewSearchRequest.RankIdList);
                }

                else if ((crewSearchRequest.RankIdList == null || !crewSearchRequest.RankIdList.Any()) && this.SelectedRankId != null)
                {
                    // With no saved ranks, the existing collection is emptied in place rather than
                    // replaced, which keeps the same instance.
                    this.SelectedRankId.Clear();
                }

                // Documents use the same replace-or-clear rule as ranks, applied to
                // SelectedDocumentsId.
                if (crewSearchRequest.DocumentIdList != null && crewSearchRequest.DocumentIdList.Any())
                {
                    this.SelectedDocumentsId = new SpecialisedObservableCollection<string>(crewSearchRequest.DocumentIdList);
                }

                else if ((crewSearchRequest.DocumentIdList == null || !crewSearchRequest.DocumentIdList.Any()) && this.SelectedDocumentsId != null)
                {
                    this.SelectedDocumentsId.Clear();
                }

                // Saved attribute filters are handed to GetAttributeSearchFilters as they are.
                // Clearing happens only when the current list already has items.
                if (crewSearchRequest.AttributeSearchFilterDetails != null && crewSearchRequest.AttributeSearchFilterDetails.Any())
                {
                    this.GetAttributeSearchFilters(crewSearchRequest.AttributeSearchFilterDetails);
                }

                else if (this.AttributeSearchFilterList != null && this.AttributeSearchFilterList.Any() && (crewSearchRequest.AttributeSearchFilterDetails == null || !crewSearchRequest.AttributeSearchFilterDetails.Any()))
                {
                    // The attribute filter is switched off together with emptying its list, so the
                    // screen does not show an enabled filter with no rows.
                    this.AttributeSearchFilterList.Clear();
                    this.IsAttributeFilterEnable = false;
                }

                // Each saved experience entry is turned into a new CrewSearchExperienceType bound
                // to this NavigationContext, copying its description, type, range, id and months,
                // before GetCrewSearchExperienceFilter receives the list.
                if (crewSearchRequest.CrewSearchExperienceTypesList != null && crewSearchRequest.CrewSearchExperienceTypesList.Any())
                {
                    this.GetCrewSearchExperienceFilter(crewSearchRequest.CrewSearchExperienceTypesList.Select(x => new CrewSearchExperienceType(this.NavigationContext)
                    {
                        ExperienceDesc = x.ExperienceDesc,
                        ExperienceType = x.ExperienceType,
                        ExperienceRange = x.ExperienceRange,
                        ExperienceId = x.ExperienceId,
                        ExperienceMonths = x.ExperienceMonths,
                    }).ToList());
                }

                else if (this.ExperienceFilterList != null && this._dummyExperianceList != null)
                {
                    // Without saved experience filters, the list is reset to the contents of
                    // _dummyExperianceList. This reset happens only when both ExperienceFilterList
                    // and _dummyExperianceList are non-null; otherwise the current experience
                    // filters are kept.
                    this.ExperienceFilterList.Clear();
                    this.ExperienceFilterList.AddRange(this._dummyExperianceList);
                    // ClearExperienceCrewSearch runs after the list has been reset, and the
                    // experience filter is then switched off.
                    ClearExperienceCrewSearch();
                    this.IsExperienceFilterEnable = false;
                }
            }
        }
        #endregion
    }
}
