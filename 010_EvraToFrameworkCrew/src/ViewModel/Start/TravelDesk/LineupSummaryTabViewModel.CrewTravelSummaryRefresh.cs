/*
 * Loads and combines everything the lineup summary tab shows for one crew member when the request
 * is valid. Refresh awaits a fixed sequence of service calls, each reading and updating the shared
 * CurrentDetails (as CrewSummaryDetailsViewModel), and stops early when crew details or the
 * contract list come back missing. Crew details, contracts and travel records come first, then
 * travel segments, then the mobilisation flag, flight flags and checklist colour circles. Each
 * per-travel step turns details.TravelList into an observable collection, edits its items and
 * writes the result back with ToEntityCollection. The transport-doc flag override fills the two
 * year-split flag lists that Refresh reads for the mobilisation flag; Refresh does not call it
 * itself.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Threading.Tasks;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Crew;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// The <see cref="LineupSummaryTabViewModel"/> class.
    /// </summary>
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        
        /// <summary>
        /// Order matters: segments must be loaded before the flight step, because it reads
        /// TravelFlightDetails, which only the segment step assigns.
        /// </summary>
        protected override async Task Refresh()
        {
            if (ValidateRequest())
            {
                Reset();
                string crewId = CurrentWrappedEntity.Entity.CrewId;
                bool verified = CurrentWrappedEntity.Entity.Verified;
                var token = new CancellationToken();

                await GetCrewDetails(crewId, null, verified, token);

                if (token.IsCancellationRequested || CurrentDetails == null)
                {
                    // Operation being cancelled or no data present. Exit.
                    return;
                }

                // The contract list is loaded before any travel data, and the segment step also
                // requires ContractList to be non-null.
                await GetContractDetailsForCrew(crewId, CurrentDetails as CrewSummaryDetailsViewModel, token);

                if (token.IsCancellationRequested || ((CurrentDetails as CrewSummaryDetailsViewModel)?.ContractList == null))
                {
                    // Operation being cancelled or no data present. Exit.
                    return;
                }

                // The segment step needs a non-null TravelList, so it must follow the travel
                // details load.
                await GetTravelDetailsForCrew(crewId, CurrentDetails as CrewSummaryDetailsViewModel, token);
                await GetTravelSegmentDetailsForCrew(crewId, CurrentDetails as CrewSummaryDetailsViewModel, token);

                // The as-cast is null unless TravelDetails is the lineup-specific view model; in
                // that case the mobilisation flag, flight and hotel steps are all skipped.
                var travel = CurrentDetails.TravelDetails as LineupTravelDeskDetailsViewModel;
                if (travel != null && travel.Entity != null)
                {

                    #region Travel Desk Confg Flags
                    // True if either the current-year or next-year flag list holds a record with
                    // this EtxId for the lineup. For example, an empty current-year list plus one
                    // matching next-year record still gives true. The static string.Equals
                    // compares the two lineup ids as strings.
                    travel.DisplayMobilisation = TransportDocsFlagDetails.Any(x => x.EtxId == "GLAS00000023" && string.Equals(x.FkMatchedId, travel.Entity.LineupId)) ||
                        TransportDocsFlagDetails2.Any(x => x.EtxId == "GLAS00000023" && string.Equals(x.FkMatchedId, travel.Entity.LineupId));
                    #endregion

                    // Runs only after the segment step, since it picks the first flight segment
                    // from each travel record's TravelFlightDetails.
                    await GetTravelFlightDetailsForCrew(crewId, CurrentDetails as CrewSummaryDetailsViewModel, token);

                    if (token.IsCancellationRequested || ((CurrentDetails as CrewSummaryDetailsViewModel)?.ContractList == null))
                    {
                        // Operation being cancelled or no data present. Exit.
                        return;
                    }

                    await GetTravelHotelDetailsForCrew(crewId, CurrentDetails as CrewSummaryDetailsViewModel, token);

                    if (token.IsCancellationRequested || ((CurrentDetails as CrewSummaryDetailsViewModel)?.ContractList == null))
                    {
                        // Operation being cancelled or no data present. Exit.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches every segment for the crew in one call, then splits them per travel record. A
        /// segment goes to a record when its CrewTravelId matches the record's CrewTravelDetailsId,
        /// and its TravelSegmentType decides the list: flight, taxi, hotel or rail. Nothing is done
        /// unless details, ContractList and TravelList are all present.
        /// </summary>
        protected async Task GetTravelSegmentDetailsForCrew(string crewId, CrewSummaryDetailsViewModel details, CancellationToken token)
        {
            if (ValidateRequest())
            {
                if (token.IsCancellationRequested)
                {
                    // Operation cancelled. Exit.
                    return;
                }

                if (details != null && details.ContractList != null && details.TravelList != null)
                {
                    var response = await Service.GetCrewTravelSegmentDetails(crewId);

                    if (ValidateResponse(response) && response.Records != null)
                    {
                        if (token.IsCancellationRequested)
                        {
                            // Operation cancelled. Exit.
                            return;
                        }

                        // The edits are made on this collection and written back to
                        // details.TravelList only after every record has been processed.
                        var work = details.TravelList.ToObservableCollection();
                        work.ForEach(trvl =>
                        {
                            // flight
                            var trvsegFlightList = response.Records.Where(trvsegFlight =>
                                                                trvsegFlight.CrewTravelId == trvl.CrewTravelDetailsId &&
                                                                trvsegFlight.TravelSegmentType == System.Convert.ToInt32(Common.Enumerations.TravelSegment.Flight));
                            if (trvsegFlightList != null)
                            {
                                // Each of the four lists is replaced on every record, and becomes
                                // an empty collection when no segment matches, so earlier segment
                                // data is not kept.
                                trvl.TravelFlightDetails = trvsegFlightList != null ? trvsegFlightList.ToObservableCollection() : new CrewTravelSegmentDetailsResponseCollection();
                            }

                            // cab
                            var trvsegTaxiList = response.Records.Where(trvsegTaxi =>
                                                                trvsegTaxi.CrewTravelId == trvl.CrewTravelDetailsId &&
                                                                trvsegTaxi.TravelSegmentType == System.Convert.ToInt32(Common.Enumerations.TravelSegment.Taxi));
                            if (trvsegTaxiList != null)
                            {
                                trvl.TravelTaxiDetails = trvsegTaxiList != null ? trvsegTaxiList.ToObservableCollection() : new CrewTravelSegmentDetailsResponseCollection();
                            }

                            // hotel
                            var trvsegHotelList = response.Records.Where(trvsegHotel =>
                                                                trvsegHotel.CrewTravelId == trvl.CrewTravelDetailsId &&
                                                                trvsegHotel.TravelSegmentType == System.Convert.ToInt32(Common.Enumerations.TravelSegment.Hotel));
                            if (trvsegHotelList != null)
                            {
                                trvl.TravelHotelDetails = trvsegHotelList != null ? trvsegHotelList.ToObservableCollection() : new CrewTravelSegmentDetailsResponseCollection();
                            }

                            // rail
                            var trvsegRailList = response.Records.Where(trvsegRail =>
                                                                trvsegRail.CrewTravelId == trvl.CrewTravelDetailsId &&
                                                                trvsegRail.TravelSegmentType == System.Convert.ToInt32(Common.Enumerations.TravelSegment.Rail));
                            if (trvsegRailList != null)
                            {
                                trvl.TravelRailDetails = trvsegRailList != null ? trvsegRailList.ToObservableCollection() : new CrewTravelSegmentDetailsResponseCollection();
                            }

                        });

                        details.TravelList = work != null ? work.ToEntityCollection() : new CrewTravelDetailsResponseCollection();
                    }
                }
            }
        }

        /// <summary>
        /// For each travel record, takes the first flight segment and looks up the
        /// additional-details record with the same ServiceId. If one is found, its
        /// DisplayForMobilisation value is copied onto that segment. Any further flight segments of
        /// the same record are left unchanged.
        /// </summary>
        protected async Task GetTravelFlightDetailsForCrew(string crewId, CrewSummaryDetailsViewModel details, CancellationToken token)
        {
            if (ValidateRequest())
            {
                if (token.IsCancellationRequested)
                {
                    // Operation cancelled. Exit.
                    return;
                }

                if (details != null && details.TravelList != null)
                {
                    var response = await Service.GetCrewServiceAdditionalDetailsForCrew(crewId);

                    if (ValidateResponse(response) && response.Records != null)
                    {
                        if (token.IsCancellationRequested)
                        {
                            // Operation cancelled. Exit.
                            return;
                        }

                        var work = details.TravelList.ToObservableCollection();
                        // An empty travel list leaves details.TravelList untouched.
                        if (work != null && work.Any())
                        {
                            work.ForEach(trvl =>
                            {
                                var trvlFlight = trvl.TravelFlightDetails.FirstOrDefault(x => x.TravelSegmentType == System.Convert.ToInt32(Common.Enumerations.TravelSegment.Flight));
                                if (trvlFlight != null)
                                {
                                    var respForMob = response.Records.FirstOrDefault(x => x.ServiceId == trvlFlight.ServiceId);
                                    if (respForMob != null)
                                    {
                                        trvlFlight.DisplayForMobilisation = respForMob.DisplayForMobilisation;
                                    }
                                }
                            });

                            details.TravelList = work.ToEntityCollection();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sets the checklist colour circle on each travel record from its mobilisation header. A
        /// travel record is matched to a header record by the ServiceId of its
        /// CrewMobilisationHeader. The header's CheckListHeaderStatusId then selects a
        /// colour-status record, whose status value 1, 2 or 3 maps to green, yellow or red.
        /// </summary>
        protected async Task GetTravelHotelDetailsForCrew(string crewId, CrewSummaryDetailsViewModel details, CancellationToken token)
        {
            if (ValidateRequest())
            {
                if (token.IsCancellationRequested)
                {
                    // Operation cancelled. Exit.
                    return;
                }

                if (details != null && details.TravelList != null)
                {
                    var response = await Service.GetCrewMobilisationHeaderDetails(crewId);

                    if (ValidateResponse(response) && response.Records != null)
                    {
                        // Only the first page of 100 colour-status records, filtered on this
                        // EtxId, is requested; any status outside that page is never matched.
                        CrewStatusColorRequest crewSatutsColorReq = new CrewStatusColorRequest
                        {
                            PageSize = 100,
                            PageNumber = 1,
                            SortMember = "",
                            SortOrder = "1",
                            FilterMember = "EtxId",
                            FilterOperator = "4",
                            FilterValue = "GLAS00000011"
                        };

                        // The colour call is awaited once for the whole list and is not
                        // response-validated; instead each record checks it for null records.
                        ResponseBase<CrewStatusColorDetailsResponseCollection> chkdatas = await Service.GetCheckListHeaderColorStatusFlag(crewSatutsColorReq);

                        if (token.IsCancellationRequested)
                        {
                            // Operation cancelled. Exit.
                            return;
                        }

                        var work = details.TravelList.ToObservableCollection();
                        if (work != null && work.Any())
                        {
                            int? deparPortId = 0;
                            int? arrivalPortId = 0;

                            work.ForEach(trvl =>
                            {
                                deparPortId = trvl.DepartPortId;
                                arrivalPortId = trvl.ArrivalPortId;

                                // Travel records without a mobilisation header, or whose header
                                // ServiceId has no matching record, keep their existing colour
                                // code.
                                var chkdet = trvl.CrewMobilisationHeader != null ? response.Records.FirstOrDefault(x => x.ServiceId == trvl.CrewMobilisationHeader.ServiceId) : null;
                                if (chkdet != null)
                                {
                                    // The circle is only set when the colour call returned a
                                    // response with records.
                                    if (chkdatas != null && chkdatas.Records != null)
                                    {
                                        ChkColorStatus ChkColrCircle = new ChkColorStatus();

                                        // The first colour-status record whose status equals the
                                        // header's CheckListHeaderStatusId is used.
                                        var chkStatusColor = chkdatas.Records.Where(f => ((int?)f.ChkSatus == chkdet.CheckListHeaderStatusId)).FirstOrDefault();
                                        if (chkStatusColor != null)
                                        {

                                            // For example, a header status of 2 matches the colour
                                            // record with status 2, so the circle gets the yellow
                                            // colour name and the yellow image name. Any other
                                            // status leaves both unset.
                                            if ((int?)chkStatusColor.ChkSatus == 1)
                                            {
                                                ChkColrCircle.HeaderColor = Common.Enumerations.ColorStatusType.Green.ToDisplayName();
                                                ChkColrCircle.HeaderImage = Framework.Crew.Enumerations.SelfServiceColor.Green.ToDisplayName();
                                            }
                                            else if ((int?)chkStatusColor.ChkSatus == 2)
                                            {
                                                ChkColrCircle.HeaderColor = Common.Enumerations.ColorStatusType.Yellow.ToDisplayName();
                                                ChkColrCircle.HeaderImage = Framework.Crew.Enumerations.SelfServiceColor.Yellow.ToDisplayName();
                                            }
                                            else if ((int?)chkStatusColor.ChkSatus == 3)
                                            {
                                                ChkColrCircle.HeaderColor = Common.Enumerations.ColorStatusType.Red.ToDisplayName();
                                                ChkColrCircle.HeaderImage = Framework.Crew.Enumerations.SelfServiceColor.Red.ToDisplayName();
                                            }

                                        }
                                        // Id and Name are set even when no colour record matched,
                                        // so the circle can carry an id with no colour.
                                        ChkColrCircle.Id = chkdet.ChkChId.ToString();
                                        ChkColrCircle.Name = "Routing";


                                        trvl.CkeckListHeaderColorCode = ChkColrCircle;

                                    }
                                }
                            });

                            details.TravelList = work.ToEntityCollection();
                        }


                    }
                }
            }
        }


        #region override methods
        /// <summary>
        /// Reads the lineup id from the lineup travel details, requests the document-form flags for
        /// that lineup and keeps only records with the fixed EtxId for this lineup. Those records
        /// are split by CountYear into the current UTC year (TransportDocsFlagDetails) and the next
        /// year (TransportDocsFlagDetails2). A failed response sets both lists to null.
        /// Cancellation after the call returns early and leaves the previous lists in place.
        /// </summary>
        protected async override Task GetTransportDocsFlagDetailsForCrew(string crewId, CrewSummaryDetailsViewModel details, CancellationToken token)
        {
            if (ValidateRequest())
            {
                if (token.IsCancellationRequested)
                {
                    // Operation cancelled. Exit.
                    return;
                }

                if (details != null && details.TravelDetails != null)
                {
                    // Falls back to 0 when TravelDetails is not the lineup view model or its
                    // LineupId is null; otherwise the string is parsed, for example "125" becomes
                    // 125.
                    int lineupId = ((details.TravelDetails as LineupTravelDeskDetailsViewModel) != null && ((details.TravelDetails as LineupTravelDeskDetailsViewModel).Entity.LineupId != null)) ? int.Parse((details.TravelDetails as LineupTravelDeskDetailsViewModel).Entity.LineupId) : 0;
                    var response = await Service.GetCrewDocFormFlag(lineupId);

                    if (token.IsCancellationRequested)
                    {
                        // Operation cancelled. Exit.
                        return;
                    }
                    if (ValidateResponse(response))
                    {
                        // Taken from UtcNow, so if the current UTC year is Y, a record with
                        // CountYear Y goes to the first list and one with Y + 1 to the second. A
                        // null CountYear becomes 0 and is kept in neither list.
                        int year = DateTime.UtcNow.Year;
                        TransportDocsFlagDetails = response.Records.Where(x => x.FkMatchedId == (details.TravelDetails as LineupTravelDeskDetailsViewModel).Entity.LineupId && x.EtxId == "GLAS00000023" && x.CountYear.GetValueOrDefault() == year).ToList();
                        TransportDocsFlagDetails2 = response.Records.Where(x => x.FkMatchedId == (details.TravelDetails as LineupTravelDeskDetailsViewModel).Entity.LineupId && x.EtxId == "GLAS00000023" && x.CountYear.GetValueOrDefault() == year + 1).ToList();

                    }
                    else
                    {
                        TransportDocsFlagDetails = null;
                        TransportDocsFlagDetails2 = null;
                    }
                }
            }
        }
        #endregion
    }
}
