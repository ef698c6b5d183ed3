/*
 * Fetches the data behind a travel-desk lineup summary tab, caches parts of it in shared fields,
 * and tears all of that state down again. GetTravelDeskLineupSummaryAsync turns the tab's filter
 * parameter into a V2 request. It resolves port call ids, then a vessel id list from the travel
 * filters and the chosen vessel, then loads the summary into _travelDeskLineupSummary and vessel
 * attributes into _isCrewChangeForVessel. Each async helper catches OperationCanceledException, so
 * a cancelled call leaves its result null instead of throwing. Cleanup detaches handlers, cleans
 * child objects, nulls commands and response lists, and runs base.Cleanup last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using PortCallIdsRequest = EvraTo.Contracts.Custom.Crew.PortCallIdsRequest;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region Service API
        /// <summary>
        /// Returns the travel cost estimates for the given requests, or null when the request list
        /// is null or empty or the call is cancelled. Callers must handle a null result.
        /// </summary>
        private async Task<List<TravelCostEstimateResponse>> GetTravelCostDetails(List<TravelCostEstimateRequest> request, CancellationToken token)
        {
            List<TravelCostEstimateResponse> response = null;
            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count is
            // restored even when the call is cancelled or throws.
            AddIsBusy();
            try
            {
                // Skips the service call for a null or empty list, but the busy indicator is still
                // raised and cleared around the check.
                if (request != null && request.Any())
                {
                    response = await VMService.DataService.CrewTravelAPI.GetTravelCostEstimates(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        /// <summary>
        /// Replaces _crewServiceDetails with the details for the given service ids. If the call is
        /// cancelled, the field keeps its previous value, because the assignment never happens.
        /// </summary>
        private async Task FetchAdditionalServiceDetails(List<string> serviceIds, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _crewServiceDetails = await VMService.DataService.CrewPlanningAPI.GetAdditionalServiceDetails(new CrewServiceAdditionalDetailsRequest()
                {
                    ServiceIds = serviceIds
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Loads vessel configuration into the _vesselConfigItems cache in batches, always
        /// including vesselId if it is not cached yet. Candidate ids come from
        /// LineupListDetailsCollection. Example: 25 distinct lineup vessels, 3 already cached and
        /// vesselId uncached gives 21 candidates once vesselId is excluded; 10 are taken, vesselId
        /// is appended, and 11 ids are requested.
        /// </summary>
        private async Task GetVesselConfigurationDetails(string vesselId, CancellationToken token)
        {
            List<VesselConfigurationDetailsResponse> vesselConfigDetails = null;
            List<string> vesselIds = null;
            // Only non-blank, distinct vessel ids from the lineup rows are considered. With no
            // lineup collection or no ids, nothing is fetched.
            if (LineupListDetailsCollection != null)
                vesselIds = LineupListDetailsCollection.Where(x => !string.IsNullOrWhiteSpace(x.VesselId)).Select(x => x.VesselId).Distinct().ToList();
            if (vesselIds == null || !vesselIds.Any())
            {
                return;
            }
            List<string> filteredVesselIds = null;
            List<string> batchVesselIds = null;

            if (_vesselConfigItems != null)
            {
                // Already-cached ids are dropped, and vesselId is excluded here so it is not
                // counted against the batch limit and is not added twice below.
                filteredVesselIds = vesselIds.Where(vesId => !_vesselConfigItems.ContainsKey(vesId) && vesId != vesselId).ToList();
            }
            if (filteredVesselIds != null)
            {
                // At most 10 uncached lineup vessels are requested per call; the rest are left for
                // later calls.
                batchVesselIds = filteredVesselIds.Take(10).ToList();
            }
            // The explicitly requested vessel is added on top of the batch of 10, so a request can
            // carry up to 11 ids.
            if (!string.IsNullOrWhiteSpace(vesselId) && !_vesselConfigItems.ContainsKey(vesselId))
            {
                batchVesselIds.Add(vesselId);
            }
            // Returns without a service call or busy indicator when everything needed is already
            // cached.
            if (batchVesselIds == null || !batchVesselIds.Any())
            {
                return;
            }
            AddIsBusy();
            try
            {
                vesselConfigDetails = await VMService.DataService.CrewAPI.GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest()
                {
                    VesselIds = batchVesselIds
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Results are written by VesselId with the indexer, so a vessel returned again
            // overwrites its earlier entry instead of throwing on a duplicate key.
            if (vesselConfigDetails != null && vesselConfigDetails.Any())
            {
                foreach (VesselConfigurationDetailsResponse vesConfig in vesselConfigDetails)
                {
                    _vesselConfigItems[vesConfig.VesselId] = vesConfig;
                }
            }
        }
        /// <summary>
        /// Stores the current user id from the security API in _omniUserId. No busy indicator is
        /// raised here, and a cancelled call leaves the field unchanged.
        /// </summary>
        private async Task GetContactIdAsync(CancellationToken token)
        {
            try
            {
                _omniUserId = await VMService.DataService.VSSSecurityAPI.GetOmniUser(token);
            }
            catch (OperationCanceledException)
            {

            }
        }
        /// <summary>
        /// Returns the earlier of two optional dates, treating a missing date as absent rather than
        /// as the minimum. One value gives that value, and none gives null.
        /// </summary>
        private DateTime? GetMinDate(DateTime? date1, DateTime? date2)
        {
            if (!date1.HasValue && date2.HasValue)
                return date2.Value;
            else if (date1.HasValue && !date2.HasValue)
                return date1.Value;
            else if (!date1.HasValue && !date2.HasValue)
                return null;
            // Both values are present here. When they are equal, the comparison is false and date2
            // is returned, which holds the same instant.
            return (date1 < date2) ? date1.Value : date2.Value;
        }
        /// <summary>
        /// Builds the V2 summary request from the tab parameter, narrows it to a vessel id list,
        /// and loads _travelDeskLineupSummary. It then loads vessel attributes for the vessels in
        /// the result. It returns early, without calling the summary API, when the filters leave no
        /// vessel to query.
        /// </summary>
        private async Task GetTravelDeskLineupSummaryAsync(TravelDeskLineupSummaryRequest parameter, CancellationToken token)
        {
            TravelDeskLineupSummaryRequestV2 request = new TravelDeskLineupSummaryRequestV2();
            request.IsFetchMissingArrivalAndDeparture = parameter.IsFetchMissingArrivalAndDeparture;
            request.IsHistorical = parameter.IsHistorical;
            // FromDate is copied only for historical requests; otherwise it stays null on the
            // request, and GetPortCallIdsAsync then sends a null FromDate.
            if (parameter.IsHistorical.GetValueOrDefault())
                request.FromDate = parameter.FromDate;
            request.ToDate = parameter.ToDate;
            request.PortIds = parameter.PortIds;
            request.AirportId = parameter.AirportId;
            List<String> vesIds = new List<string>();
            // Port call ids are resolved from the date range before any vessel filtering, so
            // PosIds does not depend on the vessel filters.
            request.PosIds = await GetPortCallIdsAsync(request, token);
            // True when any of travel cluster, crew pool, owner or company is set. Only then is
            // the vessel list fetched from the travel-filter service.
            bool isAnyTravelFilterSelectedApartFromVessel = (parameter.TravelClusterIds != null && parameter.TravelClusterIds.Any()) || (parameter.CrewPoolIDs != null && parameter.CrewPoolIDs.Any()) || !string.IsNullOrWhiteSpace(parameter.OwnerId) || !string.IsNullOrWhiteSpace(parameter.CompanyId);
            if (isAnyTravelFilterSelectedApartFromVessel)
            {
                vesIds = await GetVesselIdsByTravelClusterAndClientAsync(new TravelFiltersVesselIdsRequest()
                {
                    TravelClusterIds = parameter.TravelClusterIds,
                    OwnerId = parameter.OwnerId,
                    CmpCellIds = parameter.CrewPoolIDs,
                    CompanyId = parameter.CompanyId
                }, token);
            }
            // Combines the filter result with the chosen vessel. If the chosen vessel is in the
            // filtered list, only that vessel is kept; for example, filters giving A and B with
            // vessel B yields just B.
            if (vesIds != null && vesIds.Any() && !string.IsNullOrWhiteSpace(parameter.VesselId) && vesIds.Contains(parameter.VesselId))
            {
                vesIds.Clear();
                vesIds.Add(parameter.VesselId);
            }
            else if (vesIds != null && vesIds.Any() && !string.IsNullOrWhiteSpace(parameter.VesselId) && !vesIds.Contains(parameter.VesselId))
            {
                // Filters gave vessels, but the chosen vessel is not among them. The list is
                // emptied, so the early return below skips the summary call.
                vesIds.Clear();
            }
            else if (!isAnyTravelFilterSelectedApartFromVessel && !string.IsNullOrWhiteSpace(parameter.VesselId))
            {
                // With no travel filters, the chosen vessel alone forms the list.
                vesIds.Add(parameter.VesselId);
            }
            // When filters or a vessel were chosen but no vessel id survives (including a null
            // filter result), the summary is not requested and _travelDeskLineupSummary keeps its
            // previous contents. With no filters and no vessel, the empty list is sent as is.
            if ((isAnyTravelFilterSelectedApartFromVessel || !string.IsNullOrWhiteSpace(parameter.VesselId)) && (vesIds == null || !vesIds.Any()))
                return;
            request.VesselIds = vesIds;
            AddIsBusy();
            try
            {
                // A cancelled call leaves _travelDeskLineupSummary as it was before this method
                // ran, so the attribute step below may run on older data.
                _travelDeskLineupSummary = await VMService.DataService.CrewPlanningAPI.GetTravelDeskLineupSummary(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (_travelDeskLineupSummary != null && _travelDeskLineupSummary.Any())
            {
                // Attribute lookup uses the distinct, non-blank vessel ids of the summary rows
                // just loaded. The single task is awaited through Task.WhenAll.
                await Task.WhenAll(GetVesselAttributeDetails(_travelDeskLineupSummary.Where(x => !string.IsNullOrWhiteSpace(x.VesselId)).Select(x => x.VesselId).Distinct().ToList(), token));
            }
        }
        /// <summary>
        /// Requests two vessel attribute types for the given vessels and rebuilds
        /// _isCrewChangeForVessel, keyed by vessel id. The dictionary is replaced only when the
        /// service returns rows; otherwise the previous dictionary stays.
        /// </summary>
        private async Task GetVesselAttributeDetails(List<string> vesselIds, CancellationToken token)
        {
            if (vesselIds != null && vesselIds.Any())
            {
                List<VesselSpecificAttributeResponse> vesselAttributeDetails = null;
                try
                {
                    // Both attribute type ids are requested in one call. The same two literals are
                    // matched against LookupCodeId below, so they must be changed together.
                    vesselAttributeDetails = await VMService.DataService.VesselAPI.GetVesselSpecificAttribute(new VesselSpecificAttributeRequest()
                    {
                        vesselIds = vesselIds,
                        attributeTypeIds = new List<string>()
                        {
                            "GLAS00000035",
                            "GLAS00000206"
                        }
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                if (vesselAttributeDetails != null && vesselAttributeDetails.Any())
                {
                    // GroupBy on VesId gives one entry per vessel, which keeps ToDictionary from
                    // failing on duplicate keys when a vessel has several attribute rows.
                    _isCrewChangeForVessel = vesselAttributeDetails.GroupBy(x => x.VesId).ToDictionary(x => x.Key, y =>
                     {
                         List<VesselSpecificAttributeResponse> attributeList = y.ToList();
                         string crewChangePerformedBy = null;
                         bool restrictTravelPlanning = false;
                         // If a vessel has several rows of the same type, only the first is used.
                         // A missing row leaves the value null, which counts as not "V" below.
                         VesselSpecificAttributeResponse crewChangePerformedByAttribute = attributeList.FirstOrDefault(x => x.LookupCodeId == "GLAS00000035");
                         if (crewChangePerformedByAttribute != null)
                         {
                             crewChangePerformedBy = GetCrewChangePerformedBy(crewChangePerformedByAttribute);
                         }
                         // The second attribute's ValueBit is taken as is. When that attribute is
                         // missing, the flag defaults to false.
                         VesselSpecificAttributeResponse restrictTravelPlanningAttribute = attributeList.FirstOrDefault(x => x.LookupCodeId == "GLAS00000206");
                         if (restrictTravelPlanningAttribute != null)
                         {
                             restrictTravelPlanning = restrictTravelPlanningAttribute.ValueBit;
                         }
                         // A vessel maps to true unless its first attribute reads exactly "V" and
                         // its bit is false. For example, "V" with bit false gives false, "V" with
                         // bit true gives true, and a blank value gives true.
                         return (string.IsNullOrWhiteSpace(crewChangePerformedBy) || crewChangePerformedBy != "V") || restrictTravelPlanning;
                     });
                }
            }
        }
        /// <summary>
        /// Reads the "value" entry from the first VesselAttributeSpecific item's AttributeDetails
        /// and returns it as a string. It returns null when any level of that path is null or
        /// empty, or when the key is absent.
        /// </summary>
        private static string GetCrewChangePerformedBy(VesselSpecificAttributeResponse vesselAttributeDetails)
        {
            if (vesselAttributeDetails != null && vesselAttributeDetails.AttributeDetail != null
               && vesselAttributeDetails.AttributeDetail.VesselAttributeSpecific != null && vesselAttributeDetails.AttributeDetail.VesselAttributeSpecific.Any())
            {
                // Only the first specific attribute entry is read; any later entries are ignored.
                Dictionary<string, object> attrs = vesselAttributeDetails.AttributeDetail.VesselAttributeSpecific.First().AttributeDetails;
                if (attrs != null && attrs.TryGetValue("value", out object name))
                {
                    return name.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the distinct vessel ids matching the travel-cluster, crew-pool, owner and
        /// company filters, or null if the call is cancelled. The caller treats null as no vessels.
        /// </summary>
        private async Task<List<String>> GetVesselIdsByTravelClusterAndClientAsync(TravelFiltersVesselIdsRequest request, CancellationToken token)
        {
            List<String> vesselIds = null;
            try
            {
                // The service call receives GetCurrentCancellationToken() rather than the token
                // parameter.
                vesselIds = await VMService.DataService.CrewingDataserviceAPI.GetDistinctVesselIdsForTravelFilter(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            return vesselIds;
        }
        /// <summary>
        /// Resolves port call ids for the request's date range and its
        /// fetch-missing-arrival-and-departure flag. It returns null on cancellation, and that null
        /// is assigned straight to PosIds.
        /// </summary>
        private async Task<List<string>> GetPortCallIdsAsync(TravelDeskLineupSummaryRequestV2 travelRequest, CancellationToken token)
        {
            List<string> posIds = null;
            // Only the dates and the flag are sent; port, airport and vessel filters do not affect
            // which port call ids come back.
            PortCallIdsRequest request = new PortCallIdsRequest()
            {
                FromDate = travelRequest.FromDate,
                ToDate = travelRequest.ToDate,
                FetchMissingFromTo = travelRequest.IsFetchMissingArrivalAndDeparture
            };
            try
            {
                posIds = await VMService.DataService.CrewingDataserviceAPI.GetPortCallIds(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            return posIds;
        }
        #endregion
        #region Memory
        /// <summary>
        /// Sets the response list fields to new empty lists, so code reading them after
        /// CleanUpNodeJsApiResponsePrivateProperties has nulled them finds lists instead of null.
        /// </summary>
        private void InitialiseNodeJsApiResponsePrivateProperties()
        {
            _travelDeskLineupSummary = new List<TravelDeskLineupSummaryResponse>();
            _lineupDetailsResponses = new List<CrewLineupDetailsResponse>();
            _crewTravelDetailsResponse = new List<CrewTravelDetailsResponse>();
            _crewTravelSegmentDetailsResponse = new List<CrewTravelSegmentDetailsResponse>();
            _crewServiceDetailResponse = new List<CrewServiceDetailResponse>();
            _crewPersonalDetailsResponses = new List<CrewPersonalDetailsResponse>();
            _nationalityDetailsResponses = new List<NationalityDetailsResponse>();
            _crewRanksDetailsResponses = new List<CrewRanksDetailsResponse>();
            _crewVesselDetailsResponses = new List<VesselDetailsResponse>();
            _lineupPortDetailsResponses = new List<PortDetailsResponse>();
            _companyDetailsResponses = new List<CompanyDetailsResponse>();
            _airportDetailResponse = new List<AirportResponse>();
            _crewAdditionalServiceDetailsResponse = new List<CrewServiceAdditionalDetailsResponse>();
            _crewMobilisationCheckListHeaderDetailsResponse = new List<CrewMobilisationHeaderDetailsResponse>();
            _crewAirportDetailsResponses = new List<CrewAirportDetailsResponse>();
            _cloudDocumentCrewAttachmentCount = new List<CloudDocumentCrewAttachmentCountResponse>();
            _vChatLineupCount = new List<ChannelCountByTagsResponse>();
        }
        /// <summary>
        /// Empties and releases the cached service response lists. Most are cleared and then set to
        /// null, so any use after this needs InitialiseNodeJsApiResponsePrivateProperties or a
        /// fresh load first.
        /// </summary>
        private void CleanUpNodeJsApiResponsePrivateProperties()
        {
            // These first two lists are only emptied here. Both are nulled further down in this
            // method, so neither is left non-null when the method returns.
            if (_travelDeskLineupSummary != null && _travelDeskLineupSummary.Any())
            {
                _travelDeskLineupSummary.Clear();
            }
            if (_lineupDetailsResponses != null && _lineupDetailsResponses.Any())
            {
                _lineupDetailsResponses.Clear();
            }
            // Clear runs before nulling, so any other holder of the same list instance also sees
            // it empty.
            if (_crewTravelDetailsResponse != null)
            {
                _crewTravelDetailsResponse.Clear();
                _crewTravelDetailsResponse = null;
            }
            if (_crewAdditionalServiceDetailsResponse != null)
            {
                _crewAdditionalServiceDetailsResponse.Clear();
                _crewAdditionalServiceDetailsResponse = null;
            }
            if (_crewMobilisationCheckListHeaderDetailsResponse!=null)
            {
                _crewMobilisationCheckListHeaderDetailsResponse.Clear();
                _crewMobilisationCheckListHeaderDetailsResponse = null;

            }
            if (_crewTravelSegmentDetailsResponse != null)
            {
                _crewTravelSegmentDetailsResponse.Clear();
                _crewTravelSegmentDetailsResponse = null;
            }
            if (_crewServiceDetailResponse != null)
            {
                _crewServiceDetailResponse.Clear();
                _crewServiceDetailResponse = null;
            }
            if (_crewPersonalDetailsResponses != null)
            {
                _crewPersonalDetailsResponses.Clear();
                _crewPersonalDetailsResponses = null;
            }
            if (_crewRanksDetailsResponses != null)
            {
                _crewRanksDetailsResponses.Clear();
                _crewRanksDetailsResponses = null;
            }
            if (_nationalityDetailsResponses != null)
            {
                _nationalityDetailsResponses.Clear();
                _nationalityDetailsResponses = null;
            }
            if (_lineupPortDetailsResponses != null)
            {
                _lineupPortDetailsResponses.Clear();
                _lineupPortDetailsResponses = null;
            }
            if (_lineupDetailsResponses != null)
            {
                _lineupDetailsResponses.Clear();
                _lineupDetailsResponses = null;
            }
            if (_crewVesselDetailsResponses != null)
            {
                _crewVesselDetailsResponses.Clear();
                _crewVesselDetailsResponses = null;
            }
            if (_companyDetailsResponses != null)
            {
                _companyDetailsResponses.Clear();
                _companyDetailsResponses = null;
            }
            if (_airportDetailResponse != null)
            {
                _airportDetailResponse.Clear();
                _airportDetailResponse = null;
            }
            if (_vesselManagmentResponse != null)
            {
                _vesselManagmentResponse.Clear();
                _vesselManagmentResponse = null;
            }
            if (_topActiveManagmentDetailResponse != null)
            {
                _topActiveManagmentDetailResponse.Clear();
                _topActiveManagmentDetailResponse = null;
            }
            if (_crewContactDetails != null)
            {
                _crewContactDetails.Clear();
                _crewContactDetails = null;
            }
            if (_travelSummaryResponses != null)
            {
                _travelSummaryResponses.Clear();
                _travelSummaryResponses = null;
            }
            if (_cloudDocumentCountResponses != null)
            {
                _cloudDocumentCountResponses.Clear();
                _cloudDocumentCountResponses = null;
            }
            if (_crewAirportDetailsResponses != null)
            {
                _crewAirportDetailsResponses.Clear();
                _crewAirportDetailsResponses = null;
            }
            if (_cloudDocumentCrewAttachmentCount != null)
            {
                _cloudDocumentCrewAttachmentCount.Clear();
                _cloudDocumentCrewAttachmentCount = null;
            }
            if (_vChatLineupCount != null)
            {
                _vChatLineupCount.Clear();
                _vChatLineupCount = null;
            }
            // Here _travelDeskLineupSummary is nulled, after its earlier clear in this method.
            if (_travelDeskLineupSummary != null)
            {
                _travelDeskLineupSummary.Clear();
                _travelDeskLineupSummary = null;

            }
            // _crewServiceDetails, filled by FetchAdditionalServiceDetails, is released here as
            // well, although InitialiseNodeJsApiResponsePrivateProperties does not recreate it.
            if (_crewServiceDetails != null)
            {
                _crewServiceDetails.Clear();
                _crewServiceDetails = null;
            }
        }

        /// <summary>
        /// Drops the references to the tab's command objects, so their handlers no longer tie them
        /// to this view model.
        /// </summary>
        private void CleanUpRelayCommand()
        {
            _addTravelRequestCommand = null;
            _editLineupCommand = null;
            _addCrewLineUpAttachmentCommand = null;
            _addEditTravelDetailsCommand = null;
            _editCrewTravelDetailsCommand = null;
            _deleteCrewTravelDetailsCommand = null;
            _bookTicketsCommand = null;
            _cancelBookTicketCommand = null;
            _crewInfoCommand = null;
            _exportLineupReportCommand = null;
            _navigateToCrewListCommand = null;
            _navigateLineupCommand = null;
            _copyDetailToClipboardCommand = null;
            _copyContactInfoToClipboardCommand = null;
            _navigateToBioCommand = null;
            _navigateToChecklistDetailsCommand = null;
            _showLineupLogsCommand = null;
            _navigateAddEditCommand = null;
            _crewChangeCommand = null;
        }
        /// <summary>
        /// Tears the tab down in order: messenger registration, callbacks, child collections and
        /// their event handlers, menus and grid actions, cached lookups, commands, and then service
        /// responses, before base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the RefreshChatCount handler from the default messenger so that
            // "RefreshChatCount" messages no longer reach this view model.
            Messenger.Default.Unregister<Boolean>(this, "RefreshChatCount", RefreshChatCount);
            if (_isAwaitingAcceptanceOrAcceptedTabSelected != null)
            {
                _isAwaitingAcceptanceOrAcceptedTabSelected = null;
            }
            if (_onTravelRecordCreated != null)
            {
                _onTravelRecordCreated = null;
            }
            // Event handlers are detached before the collection's own Cleanup, so the collection
            // no longer calls back into this view model while it is torn down or afterwards.
            if (CrewListDetailsCollection != null)
            {
                CrewListDetailsCollection.OnSelectedItemChanged -= OnSelectedCrewChanged;
                CrewListDetailsCollection.OnSelectedItemsChanged -= OnSelectedCrewsChanged;
                CrewListDetailsCollection.Cleanup();
                CrewListDetailsCollection = null;
            }
            if (LineupListDetailsCollection != null)
            {
                LineupListDetailsCollection.OnSelectedItemChanged -= OnSelectedLineupChanged;
                LineupListDetailsCollection.Cleanup();
                LineupListDetailsCollection = null;
            }
            if (_singleRefreshCrewListDetailsCollection != null)
            {
                _singleRefreshCrewListDetailsCollection.Cleanup();
                _singleRefreshCrewListDetailsCollection = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            if (_formTemplateTypes != null)
            {
                _formTemplateTypes.Clear();
                _formTemplateTypes = null;
            }
            if (_addReportsCommandsList != null)
            {
                _addReportsCommandsList.Clear();
                _addReportsCommandsList = null;
            }
            if (_parentMenuItem != null)
            {
                _parentMenuItem.Clear();
                _parentMenuItem = null;
            }
            if (_lineUpContextMenu != null)
            {
                // Each context menu item is cleaned before the list is emptied, because after
                // Clear the items can no longer be reached to clean them.
                _lineUpContextMenu.ForEach(x => x.Cleanup());
                _lineUpContextMenu.Clear();
                _lineUpContextMenu = null;
            }
            if (_crewListContextMenu != null)
            {
                _crewListContextMenu.ForEach(x => x.Cleanup());
                _crewListContextMenu.Cleanup();
                _crewListContextMenu = null;
            }
            if (_crewGridAction != null)
            {
                _crewGridAction.Cleanup();
                _crewGridAction = null;
            }
            if (_lineupGridAction != null)
            {
                _lineupGridAction.Cleanup();
                _lineupGridAction = null;
            }
            if (_menus != null)
            {
                _menus.Clear();
                _menus = null;
            }
            if (_mobCheclistStatusColorCodes != null)
            {
                _mobCheclistStatusColorCodes.Clear();
                _mobCheclistStatusColorCodes = null;
            }
            if (_crewFlightBookingDetails != null)
            {
                _crewFlightBookingDetails.Clear();
                _crewFlightBookingDetails = null;
            }
            if (_signOffReasonList != null)
            {
                _signOffReasonList.Clear();
                _signOffReasonList = null;
            }
            // Emptying _vesselConfigItems removes the configuration cache, so
            // GetVesselConfigurationDetails would refetch everything; that method also expects the
            // field to be non-null.
            if (_vesselConfigItems != null)
            {
                _vesselConfigItems.Clear();
                _vesselConfigItems = null;
            }
            if (_travelDetailLog != null)
            {
                _travelDetailLog.Clear();
                _travelDetailLog = null;
            }
            if (_travelDetailLogCount != null)
            {
                _travelDetailLogCount.Clear();
                _travelDetailLogCount = null;
            }
            // The export command is nulled here; CleanUpRelayCommand clears the remaining command
            // fields.
            _exportLineupCommand = null;
            CleanUpRelayCommand();
            // Response lists are released after the collections and menus that display them have
            // been cleaned.
            CleanUpNodeJsApiResponsePrivateProperties();
            // Base cleanup runs last, after this tab's own state has been released.
            base.Cleanup();
        }
        #endregion
    }
}
