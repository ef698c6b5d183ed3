/*
 * Narrows the crew search to crews whose service records match a chosen vessel, crew status or
 * planning status, by sending a CrewServiceDetailRequest to the crew planning API and keeping the
 * distinct crew ids it returns. The first three filters act only when their part of CrewFilter is
 * set: each sets _isFilterByCrewIds, seeds the request with GetFilteredCrewIds and replaces
 * _filteredCrewIds. The no-planning filter instead trims _crewPersonalDetailsResponses. A
 * "NoPlanning" entry in PlanningStatuses decides which planning filter runs: the plain one skips,
 * and the no-planning one removes the entry from the filter's own list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Runs only when a vessel is chosen. A service status other than the four handled leaves
        /// request null, so no call is made and _filteredCrewIds keeps its old value while
        /// _isFilterByCrewIds stays true.
        /// </summary>
        private async Task ApplyCrewVesselFilterAsync(System.Threading.CancellationToken token)
        {
            if (CrewFilter != null && !string.IsNullOrWhiteSpace(CrewFilter.VesselId))
            {
                _isFilterByCrewIds = true;
                List<CrewServiceDetailResponse> response = null;

                var includeInactiveCrews = CrewFilter != null && CrewFilter.IsInActive;
                CrewServiceDetailRequest request = null;
                // Completed asks for on-board and on-leave services of approved or demoted crew,
                // and OnBoard drops on-leave. Signoff asks for on-leave services of approved crew
                // and is the only case that sets IsLastVessel. Planned asks for upcoming services
                // of approved crew whose planning status is planned, confirmed or sign-off
                // planned.
                if (CrewFilter.CrewSearchServiceStatus == CrewSearchServiceStatus.Completed)
                    request = new CrewServiceDetailRequest
                    {
                        CrewIds = GetFilteredCrewIds(),
                        IncludeInactiveCrews = includeInactiveCrews,
                        SasIds = new List<int>
                        {
                            CrewServiceActiveStatus.OnBoard.GetCachedKeyInt(),
                            CrewServiceActiveStatus.OnLeave.GetCachedKeyInt()
                        },
                        StsIds = new List<string>
                        {
                            CrewStatus.ApprovedCrew.GetCachedKey(),
                            CrewStatus.DemotedCrew.GetCachedKey()
                        },
                        VesselIds = new List<string>
                        {
                            CrewFilter.VesselId
                        }
                    };
                else if (CrewFilter.CrewSearchServiceStatus == CrewSearchServiceStatus.OnBoard)
                    request = new CrewServiceDetailRequest
                    {
                        CrewIds = GetFilteredCrewIds(),
                        IncludeInactiveCrews = includeInactiveCrews,
                        SasIds = new List<int>
                        {
                            CrewServiceActiveStatus.OnBoard.GetCachedKeyInt()
                        },
                        StsIds = new List<string>
                        {
                            CrewStatus.ApprovedCrew.GetCachedKey(),
                            CrewStatus.DemotedCrew.GetCachedKey()
                        },
                        VesselIds = new List<string>
                        {
                            CrewFilter.VesselId
                        }
                    };
                else if (CrewFilter.CrewSearchServiceStatus == CrewSearchServiceStatus.Signoff)
                    request = new CrewServiceDetailRequest
                    {
                        CrewIds = GetFilteredCrewIds(),
                        IncludeInactiveCrews = includeInactiveCrews,
                        SasIds = new List<int>
                        {
                            CrewServiceActiveStatus.OnLeave.GetCachedKeyInt()
                        },
                        StsIds = new List<string>
                        {
                            CrewStatus.ApprovedCrew.GetCachedKey()
                        },
                        VesselIds = new List<string>
                        {
                            CrewFilter.VesselId
                        },
                        IsLastVessel = true
                    };
                else if (CrewFilter.CrewSearchServiceStatus == CrewSearchServiceStatus.Planned)
                    request = new CrewServiceDetailRequest
                    {
                        CrewIds = GetFilteredCrewIds(),
                        IncludeInactiveCrews = includeInactiveCrews,
                        SasIds = new List<int>
                        {
                            CrewServiceActiveStatus.Upcoming.GetCachedKeyInt()
                        },
                        StsIds = new List<string>
                        {
                            CrewStatus.ApprovedCrew.GetCachedKey()
                        },
                        VesselIds = new List<string>
                        {
                            CrewFilter.VesselId
                        },
                        CsaIds = new List<string>
                        {
                            CrewPlanningStatus.Planned.GetCachedKey(),
                            CrewPlanningStatus.Confirmed.GetCachedKey(),
                            CrewPlanningStatus.SignoffPlanned.GetCachedKey()
                        }
                    };
                if (request != null)
                {
                    // ConfigureAwait(false) lets the writes to _filteredCrewIds below resume off
                    // the caller's synchronization context.
                    response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);
                }

                // A null response leaves the previous crew ids untouched; an empty one narrows the
                // list to no crews, so a vessel with no matches shows nothing.
                if (response != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }
                    // The old list is emptied in place before the field points at a new list of
                    // distinct ids; rows for crews A, A and B give [A, B].
                    _filteredCrewIds.Clear();
                    _filteredCrewIds = response.Select(x => x.CrewId).Distinct().ToList();
                }
            }
        }

        /// <summary>
        /// Runs only when at least one crew status is chosen; asks for on-board services whose crew
        /// status is in StatusIds, honouring IsInActive. A null answer keeps the previous ids.
        /// </summary>
        private async Task ApplyCrewStatusFilterAsync(System.Threading.CancellationToken token)
        {
            if (CrewFilter != null && CrewFilter.StatusIds != null && CrewFilter.StatusIds.Any())
            {
                _isFilterByCrewIds = true;
                var request = new CrewServiceDetailRequest
                {
                    CrewIds = GetFilteredCrewIds(),
                    IncludeInactiveCrews = CrewFilter.IsInActive,
                    SasIds = new List<int>
                    {
                        CrewServiceActiveStatus.OnBoard.GetCachedKeyInt()
                    },
                    StsIds = CrewFilter.StatusIds
                };

                var plannedService = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);

                if (plannedService != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }
                    _filteredCrewIds.Clear();
                    _filteredCrewIds = plannedService.Select(x => x.CrewId).Distinct().ToList();
                }
            }
        }

        /// <summary>
        /// Skips whenever "NoPlanning" is chosen, leaving that case to
        /// ApplyNoPlanningStatusFilterAsync.
        /// </summary>
        private async Task ApplyPlanningStatusFilterAsync(System.Threading.CancellationToken token)
        {
            // planStatus is the filter's own list, not a copy, and goes out as CsaIds.
            var planStatus = CrewFilter != null && CrewFilter.PlanningStatuses != null && CrewFilter.PlanningStatuses.Any() ? CrewFilter.PlanningStatuses : null;
            var fetchNoPlanning = CrewFilter != null && CrewFilter.PlanningStatuses != null && CrewFilter.PlanningStatuses.Any() && CrewFilter.PlanningStatuses.Contains("NoPlanning");
            // PlanningStatuses ["X"] runs the query; ["X", "NoPlanning"] or an empty list leaves
            // _filteredCrewIds and _isFilterByCrewIds as they were.
            if (CrewFilter != null && !fetchNoPlanning && CrewFilter.PlanningStatuses != null && CrewFilter.PlanningStatuses.Any())
            {
                _isFilterByCrewIds = true;
                // Unlike the vessel and crew-status filters, this request names no vessel and
                // leaves IncludeInactiveCrews unset.
                var request = new CrewServiceDetailRequest
                {
                    CrewIds = GetFilteredCrewIds(),
                    SasIds = new List<int>
                    {
                        CrewServiceActiveStatus.Upcoming.GetCachedKeyInt()
                    },
                    StsIds = new List<string>
                    {
                        CrewStatus.ApprovedCrew.GetCachedKey()
                    },
                    CsaIds = planStatus
                };

                var plannedService = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);

                if (plannedService != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }
                    _filteredCrewIds.Clear();
                    _filteredCrewIds = plannedService.Select(x => x.CrewId).Distinct().ToList();
                }
            }
        }

        /// <summary>
        /// Keeps crews from _crewPersonalDetailsResponses that have no planned upcoming service,
        /// plus crews planned with any other status chosen alongside "NoPlanning".
        /// </summary>
        private async Task ApplyNoPlanningStatusFilterAsync(System.Threading.CancellationToken token)
        {
            // Built from the personal details held on entry, skipping blank and repeated ids;
            // empty when none are held.
            var crewIds = _crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any() ? _crewPersonalDetailsResponses.Where(x => !String.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList() : new List<string>();
            var planStatus = CrewFilter != null && CrewFilter.PlanningStatuses != null && CrewFilter.PlanningStatuses.Any() ? CrewFilter.PlanningStatuses : null;
            List<CrewServiceDetailResponse> service = null;
            var fetchNoPlanning = CrewFilter != null && CrewFilter.PlanningStatuses != null && CrewFilter.PlanningStatuses.Any() && CrewFilter.PlanningStatuses.Contains("NoPlanning");
            if (fetchNoPlanning)
            {
                // planStatus is the same list as CrewFilter.PlanningStatuses, so this removes the
                // marker from the filter itself and leaves planStatus holding only real planning
                // statuses. Remove drops only the first occurrence.
                planStatus.Remove("NoPlanning");
            }
            if (fetchNoPlanning)
            {
                // crewIds was taken before this load, so the request covers only ids held on
                // entry, while the trim below works on the list as it stands after the load.
                if (!_isDocumentPersonalDetailsFetched)
                {
                    await GetCrewPersonalDetailsAsync(null, token);
                }
                _isFilterByCrewIds = true;
                // No CsaIds are sent, so upcoming services of approved crew come back in every
                // planning state, which the trim needs to tell planned crews from unplanned ones.
                var request = new CrewServiceDetailRequest
                {
                    CrewIds = crewIds,
                    SasIds = new List<int>
                    {
                        CrewServiceActiveStatus.Upcoming.GetCachedKeyInt()
                    },
                    StsIds = new List<string>
                    {
                        CrewStatus.ApprovedCrew.GetCachedKey()
                    },
                };

                service = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);
                if (service != null && _crewPersonalDetailsResponses != null)
                {
                    // A crew stays if none of its rows has a CsaId, or if one of its rows has a
                    // CsaId in planStatus. With planStatus ["P"], a crew with no rows stays, one
                    // with CsaId "Q" goes, and one with CsaId "P" stays.
                    _crewPersonalDetailsResponses = _crewPersonalDetailsResponses.Where(crew =>
                    !(service.Any(ts => ts.CrewId == crew.CrewId && ts.CsaId != null)) ||
                    (planStatus != null && planStatus.Any() && service.Any(ts => ts.CrewId == crew.CrewId && planStatus.Contains(ts.CsaId)))
                    ).ToList();
                    UpdateFilteredCrewIds();
                }
                else
                {
                    // When the query returns no result, or no personal details are held, the
                    // crew result is reset rather than left unfiltered.
                    ResetCrewResult();
                }
            }
        }
    }
}
