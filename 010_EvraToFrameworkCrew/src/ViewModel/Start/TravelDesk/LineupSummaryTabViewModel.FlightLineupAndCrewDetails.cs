/*
 * Loads the reference data behind the travel-desk lineup summary by fanning out concurrent service
 * calls and storing each result in a field of the partial class. GetCrewTravelDetail is the entry
 * point: it runs the lineup branch alongside a one-time load of checklist status colour codes.
 * Lineup records feed vessel, port and agent lookups. Crew service records, or the selected crew
 * rows, feed personal, contact, additional-service, checklist-header and attachment lookups, and
 * personal details in turn feed rank, nationality and home-airport lookups. Most fetchers skip the
 * call on a null or empty id list and swallow OperationCanceledException; other exceptions
 * propagate through Task.WhenAll to the caller.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        /// <summary>
        /// Clears _crewFlightBookingDetails up front, so an empty id list or a cancelled request
        /// leaves it null instead of holding bookings from an earlier call.
        /// </summary>
        private async Task GetCrewTravelFlightDetailsAsync(List<string> triIds, CancellationToken token)
        {
            _crewFlightBookingDetails = null;
            if (triIds != null && triIds.Any())
            {
                // Paired with RemoveIsBusy in the finally block, so every AddIsBusy is matched
                // even when the request throws.
                AddIsBusy();
                try
                {
                    // This await has no ConfigureAwait(false), so the continuation and the field
                    // write resume on the captured context if there is one.
                    _crewFlightBookingDetails = await VMService.DataService.CrewFly2cService.GetCrewFlightBookingDetailsAsync(new CrewFlightBookingRequest { TriIds = triIds }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Stores segment details for the given travel ids in _crewTravelSegmentDetailsResponse; on
        /// null or empty ids or on cancellation the field keeps whatever it held before.
        /// </summary>
        private async Task GetCrewTravelSegmentDetailsAsync(List<string> triIds, CancellationToken token)
        {
            if (triIds != null && triIds.Any())
            {
                CrewTravelSegmentRequest crewTravelSegmentRequest = new CrewTravelSegmentRequest()
                {
                    CrewTravelIds = triIds
                };

                try
                {
                    _crewTravelSegmentDetailsResponse = await VMService.DataService.CrewTravelAPI.GetCrewTravelSegmentDetails(crewTravelSegmentRequest, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        public async Task GetAirportDetailsAsync(List<string> aicIds, CancellationToken token)
        {
            if (aicIds != null && aicIds.Any())
            {
                AirportRequest request = new AirportRequest() { AicIds = aicIds };
                try
                {
                    // ConfigureAwait(false) means the continuation, including this field write,
                    // may run on a thread-pool thread rather than the caller's context.
                    _airportDetailResponse = await VMService.DataService.VVoyageAPI.GetAirport(request, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        private async Task GetLineupVesselDetailsAsync(List<string> vesselIds, CancellationToken token)
        {
            if (vesselIds != null && vesselIds.Any())
            {
                VesselDetailsRequest request = new VesselDetailsRequest() { VesselIds = vesselIds };
                try
                {
                    _crewVesselDetailsResponses = await VMService.DataService.VesselAPI.GetVesselDetails(request, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        private async Task GetLineupPortDetailsAsync(List<string> portIds, CancellationToken token)
        {
            if (portIds != null && portIds.Any())
            {
                PortDetailsRequest request = new PortDetailsRequest() { PortIds = portIds };
                try
                {
                    _lineupPortDetailsResponses = await VMService.DataService.PortAPI.GetPortDetails(request, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Two stages: the lineup records are fetched first, and the vessel, port and agent lookups
        /// are then built from the ids found in those records.
        /// </summary>
        private async Task GetLineupDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            if (lineupIds != null && lineupIds.Any())
            {
                CrewLineupRequest request = new CrewLineupRequest() { LineupIds = lineupIds };
                try
                {
                    _lineupDetailsResponses = await VMService.DataService.CrewPlanningAPI.GetCrewLineup(request, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }

            // Example: lineup VesselIds "V1", "V1", null and "  " reduce to ["V1"], because
            // IsNullOrWhiteSpace drops blank-only ids and Distinct removes the repeat; an id list
            // that ends up empty makes that lookup skip its call.
            if (_lineupDetailsResponses != null && _lineupDetailsResponses.Any())
            {
                // The three lookups write to separate fields (_crewVesselDetailsResponses,
                // _lineupPortDetailsResponses, _companyDetailsResponses), so they can run
                // concurrently in any order.
                await Task.WhenAll(
                                GetLineupVesselDetailsAsync(_lineupDetailsResponses.Where(x => !String.IsNullOrWhiteSpace(x.VesselId))
                                .Select(x => x.VesselId).Distinct().ToList(), token),
                                GetLineupPortDetailsAsync(_lineupDetailsResponses.Where(x => !String.IsNullOrWhiteSpace(x.PortId))
                                .Select(x => x.PortId).Distinct().ToList(), token),
                                GetLineupAgentDetailsAsync(_lineupDetailsResponses.Where(x => !String.IsNullOrWhiteSpace(x.AgentId))
                                .Select(x => x.AgentId).Distinct().ToList(), token)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Public agent lookup: agent ids are sent as company ids, and the result lands in
        /// _companyDetailsResponses.
        /// </summary>
        public async Task GetLineupAgentDetailsAsync(List<string> agentIds, CancellationToken token)
        {
            if (agentIds != null && agentIds.Any())
            {
                CompanyDetailsRequest request = new CompanyDetailsRequest() { CompanyIDs = agentIds };
                try
                {
                    _companyDetailsResponses = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        private async Task GetCrewLineupDetailsAsync(List<string> lineupIdList, CancellationToken token)
        {
            if (lineupIdList != null && lineupIdList.Any())
            {
                // These three branches do not read each other's results, so they are awaited
                // together; if any branch throws a non-cancellation exception, the exception
                // surfaces here.
                await Task.WhenAll(
                    GetCrewServiceChecklistDetailsAsync(lineupIdList, token),
                    GetCrewTravelAirportDetailsAsync(lineupIdList, token),
                    GetLineupDetailsAsync(lineupIdList, token)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Fetches personal details for the crew ids and then, from those records, starts the rank,
        /// nationality and home-airport lookups in parallel.
        /// </summary>
        private async Task GetCrewPersonalDetailsAsync(List<string> crewIds, CancellationToken token)
        {
            if (crewIds != null && crewIds.Any())
            {
                CrewPersonalDetailsRequest crewPersonalDetailsRequest = new CrewPersonalDetailsRequest()
                {
                    CrewIDs = crewIds
                };

                try
                {
                    _crewPersonalDetailsResponses = await VMService.DataService.CrewAPI.GetCrewPersonalDetails(crewPersonalDetailsRequest, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }

                // This check reads the field after the await, so it also runs when the request
                // above was cancelled and the field kept an earlier value.
                if (_crewPersonalDetailsResponses != null &&
                    _crewPersonalDetailsResponses.Any())
                {
                    // These filters use IsNullOrEmpty, so an id of "  " is still sent, unlike the
                    // lineup filters, which use IsNullOrWhiteSpace. This WhenAll is awaited
                    // without ConfigureAwait(false).
                    await Task.WhenAll(GetCrewRanksDetailsAsync(_crewPersonalDetailsResponses
                                                                                .Where(x => !String.IsNullOrEmpty(x.RankId))
                                                                                .Select(x => x.RankId)
                                                                                .Distinct().ToList(), token),
                                           GetCrewNationalityDetailsAsync(_crewPersonalDetailsResponses.Where(x => !String.IsNullOrEmpty(x.NatId))
                                                                                        .Select(x => x.NatId)
                                                                                        .Distinct().ToList(), token),
                                           GetCrewAirportDetailsAsync(_crewPersonalDetailsResponses.Where(x => !String.IsNullOrEmpty(x.CrewId))
                                                                                       .Select(x => x.CrewId)
                                                                                       .Distinct().ToList(), token));
                }
            }
        }

        /// <summary>
        /// Requests only the primary airport of the HOM type for each crew id. There is no
        /// empty-list check here, so a caller whose crew ids were all blank still sends a request
        /// with an empty list.
        /// </summary>
        private async Task GetCrewAirportDetailsAsync(List<string> crewIds, CancellationToken token)
        {
            CrewAirportDetailsRequest request = new CrewAirportDetailsRequest()
            {
                CrewIDs = crewIds,
                IsPrimary = true,
                AirportType = EnumsHelper.GetKeyValue(AirportType.HOM)
            };

            try
            {
                List<CrewAirportDetailsResponse> response = await VMService.DataService.CrewAPI.GetCrewAirportDetails(request, token).ConfigureAwait(false);
                // A null response is replaced with an empty list, so after a successful call
                // _crewAirportDetailsResponses is never null.
                _crewAirportDetailsResponses = response ?? new List<CrewAirportDetailsResponse>();
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Replaces a null variable passed by ref with a new default-constructed T and leaves a
        /// non-null value untouched; the new() constraint is what allows the parameterless
        /// constructor call.
        /// </summary>
        void EnsureNotNull<T>(ref T self) where T : new()
        {
            if (self == null)
                self = new T();
        }

        /// <summary>
        /// Stores the nationality records in _nationalityDetailsResponses; this await resumes on
        /// the captured context, since it has no ConfigureAwait(false).
        /// </summary>
        private async Task GetCrewNationalityDetailsAsync(List<string> natIds, CancellationToken token)
        {
            if (natIds != null && natIds.Any())
            {
                try
                {
                    _nationalityDetailsResponses = await VMService.DataService.NationalityAPI.GetNationalityDetails(
                        new CrewNationalityRequest { NationalityIDs = natIds }, token);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Stores rank records in _crewRanksDetailsResponses under the same rules as the
        /// nationality lookup: skipped on empty ids, previous value kept on cancellation.
        /// </summary>
        private async Task GetCrewRanksDetailsAsync(List<string> rankIds, CancellationToken token)
        {
            if (rankIds != null && rankIds.Any())
            {
                try
                {
                    _crewRanksDetailsResponses = await VMService.DataService.CrewAPI.GetCrewRanks(
                        new CrewRanksDetailsRequest { RankIDs = rankIds }, token);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Receives the same service id list as GetMobilisationChecklistHeaderDetails, and the two
        /// are always started together in one Task.WhenAll.
        /// </summary>
        private async Task GetCrewServiceAdditionalDetails(List<string> setIds, CancellationToken token)
        {
            if (setIds != null && setIds.Any())
            {
                CrewServiceAdditionalDetailsRequest responsibleForMobRequest = new CrewServiceAdditionalDetailsRequest()
                {
                    ServiceIds = setIds
                };

                try
                {
                    _crewAdditionalServiceDetailsResponse = await VMService.DataService.CrewPlanningAPI.GetAdditionalServiceDetails(responsibleForMobRequest, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        /// <summary>
        /// Stores the mobilisation checklist header for each service id in
        /// _crewMobilisationCheckListHeaderDetailsResponse.
        /// </summary>
        private async Task GetMobilisationChecklistHeaderDetails(List<string> setIds, CancellationToken token)
        {
            if (setIds != null && setIds.Any())
            {
                CrewMobilisationChecklistHeaderRequest responsibleForMobRequest = new CrewMobilisationChecklistHeaderRequest()
                {
                    ServiceIds = setIds
                };

                try
                {
                    _crewMobilisationCheckListHeaderDetailsResponse = await VMService.DataService.CrewPlanningAPI.GetCrewMobilisationChecklistHeaderDetails(responsibleForMobRequest, token).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                { }
            }
        }

        private async Task GetCrewServiceChecklistDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            // When _filterCrewTravelDetailAfterRefresh is set, the crew and service ids come from
            // the rows selected in CrewListDetailsCollection, and lineupIds is ignored. Otherwise
            // they are derived from a fresh service-details fetch for the lineups.
            if (_filterCrewTravelDetailAfterRefresh)
            {
                // Works on the wrapped entities of the selected rows; with no selection, every
                // derived list is empty and each fetcher below skips its call.
                List<CrewTravelDeskDetails> crewDetails = CrewListDetailsCollection.SelectedItems.Select(x => x.Entity).ToList();
                List<string> serviceIds = crewDetails.Where(x => !String.IsNullOrEmpty(x.CrewServiceId)).Select(x => x.CrewServiceId).Distinct().ToList();
                // This branch starts no contact or attachment lookup, only personal,
                // additional-service and checklist-header details.
                await Task.WhenAll(GetCrewPersonalDetailsAsync(crewDetails.Where(x => !String.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList(), token)
                                , GetCrewServiceAdditionalDetails(serviceIds, token)
                                , GetMobilisationChecklistHeaderDetails(serviceIds, token)).ConfigureAwait(false);
            }
            else if (lineupIds != null && lineupIds.Any())
            {
                // Awaited on its own first, because the crew and service ids for the fan-out below
                // are read from _crewServiceDetailResponse, which this call fills.
                await GetCrewServiceDetailsAsync(lineupIds, token);
                if (_crewServiceDetailResponse != null && _crewServiceDetailResponse.Any())
                {
                    // Distinct relies on the response type's own equality, and the result replaces
                    // the field before the ids are extracted.
                    _crewServiceDetailResponse = _crewServiceDetailResponse.Distinct().ToList();
                    // The contact lookup is restricted to the single communication type key
                    // obtained from CRWCommunicationTypes.OfficeVisit.
                    List<string> crewContactTypeIdList = new List<string>() { EnumsHelper.GetKeyValue(CRWCommunicationTypes.OfficeVisit) };
                    List<String> crewIds = _crewServiceDetailResponse.Where(x => !String.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList();
                    List<String> serviceIds = _crewServiceDetailResponse.Where(x => !String.IsNullOrEmpty(x.ServiceId)).Select(x => x.ServiceId).Distinct().ToList();
                    // All five lookups share the deduplicated ids. The attachment count also
                    // receives the original lineup ids, and the false argument is passed through
                    // to the contact lookup unchanged.
                    await Task.WhenAll(GetCrewPersonalDetailsAsync(crewIds, token),
                                       GetCrewContactDetailsAsync(crewIds, crewContactTypeIdList, false, token),
                                       GetCrewServiceAdditionalDetails(serviceIds, token),
                                       GetMobilisationChecklistHeaderDetails(serviceIds, token),
                                       GetCloudDocumentCrewAttachmentCountAsync(lineupIds, serviceIds, token)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Acts as a cache: the colour codes are fetched only while the field is null or empty, so
        /// later calls after a non-empty load do not touch the service.
        /// </summary>
        private async Task FetchMobCheckListStatusColorCodesAsync(CancellationToken token)
        {
            if (_mobCheclistStatusColorCodes == null || !_mobCheclistStatusColorCodes.Any())
            {
                // The null-conditional calls skip the busy indicator when
                // CrewListDetailsCollection is null, but the fetch itself still runs.
                CrewListDetailsCollection?.AddIsBusy();
                try
                {
                    // Sends the single status group key "CRWMOCheckListStatus"; this await has no
                    // ConfigureAwait(false).
                    _mobCheclistStatusColorCodes =
                        await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(
                            new List<string>() { "CRWMOCheckListStatus" }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    CrewListDetailsCollection?.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Entry point that wraps the whole load in one busy scope. The lineup branch and the
        /// colour-code fetch run concurrently, so the colour codes do not wait on any lineup data.
        /// </summary>
        private async Task GetCrewTravelDetail(List<string> lineupIdList, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Cancellation that escapes a branch is caught below, but any other exception
                // still propagates to the caller after the finally block removes the busy state.
                await Task.WhenAll(GetCrewLineupDetailsAsync(lineupIdList, token),
            FetchMobCheckListStatusColorCodesAsync(token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
