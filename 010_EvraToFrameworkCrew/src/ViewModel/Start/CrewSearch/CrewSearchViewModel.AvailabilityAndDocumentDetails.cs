/*
 * Narrows the crew search by availability, COVID vaccination and selected documents, and loads the
 * document, document status and movement type data that go with it.
 * ApplyCrewAvailabilityNotificationFilterAsync has two modes. With a preferred onboard date, it
 * queries availability notifications first and then service details for those crews. With only an
 * available-from date, it first runs two service-detail queries in parallel and then checks
 * availability. A match either narrows _crewPersonalDetailsResponses in place, when document
 * personal details are already fetched, or replaces _filteredCrewIds and reloads personal details;
 * ApplyCovidVaccineFilterAsync also overwrites _filteredCrewIds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Private Methods

        /// <summary>
        /// Applies crew filter for preferred onboard and availability from using notification service rules
        /// </summary>
        private async Task ApplyCrewAvailabilityNotificationFilterAsync(CancellationToken token)
        {

            // Crew ids from the personal details already loaded, with empty ids and duplicates
            // removed. When nothing is loaded this is an empty list, so both modes send an empty
            // id list rather than null.
            List<string> crewIdsFiltered = _crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any()
                ? _crewPersonalDetailsResponses
                    .Where(x => !string.IsNullOrEmpty(x.CrewId))
                    .Select(x => x.CrewId)
                    .Distinct()
                    .ToList()
                : new List<string>();

            List<CrewAvailabilityNotificationDetailsResponse> crewAvailabilityNotificationDetailsResponses;

            // Preferred onboard mode: availability is checked first, then the service details of
            // only the crews that have availability rows.
            if (CrewFilter?.PreferredOnboard != null)
            {

                // The flag is set before any call, so it stays set even when this branch ends in
                // ResetCrewResult.
                _isFilterByCrewIds = true;

                var req = new CrewAvailabilityNotificationDetailsRequest()
                {
                    CrewIDs = crewIdsFiltered,
                    IsAvailable = true,
                    PreferredOnboardDate = CrewFilter.PreferredOnboard
                };

                crewAvailabilityNotificationDetailsResponses =
                    await VMService.DataService.CrewAPI.GetCrewAvailabilityNotificationDetailsDetails(req, token)
                                                        .ConfigureAwait(false);


                // No availability rows means no crew can pass the filter, so the result is reset.
                if (crewAvailabilityNotificationDetailsResponses != null && crewAvailabilityNotificationDetailsResponses.Any())
                {

                    // Null user-selected statuses become an empty list, and inactive crews are
                    // included only when the filter asks for them.
                    var userSelectedStsIds = CrewFilter != null && CrewFilter.StatusIds != null ? CrewFilter.StatusIds : new List<string>();

                    var includeInactiveCrews = CrewFilter != null && CrewFilter.IsInActive;

                    var crewIds = crewAvailabilityNotificationDetailsResponses
                      .Select(x => x.CrewId)
                      .Distinct()
                      .ToList();

                    // Service details are limited to the crews with availability, an active
                    // service status and the user's chosen statuses.
                    var request = new CrewServiceDetailRequest
                    {
                        CrewIds = crewIds,
                        IncludeInactiveCrews = includeInactiveCrews,
                        SasIds = new List<int> { CrewServiceActiveStatus.Active.GetCachedKeyInt() },
                        StsIds = userSelectedStsIds.Distinct().ToList()

                    };

                    var srvDetailResponse = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);

                    List<string> filteredCrewIds = null;

                    if (srvDetailResponse != null && srvDetailResponse.Any() == true)
                    {
                        // The inner join pairs every service row with every availability row of
                        // the same crew. A crew with two service rows and one availability row
                        // gives two pairs, each tested by GetAvailabilityFilter, so the ids can
                        // repeat and are made distinct below.
                        filteredCrewIds = srvDetailResponse.Join(
                          crewAvailabilityNotificationDetailsResponses,
                          srv => srv.CrewId,
                          avl => avl.CrewId,
                          (srv, avl) => new { srv, avl }
                        )
                        .Where(a =>
                            CrewFilter != null &&
                            a.srv != null &&
                            a.avl != null &&
                            GetAvailabilityFilter(a.srv, a.avl)
                        )
                        .Select(a => a.srv.CrewId).ToList();
                    }

                    // An empty match list falls to the else branch and resets the result.
                    if (filteredCrewIds != null && filteredCrewIds.Any())
                    {
                        filteredCrewIds = filteredCrewIds.Distinct().ToList();

                        //Same Filtered Applied by Any in CrewMapSearch or any other common view
                        if (_isDocumentPersonalDetailsFetched && _crewPersonalDetailsResponses != null)
                        {
                            // The join keeps only the personal details whose crew id matched.
                            // Because filteredCrewIds is distinct, each detail is kept at most
                            // once, in the order of the personal details list.
                            _crewPersonalDetailsResponses = _crewPersonalDetailsResponses.Join(
                                filteredCrewIds,
                                pd => pd.CrewId,
                                crewId => crewId,
                                (pd, crewId) => pd
                            ).ToList();
                        }
                        //New Filtering in CRew Search View only
                        else if (!_isDocumentPersonalDetailsFetched)
                        {
                            // Clear empties the old list instance before the field is pointed at a
                            // new distinct list.
                            if (_filteredCrewIds == null)
                            {
                                _filteredCrewIds = new List<string>();
                            }

                            _filteredCrewIds.Clear();
                            _filteredCrewIds = filteredCrewIds != null && filteredCrewIds.Any()
                                ? filteredCrewIds.Select(x => x).Distinct().ToList()
                                : new List<string>();

                            if (filteredCrewIds != null && filteredCrewIds.Any())
                            {
                                // Runs only after _filteredCrewIds holds the new ids, and only
                                // when there is at least one.
                                await GetCrewPersonalDetailsAsync(null, token: token);
                            }
                        }

                    }
                    else
                    {
                        ResetCrewResult();
                    }
                }
                else
                {
                    ResetCrewResult();
                }
            }

            // Runs only when no preferred onboard date is set, so this mode and the one above
            // never both run in one call.
            if (CrewFilter?.AvailableFrom != null && CrewFilter?.PreferredOnboard == null)
            {
                _isFilterByCrewIds = true;
                // Part 1: crews with active service, no TBA records, and a status outside the five
                // excluded ones.
                var srvDetailPart1Request = new CrewServiceDetailRequest
                {
                    CrewIds = crewIdsFiltered,
                    IncludeInactiveCrews = CrewFilter != null && CrewFilter.IsInActive,
                    SasIds = new List<int> { CrewServiceActiveStatus.Active.GetCachedKeyInt() },
                    ExcludeTBARecords = true,
                    StsIdsToExclude = new List<string>
                    { CrewStatus.Nested.GetCachedKey(),
                    CrewStatus.Onboarded.GetCachedKey(),
                    CrewStatus.MerchantFlightBooked.GetCachedKey(),
                    CrewStatus.MerchantVisaPending.GetCachedKey(),
                    CrewStatus.NotAvailable.GetCachedKey()
                    }
                };



                // Part 2: nested or onboarded crews whose service end date is before AvailableFrom
                // and on or after today, both conditions at once since MatchAny is false. With
                // AvailableFrom on the 10th and today the 1st, a service ending on the 5th is
                // included and one ending on the 10th is not.
                var srvDetailPart2Request = new CrewServiceDetailRequest
                {
                    CrewIds = crewIdsFiltered,
                    IncludeInactiveCrews = CrewFilter != null && CrewFilter.IsInActive,
                    SasIds = new List<int> { CrewServiceActiveStatus.Active.GetCachedKeyInt() },
                    ExcludeTBARecords = true,
                    StsIds = new List<string>
                    {
                        CrewStatus.Nested.GetCachedKey(),
                        CrewStatus.Onboarded.GetCachedKey()
                    },
                    ServiceEnDateFilter = new CrewDateFilter
                    {
                        Dates = new List<CrewDateFilterItem>
                         {
                             new CrewDateFilterItem { Date = CrewFilter.AvailableFrom, Operator = "<" },
                             new CrewDateFilterItem { Date = DateTime.Now.Date, Operator = ">=" }
                         },
                        MatchAny = false
                    }
                };

                // Both queries run concurrently. Each writes its own field, so they never append
                // to a shared list.
                await Task.WhenAll(SetCrewServiceDetailsPart1(srvDetailPart1Request, token),
                        SetCrewServiceDetailsPart2(srvDetailPart2Request, token)).ConfigureAwait(false);

                // srvDetails is the same list as _avlSrvDetailPart1Response, so AddRange also
                // appends the part 2 rows to that field's list.
                var srvDetails = _avlSrvDetailPart1Response ?? new List<CrewServiceDetailResponse>();
                srvDetails.AddRange(_avlSrvDetailPart2Response ?? new List<CrewServiceDetailResponse>());

                var crewIdsList = srvDetails
                    .Where(x => !string.IsNullOrWhiteSpace(x.CrewId))
                    .Select(x => x.CrewId)
                    .Distinct()
                    .ToList();

                // PreferredOnboardDate is always null here because of the branch condition.
                var req = new CrewAvailabilityNotificationDetailsRequest()
                {
                    CrewIDs = crewIdsList,
                    IsAvailable = true,
                    PreferredOnboardDate = CrewFilter.PreferredOnboard
                };

                crewAvailabilityNotificationDetailsResponses = await VMService.DataService.CrewAPI.GetCrewAvailabilityNotificationDetailsDetails(req, token).ConfigureAwait(false);

                if (crewAvailabilityNotificationDetailsResponses != null && crewAvailabilityNotificationDetailsResponses.Any())
                {

                    // Same join and per-pair availability test as in the first mode, here over the
                    // combined part 1 and part 2 rows.
                    var filteredCrewIds = srvDetails.Join(
                         crewAvailabilityNotificationDetailsResponses,
                         srv => srv.CrewId,
                         avl => avl.CrewId,
                         (srv, avl) => new { srv, avl }
                     )
                     .Where(a =>
                         CrewFilter != null &&
                         a.srv != null &&
                         a.avl != null &&
                         GetAvailabilityFilter(a.srv, a.avl)
                     )
                     .Select(a => a.srv.CrewId).ToList();

                    //Same Filtered Applied by Any in CrewMapSearch or any other common view
                    filteredCrewIds = filteredCrewIds.Distinct().ToList();

                    // Unlike the first mode, an empty match list is not reset here. It empties the
                    // personal details, or leaves _filteredCrewIds empty with no reload.
                    if (_isDocumentPersonalDetailsFetched && _crewPersonalDetailsResponses != null)
                    {
                        _crewPersonalDetailsResponses = _crewPersonalDetailsResponses.Join(
                            filteredCrewIds,
                            pd => pd.CrewId,
                            crewId => crewId,
                            (pd, crewId) => pd
                        ).ToList();
                    }
                    //New Filtering in CRew Search View only
                    else if (!_isDocumentPersonalDetailsFetched)
                    {
                        if (_filteredCrewIds == null)
                        {
                            _filteredCrewIds = new List<string>();
                        }

                        _filteredCrewIds.Clear();
                        _filteredCrewIds = filteredCrewIds != null && filteredCrewIds.Any()
                            ? filteredCrewIds.Select(x => x).Distinct().ToList()
                            : new List<string>();

                        if (filteredCrewIds != null && filteredCrewIds.Any())
                        {
                            await GetCrewPersonalDetailsAsync(null, token: token);
                        }
                    }
                }
                else
                {
                    // No availability rows for the crews from either service query resets the
                    // result.
                    ResetCrewResult();
                }
            }

        }

        /// <summary>
        /// Stores part 1 rows. A null response becomes an empty list so the merge above can read it
        /// directly.
        /// </summary>
        private async Task SetCrewServiceDetailsPart1(CrewServiceDetailRequest request, CancellationToken token)
        {
            var srvDetailResponse = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);
            _avlSrvDetailPart1Response = srvDetailResponse ?? new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// Stores part 2 rows, with a null response turned into an empty list just like part 1.
        /// </summary>
        private async Task SetCrewServiceDetailsPart2(CrewServiceDetailRequest request, CancellationToken token)
        {
            var srvDetailResponse = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);
            _avlSrvDetailPart2Response = srvDetailResponse ?? new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// Applies only when the vaccinated-only option is exactly true. Otherwise _filteredCrewIds
        /// is left as it is.
        /// </summary>
        private async Task ApplyCovidVaccineFilterAsync(CancellationToken token)
        {
            if (CrewFilter != null && CrewFilter.FetchOnlyCovidVaccinatedCrew == true)
            {
                _isFilterByCrewIds = true;

                // The ids come from GetFilteredCrewIds, so this filter works on the ids left by
                // earlier steps.
                var req = new CrewCovidVaccineSummaryRequest()
                {
                    CrewIDs = GetFilteredCrewIds()
                };

                _crewCovidVaccineSummaryResponses = await VMService.DataService.CrewAPI.GetCrewCovidVaccineSummary(req, token).ConfigureAwait(false);

                // A null response leaves _filteredCrewIds unchanged. A non-null one replaces it
                // with the distinct crew ids of the summary, so an empty summary yields an empty
                // list.
                if (_crewCovidVaccineSummaryResponses != null)
                {
                    if (_filteredCrewIds == null)
                    {
                        _filteredCrewIds = new List<string>();
                    }

                    _filteredCrewIds.Clear();

                    _filteredCrewIds = _crewCovidVaccineSummaryResponses.Select(x => x.CrewId).Distinct().ToList();
                }


            }
        }

        /// <summary>
        /// Fetches document details for the selected documents in batches of 4000 crew ids, reusing
        /// one request and swapping CrewIDs per batch. With 9000 ids, ChunkBy gives batches of
        /// 4000, 4000 and 1000, so there are three calls whose rows are gathered in order.
        /// </summary>
        private async Task GetCrewDocumentDetails(List<string> crwIds, CancellationToken token)
        {
            if (CrewFilter != null && CrewFilter.DocumentIdList != null && CrewFilter.DocumentIdList.Any())
            {
                // The list is replaced only when documents are selected. Without a selection, the
                // field keeps whatever it held before.
                _crewDocumentDetailsResponses = new List<CrewDocumentDetailsResponse>();

                int batchSize = 4000;

                var req = new CrewDocumentDetailsRequest()
                {
                    FetchExpiredDocs = true,
                    DocumentIDs = CrewFilter.DocumentIdList
                };

                foreach (var batchCrewIds in crwIds.ChunkBy(batchSize))
                {
                    req.CrewIDs = batchCrewIds;

                    // A null batch response becomes an empty list, so that batch adds nothing and
                    // the loop goes on.
                    var response = await VMService.DataService.CrewAPI.GetCrewDocumentDetails(req, token).ConfigureAwait(false)
                                   ?? new List<CrewDocumentDetailsResponse>();

                    if (response != null && response.Any())
                    {
                        _crewDocumentDetailsResponses.AddRange(response);
                    }

                }
            }
        }

        /// <summary>
        /// Loads master details for the selected documents, active only. Without a selection, the
        /// field is not touched.
        /// </summary>
        private async Task GetMasterDocumentDetails(CancellationToken token)
        {
            if (CrewFilter != null && CrewFilter.DocumentIdList != null && CrewFilter.DocumentIdList.Any())
            {
                var req = new CrewMasterDocumentDetailsRequest()
                {
                    DocumentIDs = CrewFilter.DocumentIdList,
                    IsActive = true
                };
                var rsp = await VMService.DataService.CrewAPI.GetCrewMasterDocumentDetail(req, token).ConfigureAwait(false);
                // A null response is stored as an empty list.
                _crewMasterDocumentDetailResponses = rsp ?? new List<CrewMasterDocumentDetailResponse>();
            }
        }

        /// <summary>
        /// Loads all document status details with no filter and no precondition, storing an empty
        /// list when the response is null.
        /// </summary>
        private async Task GetCrewDocumentStatusDetails(CancellationToken token)
        {
            var rsp = await VMService.DataService.CrewAPI.GetCrewDocumentStatusDetails(token).ConfigureAwait(false);
            _crewDocumentStatusDetailsResponses = rsp ?? new List<CrewDocumentStatusDetailsResponse>();
        }

        /// <summary>
        /// Loads movement types only for a non-empty status id list. Otherwise
        /// _crewMovementTypesResponses keeps its previous value.
        /// </summary>
        private async Task GetCrewMovementTypesDetailsAsync(List<string> stsIds, CancellationToken token)
        {
            if (stsIds != null && stsIds.Any())
            {
                var req = new CrewMovementTypesRequest()
                {
                    StsIds = stsIds
                };

                var rsp = await VMService.DataService.CrewPlanningAPI.GetCrewMovementTypesDetails(req, token).ConfigureAwait(false);
                _crewMovementTypesResponses = rsp ?? new List<CrewMovementTypesResponse>();
            }
        }


        #endregion
    }


}
