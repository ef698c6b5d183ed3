/*
 * Narrows the crew search results to crew who meet the experience requirements set in the crew
 * filter. It takes the distinct crew ids already held in _crewPersonalDetailsResponses and builds
 * one experience-type entry for each requirement that is set. All entries go to the crew planning
 * API in a single request. The returned rows are stored in _crewExperienceResponses and checked
 * again locally, one requirement at a time, and the crew ids passing each check are intersected.
 * The surviving ids then prune _crewPersonalDetailsResponses before UpdateFilteredCrewIds is
 * called, or ResetCrewResult runs when none survive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;

public partial class CrewSearchViewModel : DetailViewModel
{
    /// <summary>
    /// Works through shared fields rather than a return value: it reads CrewFilter and
    /// _crewPersonalDetailsResponses, overwrites _crewExperienceResponses, and may replace
    /// _crewPersonalDetailsResponses with a filtered subset. The token is passed to the API call
    /// and to GetCrewPersonalDetailsAsync.
    /// </summary>
    private async Task ApplyCrewProcessedExperienceAsync(List<string> rnkIds, CancellationToken token)
    {
        // Null and empty crew ids are dropped and duplicates removed, so ids {A, A, empty} become
        // [A]; with no personal details the request carries an empty id list.
        var crewIds = _crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any() ?
            _crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList() :
            new List<string>();
        
        var request = new CrewExperienceRequest { CrewIds = crewIds };
        // When there is no filter, or none of the four requirements has a value, nothing below
        // runs: no request is sent and the current results are left as they are, not reset.
        if (CrewFilter != null && (CrewFilter.RankExperienceRequired.HasValue || CrewFilter.VMSExperienceRequired.HasValue || CrewFilter.VesselTypeGroupExperienceRequired.HasValue || CrewFilter.VesselTypeExperienceRequired.HasValue))
        {
            // Rank and VMS entries are added only for values above zero, while the vessel type
            // group and vessel type entries below are added for any non-null value, including
            // zero.
            if (CrewFilter?.RankExperienceRequired is > 0)
            {
                var type = new CrewExperienceTypeRequest
                {
                    CxtId = CrewExperienceTypes.Rank.GetCachedKey(),
                    MonthsExperienceFilter = new CrewNumberFilter
                    {
                        MatchAny = false,
                        NumberValues = new List<CrewNumberFilterItem>
                        {
                            new CrewNumberFilterItem
                            {
                                // No FkMatchIds are sent for rank; matching each row to the crew
                                // member's own rank happens in the local check further down.
                                NumberValue = Convert.ToInt32(CrewFilter.RankExperienceRequired),
                                Operator = ">="
                            }
                        }
                    }
                };
                // ExperienceTypes is created on first use, so it stays null when no requirement
                // produced an entry, and the check before the API call then skips the request.
                if (request.ExperienceTypes == null) { request.ExperienceTypes = new List<CrewExperienceTypeRequest>(); }
                request.ExperienceTypes.Add(type);
            }

            if (CrewFilter?.VMSExperienceRequired is > 0)
            {
                // VMS uses its own cached key both as the experience type and as the single
                // matched id, and the local check below requires CpxFkMatchedId to equal that same
                // key.
                var type = new CrewExperienceTypeRequest
                {
                    CxtId = CrewExperienceTypes.Vms.GetCachedKey(),
                    FkMatchIds = new List<string> { CrewExperienceTypes.Vms.GetCachedKey() },
                    MonthsExperienceFilter = new CrewNumberFilter
                    {
                        MatchAny = false,
                        NumberValues = new List<CrewNumberFilterItem>
                        {
                            new CrewNumberFilterItem
                            {
                                NumberValue = Convert.ToInt32(CrewFilter.VMSExperienceRequired),
                                Operator = ">="
                            }
                        }
                    }
                };
                if (request.ExperienceTypes == null) { request.ExperienceTypes = new List<CrewExperienceTypeRequest>(); }
                request.ExperienceTypes.Add(type);
            }

            if (CrewFilter is { VesselTypeGroupExperienceRequired: not null })
            {
                // Only one of the two month filters is built, chosen by VesGenTypeExperienceRange:
                // LastXMonths fills LastXMonthsExperienceFilter, Cumulative fills
                // OverallExperienceFilter, and any other or null range leaves both null.
                var type = new CrewExperienceTypeRequest
                {
                    CxtId = CrewExperienceTypes.VesselTypeGroup.GetCachedKey(),
                    FkMatchIds = new List<string> { CrewFilter.VesselGroupId },
                    LastXMonthsExperienceFilter = CrewFilter.VesGenTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.LastXMonths
                        ? new CrewNumberFilter
                        {
                            MatchAny = false,
                            NumberValues = new List<CrewNumberFilterItem>
                            {
                                new CrewNumberFilterItem
                                {
                                    NumberValue = (int)CrewFilter.VesselTypeGroupExperienceRequired,
                                    Operator = ">="
                                }
                            }
                        }
                        : null,
                    OverallExperienceFilter = CrewFilter.VesGenTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.Cumulative
                        ? new CrewNumberFilter
                        {
                            MatchAny = false,
                            NumberValues = new List<CrewNumberFilterItem>
                            {
                                new CrewNumberFilterItem
                                {
                                    // The service is asked for at least the required cumulative months.
                                    // The local check below uses >= on OverAllExpMonths, so it
                                    // runs on whatever the service returns.
                                    NumberValue = (int)CrewFilter.VesselTypeGroupExperienceRequired,
                                    Operator = ">="
                                }
                            }
                        }
                        : null
                };
                if (request.ExperienceTypes == null) { request.ExperienceTypes = new List<CrewExperienceTypeRequest>(); }
                request.ExperienceTypes.Add(type);
            }

            if (CrewFilter is { VesselTypeExperienceRequired: not null })
            {
                // Same pattern as the group entry, but matched against every id in
                // VesselTypeIdList, and the monthly filter is keyed on LastMonths rather than
                // LastXMonths.
                var type = new CrewExperienceTypeRequest
                {
                    CxtId = CrewExperienceTypes.VesselType.GetCachedKey(),
                    FkMatchIds = CrewFilter.VesselTypeIdList,
                    MonthsExperienceFilter = CrewFilter.VesselTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.LastMonths
                        ? new CrewNumberFilter
                        {
                            MatchAny = false,
                            NumberValues = new List<CrewNumberFilterItem>
                            {
                                new CrewNumberFilterItem
                                {
                                    NumberValue = (int)CrewFilter.VesselTypeExperienceRequired,
                                    Operator = ">="
                                }
                            }
                        }
                        : null,
                    OverallExperienceFilter = CrewFilter.VesselTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.Cumulative
                        ? new CrewNumberFilter
                        {
                            MatchAny = false,
                            NumberValues = new List<CrewNumberFilterItem>
                            {
                                new CrewNumberFilterItem
                                {
                                    NumberValue = (int)CrewFilter.VesselTypeExperienceRequired,
                                    Operator = ">="
                                }
                            }
                        }
                        : null
                };
                if (request.ExperienceTypes == null) { request.ExperienceTypes = new List<CrewExperienceTypeRequest>(); }
                request.ExperienceTypes.Add(type);
            }

            // The service is called only when at least one entry was added.
            if (request != null && request.ExperienceTypes != null && request.ExperienceTypes.Any())
            {
                var crewProcessedExpResult = await VMService.DataService.CrewPlanningAPI.GetCrewProcessedExperienceDetails(request, token).ConfigureAwait(false);
                // A null response becomes an empty list, so every check below yields no ids and
                // the results are reset. If no call was made, the field keeps the value it already
                // had.
                _crewExperienceResponses = crewProcessedExpResult ?? [];
            }

            if (_crewExperienceResponses != null && _crewPersonalDetailsResponses != null)
            {
                // GetCrewPersonalDetailsAsync is awaited with null before the local checks
                // whenever _isDocumentPersonalDetailsFetched is false.
                if (!_isDocumentPersonalDetailsFetched)
                {
                    await GetCrewPersonalDetailsAsync(null, token);
                }
                var filteredRankTypes = _crewExperienceResponses.Where(x =>
                    x.CxtId == CrewExperienceTypes.Rank.GetCachedKey()).ToList() ?? [];
                var filteredExpCrewIds = new List<string>();
                var hasExpFilter = false;

                var crwIdsRnk = new List<string>();
                if (CrewFilter?.RankExperienceRequired is > 0)
                {
                    // Rank rows are joined to personal details by crew id and kept only where the
                    // matched id equals that crew member's RankId, so months in another rank do
                    // not count. Example: with 24 required, crew A in rank R with rows (R, 30
                    // months) and (S, 40 months) passes on the R row alone.
                    crwIdsRnk = _crewPersonalDetailsResponses.Join(
                        filteredRankTypes,
                        pd => pd.CrewId, 
                        exp => exp.CrwId, 
                        (pd, exp) => new { pd, exp } 
                    ).Where(a => a.exp.CpxFkMatchedId == a.pd.RankId &&
                              a.exp.MonthExperience >= CrewFilter.RankExperienceRequired // Filter on MonthExperience
                    ).Select(a => a.pd.CrewId).ToList() ?? [];
                    filteredExpCrewIds.AddRange(crwIdsRnk);
                    hasExpFilter = true;
                }

                var crwIdsVMS = new List<string>();
                if (CrewFilter?.VMSExperienceRequired is > 0)
                {
                    // A VMS row counts only when both its type and its matched id are the VMS key
                    // and its MonthExperience reaches the requirement.
                    crwIdsVMS = _crewExperienceResponses.Where(exp =>
                        exp.CxtId == CrewExperienceTypes.Vms.GetCachedKey() &&
                        exp.CpxFkMatchedId == CrewExperienceTypes.Vms.GetCachedKey() &&
                        exp.MonthExperience >= CrewFilter.VMSExperienceRequired
                    ).Select(exp => exp.CrwId).ToList();
                    // The requirements are combined by intersection. For example, rank ids {A,B}
                    // and VMS ids {B,C} leave {B}. If no earlier requirement applied, the running
                    // list is replaced by the VMS ids rather than intersected.
                    filteredExpCrewIds = hasExpFilter
                        ? filteredExpCrewIds.Intersect(crwIdsVMS).ToList()
                        : crwIdsVMS;
                    hasExpFilter = true;
                }

                var crwIdsVGT = new List<string>();
                if (CrewFilter is { VesselTypeGroupExperienceRequired: not null })
                {
                    // The month field compared depends on the range: LastXMonthsExp for
                    // LastXMonths, OverAllExpMonths for Cumulative. With any other range no row
                    // passes, so the running list becomes empty.
                    crwIdsVGT = _crewExperienceResponses.Where(exp =>
                            exp.CxtId == CrewExperienceTypes.VesselTypeGroup.GetCachedKey() && exp.CpxFkMatchedId == CrewFilter.VesselGroupId && ((
                                CrewFilter.VesGenTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.LastXMonths &&
                                (exp.LastXMonthsExp >= CrewFilter.VesselTypeGroupExperienceRequired)) || (CrewFilter.VesGenTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.Cumulative &&
                                 (exp.OverAllExpMonths >= CrewFilter.VesselTypeGroupExperienceRequired))))
                        .Select(exp => exp.CrwId).ToList();
                    filteredExpCrewIds = hasExpFilter
                        ? filteredExpCrewIds.Intersect(crwIdsVGT).ToList()
                        : crwIdsVGT;
                    hasExpFilter = true;
                }

                var crwIdsVTY = new List<string>();
                if (CrewFilter is { VesselTypeExperienceRequired: not null })
                {
                    // A row passes when its matched id is one of the selected vessel types and its
                    // MonthExperience (LastMonths) or OverAllExpMonths (Cumulative) reaches the
                    // requirement; a null VesselTypeIdList lets no row pass. Distinct keeps a crew
                    // member once when several vessel types qualify.
                    crwIdsVTY = _crewExperienceResponses.Where(exp =>
                            exp.CxtId == CrewExperienceTypes.VesselType.GetCachedKey() && CrewFilter.VesselTypeIdList != null && CrewFilter.VesselTypeIdList.Contains(exp.CpxFkMatchedId) && ((CrewFilter.VesselTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.LastMonths &&
                                 (exp.MonthExperience >= CrewFilter.VesselTypeExperienceRequired)) || (CrewFilter.VesselTypeExperienceRange?.GetCachedKeyInt() == (int)CrewExperienceRange.Cumulative &&
                                 (exp.OverAllExpMonths >= CrewFilter.VesselTypeExperienceRequired))))
                        .Select(exp => exp.CrwId).Distinct().ToList();
                    filteredExpCrewIds = hasExpFilter
                        ? filteredExpCrewIds.Intersect(crwIdsVTY).ToList()
                        : crwIdsVTY;
                    hasExpFilter = true;
                }

                if (filteredExpCrewIds != null && filteredExpCrewIds.Any())
                {
                    // The join keeps the personal details in their existing order and drops each
                    // crew member whose id is not in the surviving list; UpdateFilteredCrewIds
                    // then runs on the pruned list.
                    _crewPersonalDetailsResponses = _crewPersonalDetailsResponses.Join(filteredExpCrewIds,
                        pd => pd.CrewId, expCrwId => expCrwId, (pd, expCrwId) => pd).ToList();
                    UpdateFilteredCrewIds();
                }
                else
                {
                    // An empty list, whether no crew met the requirements or no requirement check
                    // ran, clears the results through ResetCrewResult.
                    ResetCrewResult();
                }
            }
            else
            {
                // Reached when the experience rows or the personal details are null; the results
                // are cleared the same way.
                ResetCrewResult();
            }
        }
    }
}
