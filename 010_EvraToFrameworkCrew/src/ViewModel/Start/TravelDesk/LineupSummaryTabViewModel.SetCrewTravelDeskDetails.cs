/*
 * Builds the rows of the travel desk lineup summary, one per crew service that joins or leaves a
 * loaded lineup, and then adds estimated travel costs to them. First it pairs the lineup list with
 * the crew service list twice: on the joiner lineup id for on-signers and on the leaver lineup id
 * for off-signers. It sorts the rows and numbers each lineup by its first position. It then
 * left-joins about twenty lookup collections held in fields of this partial class to produce
 * CrewTravelDeskDetails objects. Last, it collects airport pairs for rows that have both a home
 * airport and a lineup airport, asks GetTravelCostDetails for estimates in one call, and writes
 * the matching estimate back onto each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Crew.Model;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<TravelDeskLineupSummaryRequest>   
    {       
        /// <summary>
        /// Returns the fully projected rows in display order. EstimatedCost and
        /// EstimatedCostCurrency are set on the same objects after the query, so callers get them
        /// already filled where a matching estimate exists.
        /// </summary>
        public async Task<List<CrewTravelDeskDetails>> SetCrewTravelDeskDetails(CancellationToken token)
        {
            // Both collections are enumerated by the joins below, and LINQ throws on a null
            // source. Each is therefore passed by ref to EnsureNotNull first, which can replace
            // the field itself.
            EnsureNotNull(ref _lineupDetailsResponses);
            EnsureNotNull(ref _crewServiceDetailResponse);

            // The first query yields on-signer rows, where the service's JoinerLineupId matches a
            // lineup. The second yields off-signer rows, where LeaverLineupId matches. A service
            // that joins lineup L1 and leaves lineup L2, both loaded, gives two rows. Union
            // compares the anonymous objects by all their property values, so rows identical in
            // every field appear once.
            var lineupServiceDetails = (from lnp in  _lineupDetailsResponses 
                                        join srv in  (_crewServiceDetailResponse) 
                                        on lnp.LineupId equals srv.JoinerLineupId
                                        select new
                                        {
                                            // The type of travel is not read from the service.
                                            // Every row in this half is stamped with the cached
                                            // on-signer type id and description.
                                            srv.CrewId,
                                            srv.ServiceId,
                                            lnp.LineupId,
                                            lnp.VesselId,
                                            lnp.PortId,
                                            lnp.AgentId,
                                            lnp.LineupDescription,
                                            lnp.ArrivalDate,
                                            lnp.DepartureDate,
                                            IsLineupHistorical = lnp.IsHistorical,
                                            Svl_Id = srv.SvlId,
                                            Csa_Id = srv.CsaId,
                                            TravelTypeId = _onsignerTravelTypeId,
                                            TravelTypeDescription = _onsignerTravelTypeDescription,
                                            LineupAirportId = lnp.AirportId,
                                            srv.SgtId,
                                            srv.SasId
                                        }).Union( from lnp in  _lineupDetailsResponses 
                                        join srv in  (_crewServiceDetailResponse) 
                                        on lnp.LineupId equals srv.LeaverLineupId
                                        select new
                                        {
                                            // Same shape as the on-signer half, so the two
                                            // anonymous types are identical and Union can combine
                                            // them. Only the travel type is set from the
                                            // off-signer fields.
                                            srv.CrewId,
                                            srv.ServiceId,
                                            lnp.LineupId,
                                            lnp.VesselId,
                                            lnp.PortId,
                                            lnp.AgentId,
                                            lnp.LineupDescription,
                                            lnp.ArrivalDate,
                                            lnp.DepartureDate,
                                            IsLineupHistorical = lnp.IsHistorical,
                                            Svl_Id = srv.SvlId,
                                            Csa_Id = srv.CsaId,
                                            TravelTypeId = _offsignerTravelTypeId,
                                            TravelTypeDescription = _offsignerTravelTypeDescription,
                                            LineupAirportId = lnp.AirportId,
                                            srv.SgtId,
                                            srv.SasId
                                        }).ToList();

            // Historical lineups are listed newest arrival first, with lineup description and then
            // Svl_Id breaking ties. Current lineups are sorted ascending by the date GetMinDate
            // returns from arrival and departure. A null result becomes DateTime.MaxValue, so
            // lineups with no usable date sort last.
            if (_isHistoricalLineup)
                lineupServiceDetails = lineupServiceDetails.OrderByDescending(x => x.ArrivalDate)
                                                            .ThenBy(x => x.LineupDescription)
                                                            .ThenBy(x => x.Svl_Id).ToList();
            else
                lineupServiceDetails = lineupServiceDetails.OrderBy(x => GetMinDate(x.ArrivalDate, x.DepartureDate) ?? DateTime.MaxValue).ToList();

            var count = 0;
            // Gives each lineup a rank from its first appearance in the sorted list. GroupBy keeps
            // keys in first-seen order, and ToDictionary runs the ++count lambda once per group in
            // that order. For sorted lineup ids L7, L3, L7 the result is L7 → 1 and L3 → 2. The
            // final query sorts by this rank, so the date order chosen above survives as whole
            // lineup blocks.
            var rownNum = lineupServiceDetails.GroupBy(x => x.LineupId).ToDictionary(a => a.Key, a => ++count);


            // Every collection read by the final query is prepared the same way, because a null
            // source would throw when the query enumerates it.
            EnsureNotNull( ref _crewTravelDetailsResponse);
            EnsureNotNull(ref _airportDetailResponse);
            EnsureNotNull(ref _crewPersonalDetailsResponses);
            EnsureNotNull(ref _crewContactDetails);
            EnsureNotNull(ref _crewRanksDetailsResponses);
            EnsureNotNull(ref _nationalityDetailsResponses);
            EnsureNotNull( ref _crewVesselDetailsResponses);
            EnsureNotNull(ref _lineupPortDetailsResponses);
            EnsureNotNull( ref _companyDetailsResponses);
            EnsureNotNull( ref _crewTravelSegmentDetailsResponse);
            EnsureNotNull(ref _crewAdditionalServiceDetailsResponse);
            EnsureNotNull(ref _crewMobilisationCheckListHeaderDetailsResponse);
            EnsureNotNull(ref _mobCheclistStatusColorCodes);
            EnsureNotNull(ref _crewAirportDetailsResponses);
            EnsureNotNull(ref _signOffReasonList);
            EnsureNotNull(ref _cloudDocumentCrewAttachmentCount);
            EnsureNotNull(ref _crewFlightBookingDetails);

            // Each "from … Where … DefaultIfEmpty()" is a left join: with no match the range
            // variable is null, and the projection uses ?. to read it. With several matches the
            // row is repeated once per match. For example, two flight bookings for one service
            // produce two output rows for that crew member. The flight and hotel segment joins
            // keep only segments whose type and sort order match the flight and hotel-arrival
            // constants. The checklist colour is found by status name, taken from the checklist
            // header joined just before it. The orderby keeps each lineup's rows together in rank
            // order. Within a lineup it sorts by travel type description descending, and LINQ's
            // stable sort keeps the earlier order among equal keys.
            var finalResponse = (from main in lineupServiceDetails
                                 from trvl in _crewTravelDetailsResponse.Where(x => x.CrewServiceId == main.ServiceId).DefaultIfEmpty()
                                 from airportFrom in _airportDetailResponse.Where(x=> x.AirportId == trvl.TravelFrom).DefaultIfEmpty()
                                 from airportTo in _airportDetailResponse.Where(x => x.AirportId == trvl.TravelTo).DefaultIfEmpty()
                                 from crwPd in _crewPersonalDetailsResponses.Where(x => x.CrewId == main.CrewId).DefaultIfEmpty()
                                 from crwCont in _crewContactDetails.Where(x => x.CrewId == main.CrewId).DefaultIfEmpty()
                                 from rnk in _crewRanksDetailsResponses.Where(x => x.RankId == crwPd.RankId).DefaultIfEmpty()
                                 from nat in _nationalityDetailsResponses.Where(x => x.NationalityId == crwPd.NatId).DefaultIfEmpty()
                                 from ves in _crewVesselDetailsResponses.Where(x => x.VesselId == main.VesselId).DefaultIfEmpty()
                                 from prt in _lineupPortDetailsResponses.Where(x => x.PortId == main.PortId).DefaultIfEmpty()
                                 from agent in _companyDetailsResponses.Where(x => x.CompanyId == main.AgentId).DefaultIfEmpty()
                                 from trvsegFlight in _crewTravelSegmentDetailsResponse.Where(x => x.ServiceId == main.ServiceId 
                                 && x.TravelSegmentType == (int)TravelSegmentType.FLIGHT && x.SortOrder == (int)TravelSegmentSortOrder.FLIGHT).DefaultIfEmpty()
                                 from trvsegHotel in _crewTravelSegmentDetailsResponse.Where(x => x.ServiceId == main.ServiceId
                                  && x.TravelSegmentType == (int)TravelSegmentType.HOTEL && x.SortOrder == (int)TravelSegmentSortOrder.HOTEL_ARRIVAL).DefaultIfEmpty()
                                 from flightBookings in _crewFlightBookingDetails.Where(x => x.ServiceId == main.ServiceId).DefaultIfEmpty()
                                 from respForMob in _crewAdditionalServiceDetailsResponse.Where(x => x.SvlId == main.Csa_Id).DefaultIfEmpty()
                                 from chkdet in _crewMobilisationCheckListHeaderDetailsResponse.Where(x => x.ServiceId == main.ServiceId).DefaultIfEmpty()
                                 from chkStatusColor in _mobCheclistStatusColorCodes.Where(x => x.StatusName == (chkdet?.CheckListHeaderStatus)).DefaultIfEmpty()
                                 from air in _crewAirportDetailsResponses.Where(x=> x.CrewId == main.CrewId).DefaultIfEmpty()
                                 from signoffTyp in _signOffReasonList.Where(x=> x.Identifier == main.Svl_Id).DefaultIfEmpty()
                                 from crewAttachment in _cloudDocumentCrewAttachmentCount.Where(x => x.ServiceId == main.ServiceId ).DefaultIfEmpty()
                                 orderby rownNum[main.LineupId], main.TravelTypeDescription descending
                                 select new CrewTravelDeskDetails
                                 {
                                     // Flight booking values override the travel record for
                                     // departure and arrival times and for from and to airports,
                                     // and the travel record is only the fallback. OfficeVisit
                                     // becomes "Yes" or "No" only when a travel record exists,
                                     // otherwise null. CrewAttachmentCount is null both when no
                                     // count row exists and when the count is zero, so the grid
                                     // shows nothing rather than 0.
                                     LineupId = main?.LineupId,
                                     TravelId = trvl?.TravelId,
                                     CrewId = main?.CrewId,
                                     CrewFirstName = crwPd?.ForeName,
                                     CrewLastName = crwPd?.SurName,
                                     NationalityId = crwPd?.NatId,
                                     RankId = crwPd?.RankId,
                                     RankShortCode = rnk?.ShortCode,
                                     RankDescription = rnk?.Description,
                                     Nationality = nat?.Description,
                                     CrewPCN = crwPd?.PId,
                                     LineupName = main?.LineupDescription,
                                     ArrivalDate = main?.ArrivalDate,
                                     DepartureDate = main?.DepartureDate,
                                     TravelPersonInCharge = trvl?.TravelPIC,
                                     TravelApproved = trvl?.ApprovedBy,
                                     CrewServiceId = main?.ServiceId,
                                     IsOkayToBoard = trvl?.IsOkayToBoard,
                                     TravelProvider = trvl?.TravelProvider,
                                     TravelDepartureDate = flightBookings?.DepartureDateTime ?? trvl?.DepartureDate,
                                     TravelArrivalDate = flightBookings?.ArrivalDateTime ?? trvl?.ArrivalDate,
                                     TravelProviderDescription = trvl?.TravelProviderDescription,
                                     TravelStatus = trvl?.TravelStatus,
                                     TravelStatusDescription = trvl?.TravelStatusDescription,
                                     TravelStatusShortCode = trvl?.TravelStatusShortCode,
                                     TravelStatusBgColorCode = trvl?.TravelStatusBgColorCode,
                                     TravelTypeDescription = main?.TravelTypeDescription,
                                     TravelTypeId = main != null ? (int?)main.TravelTypeId : null,
                                     BookingRef = trvl?.BookingRef,
                                     PortId = main?.PortId,
                                     PortDescription = prt?.PortDescription,
                                     VesselId = main?.VesselId,
                                     VesselName = ves?.VesselName,
                                     Agent = agent?.Name,
                                     IsLineupHistorical = main?.IsLineupHistorical ?? false,
                                     NumberOfFlights = trvl?.NumberOfFlights,
                                     EmploymentType = crwPd?.EmploymentType,
                                     SvlId = main?.Svl_Id,
                                     PlanningStatusId = main?.Csa_Id,
                                     TravelFlightDesc = trvsegFlight?.TravelSegmentDetails,
                                     TravelCost = trvl?.TravelCost,
                                     TravelCostInUsd = trvl?.TravelCostInUsd,
                                     TravelCostCurrency = trvl?.TravelCostCurrency,
                                     TravelUpdatedOn = trvl?.TravelUpdatedOn,
                                     TravelCreatedOn = trvl?.TravelCreatedOn,
                                     TravelCreatedBy = trvl?.TravelCreatedBy,
                                     TravelAcceptedOn = trvl?.TravelAcceptedOn,
                                     TravelAcceptedBy = trvl?.TravelAcceptedBy,
                                     TravelFrom = flightBookings?.From ?? trvl?.TravelFrom,
                                     TravelFromDescription = flightBookings?.FromDesc ?? airportFrom?.AirportName,
                                     TravelTo = flightBookings?.To ?? trvl?.TravelTo,
                                     TravelToDescription = flightBookings?.ToDesc ?? airportTo?.AirportName,
                                     ResponsibleForMobilisation = respForMob?.ResponsibleForMobilisation,
                                     MobilisationChecklistHeaderId = chkdet?.MchId,
                                     MobCheckListStatus= chkdet?.CheckListHeaderStatus,
                                     MobCheckListStatusColorCode = chkStatusColor?.BackgroundColor,
                                     CrewReadyOn = respForMob?.CrewReadyOn,
                                     OfficeVisit = trvl != null ? (trvl.IsOfficeVisit ? "Yes" : "No") : null,
                                     HomeAirportId = air?.AirportId,
                                     HomeAirportDesc = air?.AirportName,
                                     LineupAirportId = main?.LineupAirportId,
                                     CrewSignOffTypeDescription = signoffTyp?.LongDescription,
                                     CrewAttachmentCount = ((crewAttachment != null && crewAttachment.CrewDocumentCount > 0) ? crewAttachment.CrewDocumentCount : null),
                                     SasId = main?.SasId
                                 }).ToList();

            // Collects one airport pair per qualifying row. Two crew with the same route add the
            // same pair twice.
            List<TravelCostEstimateRequest> request = new List<TravelCostEstimateRequest>();

            // When the query returns no rows, no cost request is made and the empty list is
            // returned.
            if (finalResponse!=null && finalResponse.Any())
            {
                foreach (var item in finalResponse)
                {
                    // Only rows whose TravelTypeId equals the on-signer enum's key value and which
                    // have both airport ids get an estimate. Rows stamped with a cached on-signer
                    // id that differs from that key value are skipped here.
                    if (
                        item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OnSigner)) && 
                        !string.IsNullOrWhiteSpace(item.LineupAirportId) && 
                        !string.IsNullOrWhiteSpace(item.HomeAirportId))
                    {
                        TravelCostEstimateRequest onSignerTravelRequest = new TravelCostEstimateRequest();
                        onSignerTravelRequest.AicIdFrom = item.HomeAirportId;
                        // An on-signer travels to the vessel, so the route runs from the home
                        // airport to the lineup airport.
                        onSignerTravelRequest.AicIdTo = item.LineupAirportId;

                        request.Add(onSignerTravelRequest);
                    }
                    else if (
                        item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OffSigner)) && 
                        !string.IsNullOrWhiteSpace(item.LineupAirportId) && 
                        !string.IsNullOrWhiteSpace(item.HomeAirportId))
                    {
                        TravelCostEstimateRequest offSignerTravelRequest = new TravelCostEstimateRequest();
                        offSignerTravelRequest.AicIdFrom = item.LineupAirportId;
                        // An off-signer travels home, so the direction is reversed: lineup airport
                        // to home airport. The lookup further down must use the same order.
                        offSignerTravelRequest.AicIdTo = item.HomeAirportId;

                        request.Add(offSignerTravelRequest);
                    }
                }

                // One call covers all rows. It still runs when no row qualified, in which case the
                // request list is empty.
                var travelCostList = await GetTravelCostDetails(request, token);

                // If no estimates come back, EstimatedCost and EstimatedCostCurrency are left as
                // the projection set them.
                if (travelCostList != null && travelCostList.Any() && finalResponse != null && finalResponse.Any())
                {
                    foreach (var item in finalResponse)
                    {
                        if (
                        item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OnSigner)) && 
                        !string.IsNullOrWhiteSpace(item.LineupAirportId) && 
                        !string.IsNullOrWhiteSpace(item.HomeAirportId))
                        {
                            // Looks up the estimate by the exact direction used in the on-signer
                            // request. With several matches the first one wins. With no match both
                            // fields are set to null.
                            var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == item.HomeAirportId && x.AicIdTo == item.LineupAirportId);
                            item.EstimatedCost = result?.EstimatedCost;
                            item.EstimatedCostCurrency = result?.CurId;
                        }
                        else if (
                            item.TravelTypeId == Convert.ToInt32(EnumsHelper.GetKeyValue(TravelType.OffSigner)) && 
                            !string.IsNullOrWhiteSpace(item.LineupAirportId) && 
                            !string.IsNullOrWhiteSpace(item.HomeAirportId))
                        {
                            // The off-signer lookup reverses the pair to match how its request was
                            // built. A home-to-lineup estimate for the same two airports will not
                            // match here.
                            var result = travelCostList.FirstOrDefault(x => x.AicIdFrom == item.LineupAirportId && x.AicIdTo == item.HomeAirportId);
                            item.EstimatedCost = result?.EstimatedCost;
                            item.EstimatedCostCurrency = result?.CurId;
                        }
                    }
                }
            }


            // The returned rows are the same objects that were updated above, in the order set by
            // the final query.
            return finalResponse;
        }
    }
}
