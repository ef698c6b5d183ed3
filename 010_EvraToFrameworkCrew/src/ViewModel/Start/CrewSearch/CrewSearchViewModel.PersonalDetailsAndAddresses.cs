/*
 * Loads crew personal details for the crew search and then fills the related lookup fields from
 * them. SetUpCrewPersonalDetailsAsync decides whether to fetch personal details, runs the
 * dependent filter calls one after another, and then starts the rank, nationality, service,
 * document, owner and pool lookups at the same time. Each lookup reads distinct, non-empty ids
 * from _crewPersonalDetailsResponses. A residence chain (country subdivision, then master address,
 * then crew address) narrows _filteredCrewIds and sets _isFilterByCrewIds. That narrowing only
 * affects the personal-details request if the chain runs before SetUpCrewPersonalDetailsAsync.
 */
using CefSharp;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Country;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.View.Start.CrewSearch;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Setup Crew Personal Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetUpCrewPersonalDetailsAsync(CancellationToken token)
        {
            // An id filter that produced no ids means no crew can match, so every fetch and lookup
            // below is skipped.
            if (_isFilterByCrewIds && (_filteredCrewIds == null || !_filteredCrewIds.Any()))
            {
                return;
            }
            // Personal details are fetched only when personal-details filters apply or an id list
            // exists. Otherwise _crewPersonalDetailsResponses keeps whatever it held before, and
            // the steps below work on that.
            if (IsApplyPDFilters() || (_filteredCrewIds != null && _filteredCrewIds.Any()))
            {
                // Nullable filter flags become false through GetValueOrDefault. A blank
                // PlanningRestrictedStatusId sends null, while a non-numeric one makes
                // Convert.ToInt32 throw a FormatException.
                var req = new CrewPersonalDetailsRequest
                {
                    CrewIDs = GetFilteredCrewIds(),
                    DateOfBirth = CrewFilter.DOB,
                    PersonalCompanyNumber = CrewFilter.PersonalCompanyNumber,
                    FirstName = CrewFilter.FirstName,
                    LastName = CrewFilter.LastName,
                    CrewSupplyOfficeId = CrewFilter.SFCId,
                    ShipManagementOfficeId = CrewFilter.TechnicalOfficeId,
                    CrewManagementOfficeId = CrewFilter.MarineOperationsCrewingOfficeId,
                    CrewOwnerPoolIds = CrewFilter.ClientPoolIds,
                    PlanningCellIds = CrewFilter.PlanningCellIds,
                    MobilisationCellIds = CrewFilter.MobilisationCellIdList,
                    CMPCellIds = CrewFilter.CMPCellIds,
                    FetchOnlyReadyForPromotion = CrewFilter.ReadyForPromotion.GetValueOrDefault(),
                    RankIds = CrewFilter.RankIdList,
                    NationalityIds = CrewFilter.NationalitiesRequired,
                    FleetIds = CrewFilter.FleetIds,
                    RecruitmentCellIds = CrewFilter.CrewRecruitmentCellIds,
                    ThirdPartyAgentId = CrewFilter.ThirdPartyAgentId,
                    PlanRestrictType = !string.IsNullOrWhiteSpace(CrewFilter.PlanningRestrictedStatusId) ? Convert.ToInt32(CrewFilter.PlanningRestrictedStatusId) : (int?)null,
                    IsValidSupn = false,
                    IsOutOfPool = CrewFilter.IsOutOfPool.GetValueOrDefault()
                };
                await GetCrewPersonalDetailsAsync(req, token);
            }
            // The dependent filters run even when no fetch was made above, and they finish before
            // any of the parallel lookups start.
            await SetupPersonalDetailsDependentApiCalls(token);
            if (_crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any())
            {
                // One distinct crew id list is shared by the service and document lookups.
                // Duplicates and empty ids are removed, so for example "A", "A", "" becomes ["A"].
                var crewIds = _crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList();
                // The six lookups run concurrently. Because of ConfigureAwait(false), the code
                // after the await may resume off the calling thread.
                await Task.WhenAll(
                    GetCrewRankDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.RankId)).Select(x => x.RankId).Distinct().ToList(), token),
                    GetCrewNationalityDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.NatId)).Select(x => x.NatId).Distinct().ToList(), token),
                    GetCrewServiceDetailsAsync(crewIds, token),
                    GetCrewDocumentDetails(crewIds, token),
                    GetOwnerDetailsAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.OwnerPoolId)).Select(x => x.OwnerPoolId).Distinct().ToList(), token),
                    GetCrewPoolDetailsAsync(
                        _crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.MobilisationCellId))
                            .Select(x => x.MobilisationCellId).Distinct().ToList(), _crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CMPCellId)).Select(x => x.CMPCellId).Distinct().ToList(), token))
               .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Get Personal Details List from Data Service
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>

        private async Task GetCrewPersonalDetailsAsync(CrewPersonalDetailsRequest request, CancellationToken token)
        {
            // The flag is set before the service call, so it stays true even if the call throws or
            // is cancelled.
            _isDocumentPersonalDetailsFetched = true;
            // Without a request, only the filtered ids and the third-party agent are sent; all
            // other filters are left unset.
            request = request ?? new CrewPersonalDetailsRequest { CrewIDs = GetFilteredCrewIds(), ThirdPartyAgentId = CrewFilter?.ThirdPartyAgentId, IsValidSupn = false };
            // A null answer becomes an empty list, so the filters and joins after it never read null.
            _crewPersonalDetailsResponses = await VMService.DataService.CrewAPI.GetCrewPersonalDetails(request, token) ?? new List<CrewPersonalDetailsResponse>();
            // Only a non-empty result goes through the berth-restriction check; an empty list is
            // kept as it is.
            if (_crewPersonalDetailsResponses != null && _crewPersonalDetailsResponses.Any())
            {
                _crewPersonalDetailsResponses = await GetUserRestrictedFilteredList(_crewPersonalDetailsResponses, token);
            }
        }

        /// <summary>
        /// Get User restricted filtered list
        /// </summary>
        /// <param name="crewList"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<List<CrewPersonalDetailsResponse>> GetUserRestrictedFilteredList(List<CrewPersonalDetailsResponse> crewList, CancellationToken token)
        {
            // Users holding this security key get the list back unchanged; everyone else is
            // checked against the unrestricted crew for their site.
            var isUserHasViewRestrictedBerthPermission = VMService.ModuleService.GetSecurityKey("Crew", "511C4A3D-00B2-4FCA-87CF-7B90AD6C2DB5").Permission;
            // This branch needs all of the following: no permission, a non-empty list, and a known
            // user, because the user's SiteId goes into the request.
            if (!isUserHasViewRestrictedBerthPermission && crewList != null && crewList.Any() && _user != null)
            {
                var filteredList = new List<CrewPersonalDetailsResponse>();
                var crewIds = crewList.Select(x => x.CrewId).ToList();
                var request = new UnrestrictedCrewDetailsRequest
                { CrewIds = crewIds, UserSiteId = _user.SiteId };
                UnrestrictedCrewDetailsResponse response = null;

                // This call uses GetCurrentCancellationToken instead of the token parameter. A
                // cancellation is swallowed, which leaves response null and makes the method
                // return an empty list.
                try
                {
                    response = await VMService.DataService.CrewAPI.GetUnrestrictedCrewDetails(request, GetCurrentCancellationToken()) ?? new UnrestrictedCrewDetailsResponse();
                }
                catch (OperationCanceledException)
                {
                }
                // Order follows the input list. For example, crew A, B, C with unrestricted ids
                // {C, A} gives A, C.
                if (response != null && response.CrewIds != null && response.CrewIds.Any())
                {
                    filteredList.AddRange(crewList.Where(crew => response.CrewIds.Contains(crew.CrewId)));
                }
                return filteredList;
            }
            // Reached with permission, which returns the input, or without permission when the
            // list is empty or _user is null. In those cases an empty list comes back, so no crew
            // are shown.
            return isUserHasViewRestrictedBerthPermission ? crewList : new List<CrewPersonalDetailsResponse>();
        }

        /// <summary>
        /// Setup the API calls that depend on the personal details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetupPersonalDetailsDependentApiCalls(CancellationToken token)
        {
            // The four filters are awaited in sequence, and each one completes before the next
            // begins.
            await ApplyCrewAvailabilityNotificationFilterAsync(token);
            await ApplyCrewProcessedExperienceAsync(_crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.RankId)).Select(x => x.RankId).Distinct().ToList(), token);
            await ApplyMakeModelExperienceFiltersAsync(token);
            await ApplyNoPlanningStatusFilterAsync(token);
        }

        #region Crew Details

        /// <summary>
        /// GET CREW RANK
        /// </summary>
        /// <param name="rnkIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCrewRankDetailsAsync(List<string> rnkIds, CancellationToken token)
        {
            // With no rank ids the call is skipped, and _crewRanksDetailsResponses keeps its
            // earlier value.
            if (rnkIds != null && rnkIds.Any())
            {
                _crewRanksDetailsResponses = await VMService.DataService.CrewAPI.GetCrewRanks(new CrewRanksDetailsRequest { RankIDs = rnkIds }, token).ConfigureAwait(false) ?? new List<CrewRanksDetailsResponse>();
            }
        }
        /// <summary>
        /// Works like the rank lookup: with no nationality ids the call is skipped and the previous
        /// field value stays.
        /// </summary>
        private async Task GetCrewNationalityDetailsAsync(List<string> natIds, CancellationToken token)
        {
            if (natIds != null && natIds.Any())
            {
                _nationalityDetailsResponses = await VMService.DataService.NationalityAPI.GetNationalityDetails(new CrewNationalityRequest { NationalityIDs = natIds }, token).ConfigureAwait(false) ?? new List<NationalityDetailsResponse>();
            }
        }
        /// <summary>
        /// GET CREW SERVICE DETAILS
        /// </summary>
        /// <param name="crewIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCrewServiceDetailsAsync(List<string> crewIds, CancellationToken token)
        {
            // A null filter or null StatusIds means an empty status list is sent, rather than
            // null.
            var userSelectedStsIds = CrewFilter?.StatusIds != null ? CrewFilter.StatusIds : new List<string>();
            var crewServiceDetails = new List<CrewServiceDetailResponse>();
            var includeInactiveCrews = CrewFilter != null && CrewFilter.IsInActive;
            var request = new CrewServiceDetailRequest
            {
                IncludeInactiveCrews = includeInactiveCrews,
                SasIds = new List<int> { CrewServiceActiveStatus.Active.GetCachedKeyInt() },
                StsIds = userSelectedStsIds.Distinct().ToList()
            };

            // Crew ids are sent through ChunkBy in groups of batchSize, and each group's results
            // are appended to crewServiceDetails.
            int batchSize = 4000;
            foreach (var batchCrewIds in crewIds.ChunkBy(batchSize))
            {
                // One request object is reused, and its CrewIds is replaced on each pass. This
                // works because each call is awaited before the next overwrite.
                request.CrewIds = batchCrewIds;
                var response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(request, token).ConfigureAwait(false);
                if (response != null && response.Any())
                {
                    crewServiceDetails.AddRange(response);
                }
            }
            // The field is replaced only when some service detail came back; an empty result
            // leaves the earlier value in place.
            if (crewServiceDetails != null && crewServiceDetails.Any())
            {
                _crewServiceDetailResponses = crewServiceDetails;
                // Movement types and vessels are loaded in parallel, from the distinct status ids
                // and vessel ids of the service rows.
                await Task.WhenAll(
                        GetCrewMovementTypesDetailsAsync(crewServiceDetails.Where(x => !string.IsNullOrEmpty(x.StsId)).Select(x => x.StsId).Distinct().ToList(), token),
                        GetVesselDetailsAsync(crewServiceDetails.Where(x => !string.IsNullOrEmpty(x.VesselId)).Select(x => x.VesselId).Distinct().ToList(), token))
                        .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// GET VESSEL DETAILS
        /// </summary>
        /// <param name="vesselIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetVesselDetailsAsync(List<string> vesselIds, CancellationToken token)
        {
            // Without vessel ids no request is made, and _crewVesselDetailsResponses is left
            // unchanged.
            if (vesselIds != null && vesselIds.Any())
            {
                var request = new VesselDetailsRequest
                {
                    VesselIds = vesselIds
                };
                _crewVesselDetailsResponses = await VMService.DataService.VesselAPI.GetVesselDetails(request, token).ConfigureAwait(false) ?? new List<VesselDetailsResponse>();
            }
        }
        #endregion 

        #region 
        /// <summary>
        /// Last step of the residence chain: it turns address ids into the crew id filter.
        /// CrewFilter is dereferenced here without a check, so it must be set.
        /// </summary>
        private async Task GetCrewAddressDetailsAsync(List<string> addIds, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(CrewFilter.Residence))
            {
                _crewAddressDetailsResponses = await VMService.DataService.CrewAPI.GetCrewAddressDetails(new CrewAddressDetailsRequest { CrewIDs = GetFilteredCrewIds(), AddIds = addIds, IsPrimaryAddress = true }, token).ConfigureAwait(false) ?? new List<CrewAddressDetailsResponse>();
            }
            // This reads the field even when it was not refreshed in this call, so an earlier
            // address result can still narrow the crew ids.
            if (_crewAddressDetailsResponses != null && _crewAddressDetailsResponses.Any())
            {
                _isFilterByCrewIds = true;
                if (_filteredCrewIds == null)
                {
                    _filteredCrewIds = new List<string>();
                }
                // The old list instance is emptied before the field is pointed at a new list. That
                // list holds the distinct crew ids from the addresses, so rows for X, X and Y give
                // [X, Y].
                _filteredCrewIds.Clear();
                _filteredCrewIds = _crewAddressDetailsResponses.Select(x => x.CrewId).Distinct().ToList();
            }
        }

        /// <summary>
        /// Middle step of the residence chain: it finds master addresses for the subdivision ids
        /// and passes their distinct address ids on.
        /// </summary>
        private async Task GetMasterAddressDetailsAsync(List<string> sdcIds, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(CrewFilter.Residence))
            {
                _masterAddressDetailsResponses = await VMService.DataService.CrewAPI.GetMasterAddressDetails(new MasterAddressDetailsRequest { SdcIds = sdcIds, Residence = CrewFilter.Residence }, token).ConfigureAwait(false) ?? new List<MasterAddressDetailsResponse>();
            }
            // Like the crew address step, this uses the field even when it was not refreshed, so
            // an earlier result can still drive the next call.
            if (_masterAddressDetailsResponses != null && _masterAddressDetailsResponses.Any())
            {
                await GetCrewAddressDetailsAsync(_masterAddressDetailsResponses.Where(x => !string.IsNullOrEmpty(x.AddId)).Select(x => x.AddId).Distinct().ToList(), token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// First step of the residence chain. With no residence set, no request is made and any
        /// earlier subdivision result is used.
        /// </summary>
        private async Task GetCountrySubDivisionIsoCodeDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(CrewFilter.Residence))
            {
                _countrySubDivisionIsoCodeResponses = await VMService.DataService.VVoyageAPI.GetCountrySubDivisionIsoCodeDetails(new CountrySubDivisionIsoCodeReq { Residence = CrewFilter.Residence }, token).ConfigureAwait(false) ?? new List<CountrySubDivisionIsoCodeRes>();
            }
            // When no subdivisions are found, null is passed on rather than an empty list, and the
            // master-address step still runs.
            var sdcIds = _countrySubDivisionIsoCodeResponses != null && _countrySubDivisionIsoCodeResponses.Any() ? _countrySubDivisionIsoCodeResponses.Where(x => !string.IsNullOrEmpty(x.SdcId)).Select(x => x.SdcId).Distinct().ToList() : null;
            await GetMasterAddressDetailsAsync(sdcIds, token).ConfigureAwait(false);
        }
        #endregion
    }
}
