/*
 * Narrows the crew search result to people with engine-specific sea service, and loads lookup data
 * used by the search. When the filter names engine categories, makers or models, a main-engine
 * lookup gives engine model ids. Those give vessel ids, and service experience on those vessels
 * decides which entries of _crewPersonalDetailsResponses are kept. The remaining methods fetch
 * owner companies, crew pools, cloud attachment counts or scanned document details by id. Some
 * store the result in shared fields and others return it, and each skips the service call when it
 * gets no ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Does nothing unless at least one engine filter list is non-empty. If no vessels or no
        /// experience records are found, it calls ResetCrewResult instead of filtering.
        /// </summary>
        private async Task ApplyMakeModelExperienceFiltersAsync(CancellationToken token)
        {

            // Crew ids from the current result, with empty ids dropped and duplicates removed. The
            // list is empty when no details are loaded.
            List<string> crewIds = _crewPersonalDetailsResponses is not null && _crewPersonalDetailsResponses.Any()
                ? _crewPersonalDetailsResponses.Where(x => !string.IsNullOrEmpty(x.CrewId)).Select(x => x.CrewId).Distinct().ToList()
                : new List<string>();

            List<string> vesselIds = null;
            List<CrewServiceExperienceResponse> vesselServiceExperienceDetails = null;

            if (CrewFilter is not null && (CrewFilter.EngineCategoryIds?.Any() == true || CrewFilter.EngineMakerIds?.Any() == true || CrewFilter.EngineModelIds?.Any() == true))
            {
                // Model ids go to MmcIds, maker ids to EdtIds and category ids to MseIds.
                CrewMainEngineMasterRequest req = new CrewMainEngineMasterRequest
                {
                    MmcIds = CrewFilter.EngineModelIds,
                    EdtIds = CrewFilter.EngineMakerIds,
                    MseIds = CrewFilter.EngineCategoryIds
                };

                List<CrewMainEngineMasterResponse> mstMainEngineResponse = await VMService.DataService.CrewAPI.GetMainEngineMasterDetails(req, token).ConfigureAwait(false);
                if (mstMainEngineResponse is not null && mstMainEngineResponse.Any())
                {
                    // Vessels are found through the MmcId values returned by the engine lookup,
                    // not through the filter's ids directly.
                    List<VesselCharacteristicsResponse> res = await VMService.DataService.VesselAPI
                        .GetVesselCharacteristicsDetails(new VesselCharacteristicsRequest
                        {
                            MmcIds = mstMainEngineResponse.Select(x => x.MmcId).Distinct().ToList()
                        }, token).ConfigureAwait(false) ?? new List<VesselCharacteristicsResponse>();
                    // vesselIds stays null when no vessel matches, which leads to the reset branch
                    // below.
                    vesselIds = res is not null && res.Any() ? res.Select(x => x.VesselId).Distinct().ToList() : null;

                }

                if (vesselIds != null && vesselIds.Any())
                {
                    var request = new CrewServiceExperienceRequest
                    {
                        CrewIds = crewIds,
                        VesselIds = vesselIds
                    };

                    // Asks for service records of the current crew ids on the matched vessels
                    // only.
                    var serviceResults = await VMService.DataService.CrewPlanningAPI
                        .GetCrewServiceExperience(request, token).ConfigureAwait(false);

                    vesselServiceExperienceDetails = serviceResults ?? new List<CrewServiceExperienceResponse>();
                }



                if (vesselServiceExperienceDetails is not null &&
                vesselServiceExperienceDetails.Any() &&
                vesselIds != null &&
                    vesselIds.Any())
                {
                    // When personal details have not yet been fetched, they are loaded for every
                    // crew id found in the service records before filtering.
                    if (!_isDocumentPersonalDetailsFetched)
                    {
                        var distinctSrvCrewIds = vesselServiceExperienceDetails.Select(x => x.CrewId).Distinct().ToList();
                        await GetCrewPersonalDetailsAsync(new CrewPersonalDetailsRequest
                        {
                            CrewIDs = distinctSrvCrewIds,
                            ThirdPartyAgentId = CrewFilter?.ThirdPartyAgentId,
                            IsValidSupn = false
                        }, token);
                    }

                    // The required value is counted in 30-day months: 6 gives 180 days, and null
                    // gives 0, so any matching record passes.
                    var requiredExperience = (CrewFilter.EngineExpRequired ?? 0) * 30;
                    // A cached key of 0, or no range set, means service in any rank counts.
                    var experienceRange = CrewFilter.EngineExperienceRange.HasValue
                    ? CrewFilter.EngineExperienceRange.Value.GetCachedKeyInt()
                    : 0;

                    // A crew member is kept only if one single service record with their CrewId
                    // has ExperienceInDays of at least requiredExperience. When experienceRange is
                    // not 0, that record's RankIdBudgeted must also equal the member's RankId.
                    // Records are not summed.
                    _crewPersonalDetailsResponses = _crewPersonalDetailsResponses
                .Where(crewDetails => vesselServiceExperienceDetails.Where(tempEngineService =>
                                            ((experienceRange == 0) || (tempEngineService.RankIdBudgeted == crewDetails.RankId))).Any(tempEngineService => tempEngineService.CrewId == crewDetails.CrewId && tempEngineService.ExperienceInDays >= requiredExperience))
                .ToList();

                    // Called after the list is replaced, so the filtered ids match the narrowed
                    // result.
                    UpdateFilteredCrewIds();
                }
                else
                {
                    ResetCrewResult();
                }
            }
        }
        public async Task GetOwnerDetailsAsync(List<string> ownerIds, CancellationToken token)
        {
            // With null or empty ids, _companyDetailsResponses keeps its previous value.
            if (ownerIds != null && ownerIds.Any())
            {
                var request = new CompanyDetailsRequest { CompanyIDs = ownerIds };
                var results = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token).ConfigureAwait(false);
                // A null service result is stored as an empty list.
                _companyDetailsResponses = results ?? new List<CompanyDetailsResponse>();
            }
        }

        public async Task GetCrewPoolDetailsAsync(List<string> mobIds, List<string> cmpIds, CancellationToken token)
        {
            // Both id lists go into one pool request. Duplicates between them are not removed.
            List<string> cplIds = new List<string>();

            if (mobIds != null && mobIds.Any())
            {
                cplIds.AddRange(mobIds);
            }

            if (cmpIds != null && cmpIds.Any())
            {
                cplIds.AddRange(cmpIds);
            }

            // The request is sent only when at least one id was collected. Otherwise
            // _crewPoolDetailsResponses is left unchanged.
            if (cplIds != null && cplIds.Any())
            {
                var request = new CrewPoolDetailsRequest { CrewPoolIDs = cplIds };
                var results = await VMService.DataService.CrewPoolAPI.GetCrewPoolDetails(request, token).ConfigureAwait(false);
                _crewPoolDetailsResponses = results ?? new List<CrewPoolDetailsResponse>();
            }

        }

        /// <summary>
        /// Returns only responses whose EttReference1 is null. The result is an empty list when
        /// there are no ids or the service returns null.
        /// </summary>
        private async Task<List<CloudDocumentCountResponse>> GetNewSystemAttachmentsAsync(List<string> crdIds, CancellationToken token)
        {
            List<CloudDocumentCountResponse> responses = null;
            if (crdIds != null && crdIds.Any())
            {
                var requests = new List<CloudDocumentCountRequest>();
                // The ids are sent as a single request wrapped in a list, as the service call
                // expects.
                requests.Add(new CloudDocumentCountRequest
                {
                    FkMatchedIds = crdIds,
                    EtxId = "GLAS00000015"
                });

                responses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentSearch(requests, token);
            }
            return responses != null
                 ? responses.Where(x => x.EttReference1 is null).ToList()
                 : new List<CloudDocumentCountResponse>();
        }

        private async Task<List<CrewDocumentScannedDetailsResponse>> GetCrewDocumentScannedDetailsAsync(List<string> crdIds, CancellationToken token)
        {
            List<CrewDocumentScannedDetailsResponse> response = null;
            if (crdIds != null && crdIds.Any())
            {
                var request = new CrewDocumentScannedDetailsRequest
                {
                    MatchedIds = crdIds,
                    EtxId = "GLAS00000015"
                };

                response = await VMService.DataService.CrewAPI.GetCrewDocumentScannedDetails(request, token).ConfigureAwait(false);
            }
            // Null becomes an empty list, so callers never receive null.
            return response ?? new List<CrewDocumentScannedDetailsResponse>();
        }
    }
}
