using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Configuration;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Document;
using VesselManagementDetail = EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselManagementDetail;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using CrewListRequest = EvraTo.DataServices.Shared.Contracts.Crew.CrewListRequest;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        #region Crew

        public async Task<PagedResponse<List<SearchCrewRankResponse>>> SearchCrewRankPaged(CorePagedRequest<SearchCrewRankRequest> searchCrewRankRequestParams, CancellationToken token)
        {
            // The paging settings and the search criteria travel together in one posted body.
            return await this.PostAsJSon<PagedResponse<List<SearchCrewRankResponse>>, CorePagedRequest<SearchCrewRankRequest>>("api/v1/CrewingAPI/SearchCrewRankPaged", searchCrewRankRequestParams, token, false);
        }
        public async Task<CrewPreview> GetCrewHeaderDetailById(string crewId, CancellationToken token)
        {
            // The crew id is placed straight into the path without encoding, so it must be a plain
            // path-safe id.
            return await this.Get<CrewPreview>(token, $"api/v1/CrewingAPI/GetCrewHeaderDetailById/{crewId}");
        }

        /// <summary>
        /// CRW322: For checking potential match and validation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPotentialMatchResponse>> GetCrewPotentialMatch(CrewPotentialMatchRequest request, CancellationToken token)
        {
            // The request is posted as JSON, and every potential match comes back as a list for
            // the caller to validate against.
            return await this.PostAsJSon<List<CrewPotentialMatchResponse>, CrewPotentialMatchRequest>("api/v1/CrewingAPI/GetCrewPotentialMatch", request, token, false);
        }

        /// <summary>
        /// Get crew working list paged
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewWorkingList>>> GetCrewWorkingListPaged(CorePagedRequest<CrewSearchRequest> searchRequest, CancellationToken token)
        {
            // Paging and filter settings are posted together. The response carries one page of
            // working-list rows.
            return await this.PostAsJSon<PagedResponse<List<CrewWorkingList>>, CorePagedRequest<CrewSearchRequest>>("api/v1/CrewingAPI/GetCrewWorkingListPaged", searchRequest, token, false);
        }

        /// <summary>
        /// Get working list count
        /// </summary>
        /// <param name="workingListType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> GetWorkingListCount(CrewWorkingListType? workingListType, CancellationToken token)
        {
            // When no type is given, the interpolated null becomes an empty string. The path then
            // ends with a trailing slash and carries no type segment. Otherwise the enum name, not
            // its number, is sent, so renaming enum members changes the route.
            return await this.Get<int>(token, $"api/v1/CrewingAPI/GetWorkingListCount/{(workingListType.HasValue ? workingListType.Value.ToString() : null)}");
        }

        /// <summary>
        /// Get crew status for contact
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewStatusType>> GetCrewStatusForContact(CancellationToken token)
        {
            // This takes no parameters. The same fixed route is called every time.
            return await this.Get<List<CrewStatusType>>(token, "api/v1/CrewingAPI/GetCrewStatusForContact");
        }

        /// <summary>
        /// Get crew list paged
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewListDetail>>> GetCrewListPaged(CorePagedRequest<CrewListRequest> request, CancellationToken token)
        {
            // Paging and list criteria are posted together in one body.
            return await this.PostAsJSon<PagedResponse<List<CrewListDetail>>, CorePagedRequest<CrewListRequest>>("api/v1/CrewingAPI/GetCrewListPaged", request, token, false);
        }

        /// <summary>
        /// Delete schedule contact
        /// </summary>
        /// <param name="scheduledContractList"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteScheduledContact(List<string> scheduledContractList, CancellationToken token)
        {
            // All the ids go in one request body, so several scheduled contacts are deleted in a
            // single call.
            return await this.PostAsJSon<bool, List<string>>("api/v1/CrewingAPI/DeleteScheduledContact", scheduledContractList, token, false);
        }


        /// <summary>
        /// Remove Crew From WorkingList (Single / Many)
        /// </summary>
        /// <param name="crewWorkingListId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> RemoveCrewFromWorkingList(List<string> crewWorkingListId, bool isCleared, CancellationToken token)
        {
            // The clearing flag travels as a path segment, written by bool formatting as "True" or
            // "False". The ids to remove go in the body, so one call handles one or many entries.
            return await this.PostAsJSon<bool, List<string>>($"api/v1/CrewingAPI/RemoveCrewFromWorkingList/{isCleared}", crewWorkingListId, token, false);
        }

        /// <summary>
        /// Get Crew Status History based on crew id
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewStatusDetail>> GetCrewStatusHistory(string crewId, CancellationToken token)
        {
            // The crew id is a path segment. The whole status history for that crew is returned in
            // one list.
            return await this.Get<List<CrewStatusDetail>>(token, $"api/v1/CrewingAPI/GetCrewStatusHistory/{crewId}");
        }

        /// <summary>
        /// Check Primary NextOfKin Exists
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="nokId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> CheckPrimaryNextOfKinExists(string crewId, string nokId, CancellationToken token)
        {
            // Both ids are path segments in this order: crew first, then next of kin. Swapping
            // them calls the route with mismatched values.
            return await this.Get<bool>(token, $"api/v1/CrewingAPI/CheckPrimaryNextOfKinExists/{crewId}/{nokId}");
        }

        /// <summary>
        /// Check Primary CrewAddress Exists
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="crewAddressId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> CheckPrimaryCrewAddressExists(string crewId, string crewAddressId, CancellationToken token)
        {
            // Both ids are path segments in this order: crew first, then address.
            return await this.Get<bool>(token, $"api/v1/CrewingAPI/CheckPrimaryCrewAddressExists/{crewId}/{crewAddressId}");
        }

        /// <summary>
        /// Check if primary crew contact exists by type id
        /// </summary>
        /// <returns></returns>
        public async Task<bool> ChkPrimaryCrwContExistByTypeId(ChkPrimaryCrwContExistByTypeIdRequest request, CancellationToken token)
        {
            // The criteria are posted in the body instead of being encoded in the path, as the two
            // checks above do.
            return await this.PostAsJSon<bool, ChkPrimaryCrwContExistByTypeIdRequest>($"api/v1/CrewingAPI/ChkPrimaryCrwContExistByTypeId", request, token, false);
        }

        /// <summary>
        /// Delete Crew Contacted History (implemented for core migration)
        /// </summary>
        /// <param name="crewContactedId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> DeleteCrewContactedHistory(string crewContactedId, CancellationToken token)
        {
            // The id is sent as a JSON body rather than in the path, unlike most lookups by id in
            // this class.
            return await this.PostAsJSon<bool, string>($"api/v1/CrewingAPI/DeleteCrewContactedHistory", crewContactedId, token, false);
        }

        /// <summary>
        /// Gets the crew service history
        /// </summary>
        /// <param name="historyRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewServiceHistory>> GetCrewServiceHistory(CrewServiceHistoryRequest historyRequest, CancellationToken token)
        {
            // The criteria are posted as a body, not in the path.
            return await this.PostAsJSon<List<CrewServiceHistory>, CrewServiceHistoryRequest>("api/v1/CrewingAPI/GetCrewServiceHistory", historyRequest, token, false);
        }

        /// <summary>
        /// Gets the crew sign off type
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewSignOffTypeDetails>> GetCrewSignOffTypes(CancellationToken token)
        {
            return await this.Get<List<CrewSignOffTypeDetails>>(token, "api/v1/CrewingAPI/GetCrewSignOffTypes");
        }

        /// <summary>
        /// Lookup vessels paged
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<VesselDetails>>> GetVesselLookupPaged(CorePagedRequest<VesselSearchItem> filter, CancellationToken token)
        {
            // The paged filter is posted. Compare GetUserVesselsLookup, which posts the same shape
            // to a user-scoped route.
            return await this.PostAsJSon<PagedResponse<List<VesselDetails>>, CorePagedRequest<VesselSearchItem>>("api/v1/CrewingAPI/GetVesselLookupPaged", filter, token, false);
        }

        /// <summary>
        /// Archive crew document
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ArchiveCrewDocument(ArchiveCrewDocumentRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, ArchiveCrewDocumentRequest>($"api/v1/CrewingAPI/ArchiveCrewDocument", request, token, false);
        }

        /// <summary>
        /// Unarchive crew document
        /// </summary>
        /// <param name="crewDocumentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> UnArchiveCrewDocument(string crewDocumentId, CancellationToken token)
        {
            // The id is posted as a JSON body string, not appended to the route.
            return await this.PostAsJSon<bool, string>($"api/v1/CrewingAPI/UnArchiveCrewDocument", crewDocumentId, token, false);
        }

        /// <summary>
        /// Get vessel detail for crew
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<VesselDetails> GetVesselDetailForCrew(VesselDetailForCrewRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<VesselDetails, VesselDetailForCrewRequest>($"api/v1/CrewingAPI/GetVesselDetailForCrew", request, token, false);
        }

        /// <summary>
        /// Get vessel management detail based on vessel management detail id
        /// </summary>
        /// <param name="vesselManagementDetailId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<VesselManagementDetail> GetVesselManagementDetailById(string vesselManagementDetailId, CancellationToken token)
        {
            return await this.Get<VesselManagementDetail>(token, $"api/v1/CrewingAPI/GetVesselManagementDetailById/{vesselManagementDetailId}");
        }

        /// <summary>
        /// Get service contract type
        /// </summary>
        /// <param name="isContract"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetServiceContractType(bool isContract, CancellationToken token)
        {
            // The bool is written into the path as "True" or "False".
            return await this.Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetServiceContractType/{isContract}");
        }

        /// <summary>
        /// Get cell details by vessel and type
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewPoolSummary>> GetCellDetailsByVesselAndType(GetCellDetailsByVesselAndTypeRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewPoolSummary>, GetCellDetailsByVesselAndTypeRequest>($"api/v1/CrewingAPI/GetCellDetailsByVesselAndType", request, token, false);
        }

        /// <summary>
        /// Get Vessel Summary based on vessel id
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CrewListVesselSummary> GetVesselSummary(string vesselId, CancellationToken token)
        {
            return await this.Get<CrewListVesselSummary>(token, $"api/v1/CrewingAPI/GetVesselSummary/{vesselId}");
        }

        /// <summary>
        /// Get vessel tree level
        /// </summary>
        /// <param name="item"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UserMenuItem> GetUserVesselTreeLevel(UserMenuItem item, CancellationToken token)
        {
            // The menu item is both sent and returned, so the caller receives a new item and not
            // the one it passed in.
            return await this.PostAsJSon<UserMenuItem, UserMenuItem>($"api/v1/CrewingAPI/GetUserVesselTreeLevel", item, token, false);
        }

        /// <summary>
        /// Get user vessel lookup
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<VesselDetails>>> GetUserVesselsLookup(CorePagedRequest<VesselSearchItem> filter, CancellationToken token)
        {
            // This takes the same request shape as GetVesselLookupPaged but calls a different
            // route.
            return await this.PostAsJSon<PagedResponse<List<VesselDetails>>, CorePagedRequest<VesselSearchItem>>("api/v1/CrewingAPI/GetUserVesselsLookup", filter, token, false);
        }

        /// <summary>
        /// Get the budgeted crew list
        /// </summary>
        /// <param name="budgetedCrewListRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetedCrewListDetail>> GetBudgetedCrewList(BudgetedCrewListRequest budgetedCrewListRequest, CancellationToken token)
        {
            return await this.PostAsJSon<List<BudgetedCrewListDetail>, BudgetedCrewListRequest>($"api/v1/CrewingAPI/GetBudgetedCrewList", budgetedCrewListRequest, token, false);
        }

        /// <summary>
        /// Delete budgeted crew list
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DeleteBudgetedCrewListResponse> DeleteBudgetedCrewList(string berthId, CancellationToken token)
        {
            // The berth id is posted as a JSON body. The response type carries the result of the
            // delete rather than a plain bool.
            return await this.PostAsJSon<DeleteBudgetedCrewListResponse, string>("api/v1/CrewingAPI/DeleteBudgetedCrewList", berthId, token, false);
        }

        /// <summary>
        /// Save budgeted crew list
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<List<string>>> SaveBudgetedCrewList(SaveBudgetedCrewListRequest request, CancellationToken token)
        {
            // Saving returns the list of ids wrapped in UpdateResponse.
            return await this.PostAsJSon<UpdateResponse<List<string>>, SaveBudgetedCrewListRequest>($"api/v1/CrewingAPI/SaveBudgetedCrewList", request, token, false);
        }

        /// <summary>
        /// Get companies for the selected menu item
        /// </summary>
        /// <param name="selectedMenuItem"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CompanyDetails>> GetCompaniesForMenuItem(UserMenuItem selectedMenuItem, CancellationToken token)
        {
            // The selected menu item is posted whole as the filter.
            return await this.PostAsJSon<List<CompanyDetails>, UserMenuItem>($"api/v1/CrewingAPI/GetCompaniesForMenuItem", selectedMenuItem, token, false);
        }

        /// <summary>
        /// Get vessels for the selected menu item
        /// </summary>
        /// <param name="selectedMenuItem"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<VesselSummary>> GetVesselsForMenuItem(UserMenuItem selectedMenuItem, CancellationToken token)
        {
            // The selected menu item is posted whole as the filter.
            return await this.PostAsJSon<List<VesselSummary>, UserMenuItem>($"api/v1/CrewingAPI/GetVesselsForMenuItem", selectedMenuItem, token, false);
        }

        /// <summary>
        /// Fetch active budgeted list for the vessel
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<BudgetedCrewListDetail>> GetActiveBudgetedListByVesId(string vesselId, CancellationToken token)
        {
            return await this.Get<List<BudgetedCrewListDetail>>(token, $"api/v1/CrewingAPI/GetActiveBudgetedListByVesId/{vesselId}");
        }

        /// <summary>
        /// Get the fleet detail based on menu item
        /// </summary>
        /// <param name="item"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<VesselFleetDetail>> GetVesselFleetDetail(UserMenuItem item, CancellationToken token)
        {
            // The menu item is posted whole as the filter.
            return await this.PostAsJSon<List<VesselFleetDetail>, UserMenuItem>($"api/v1/CrewingAPI/GetVesselFleetDetail", item, token, false);
        }

        /// <summary>
        /// Get crew document type group details for ConfigGroup popup
        /// </summary>
        /// <param name="isFetchDocTypeOfCriticalQualification"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetCrewDocTypeGroupDetails(bool isFetchDocTypeOfCriticalQualification, CancellationToken token)
        {
            // The bool is written into the path as "True" or "False". It selects whether only the
            // document types of critical qualifications are fetched.
            return await this.Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewDocTypeGroupDetails/{isFetchDocTypeOfCriticalQualification}");
        }

        /// <summary>
        /// Get doc type details by group id for ConfigGroup popup
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewDocumentTypeLight>> GetDocTypeDetailsByGroupId(string groupId, CancellationToken token)
        {
            return await this.Get<List<CrewDocumentTypeLight>>(token, $"api/v1/CrewingAPI/GetDocTypeDetailsByGroupId/{groupId}");
        }

        /// <summary>
        /// Get crew for vessels in selected programmes
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewListDetail>>> GetCrewForVesselByFleetId(CorePagedRequest<CrewForVesselFleetRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CrewListDetail>>, CorePagedRequest<CrewForVesselFleetRequest>>("api/v1/CrewingAPI/GetCrewForVesselByFleetId", request, token, false);
        }

        /// <summary>
        /// Save crew document type
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<CrewDocumentTypeLight>> SaveCrewDocumentType(CrewDocumentTypeLight documentType, CancellationToken token)
        {
            // The saved type comes back wrapped in UpdateResponse.
            return await this.PostAsJSon<UpdateResponse<CrewDocumentTypeLight>, CrewDocumentTypeLight>($"api/v1/CrewingAPI/SaveCrewDocumentType", documentType, token, false);
        }

        /// <summary>
        /// Save crew document type group
        /// </summary>
        /// <param name="documentTypeGroup"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<CrewDocumentTypeGroup>> SaveCrewDocumentTypeGroup(CrewDocumentTypeGroup documentTypeGroup, CancellationToken token)
        {
            // The saved group comes back wrapped in UpdateResponse.
            return await this.PostAsJSon<UpdateResponse<CrewDocumentTypeGroup>, CrewDocumentTypeGroup>($"api/v1/CrewingAPI/SaveCrewDocumentTypeGroup", documentTypeGroup, token, false);
        }

        /// <summary>
        /// Get the crew vessel lineup
        /// </summary>
        /// <param name="crewLineupSearchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewLineupLight>> GetCrewVesselLineup(CrewLineupSearchRequest crewLineupSearchRequest, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewLineupLight>, CrewLineupSearchRequest>($"api/v1/CrewingAPI/GetCrewVesselLineup", crewLineupSearchRequest, token, false);
        }

        /// <summary>
        /// Search crew with planning paged
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<CrewSearchResult>>> SearchCrewWithPlanningPaged(CorePagedRequest<CrewSearchRequest> searchRequest, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CrewSearchResult>>, CorePagedRequest<CrewSearchRequest>>("api/v1/CrewingAPI/SearchCrewWithPlanningPaged", searchRequest, token, false);
        }

        /// <summary>
        /// Get crew vacancy details for compose matrix
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewListDetail>> GetCrewListVacancy(string vesselId, CancellationToken token)
        {
            return await this.Get<List<CrewListDetail>>(token, $"api/v1/CrewingAPI/GetCrewListVacancy/{vesselId}");
        }

        /// <summary>
        /// Get vessel active crew rank
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Lookup>> GetVesselActiveBerthRanks(string vesselId, CancellationToken token)
        {
            return await this.Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselActiveBerthRanks/{vesselId}");
        }

        /// <summary>
        /// Get Previously On-board Crew Detail
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="rankId"></param>
        /// <param name="limitYear"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CrewListDetail>> GetPreviouslyOnboardCrewDetail(string vesselId, string rankId, int limitYear, CancellationToken token)
        {
            // The three values are path segments in a fixed order: vessel, rank, then year limit.
            // The year limit is sent as its integer text.
            return await this.Get<List<CrewListDetail>>(token, $"api/v1/CrewingAPI/GetPreviouslyOnboardCrewDetail/{vesselId}/{rankId}/{limitYear}");
        }

        /// <summary>
        /// Gets the crew rank details.
        /// </summary>
        /// <param name="departmentId">The department identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>Crew Rank Details</returns>
        public async Task<List<CrewRank>> GetCrewRankDetailsByDepartmentId(string departmentId, CancellationToken token)
        {
            return await this.Get<List<CrewRank>>(token, $"api/v1/CrewingAPI/GetCrewRankDetailsByDepartmentId/{departmentId}");
        }

        /// <summary>
        /// Saves the crew rank.
        /// </summary>
        /// <param name="crewRank">The crew rank.</param>
        /// <param name="token">The token.</param>
        /// <returns>True/False</returns>
        public async Task<bool> SaveCrewRank(CrewRank crewRank, CancellationToken token)
        {
            // This returns only a bool, so no saved entity comes back to the caller.
            return await this.PostAsJSon<bool, CrewRank>($"api/v1/CrewingAPI/SaveCrewRank", crewRank, token, false);
        }


        /// <summary>
        /// Gets the planning details by crew identifier.
        /// </summary>
        /// <param name="crewId">The crew identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>List CrewPlanningPreview</returns>
        public async Task<List<CrewPlanningPreview>> GetPlanningDetailsByCrewId(string crewId, CancellationToken token)
        {
            return await this.Get<List<CrewPlanningPreview>>(token, $"api/v1/CrewingAPI/GetPlanningDetailsByCrewId/{crewId}");
        }

        /// <summary>
        /// Saves the department.
        /// </summary>
        /// <param name="departmentLight">The department light.</param>
        /// <param name="token">The token.</param>
        /// <returns>True/False</returns>
        public async Task<bool> SaveDepartment(DepartmentLight departmentLight, CancellationToken token)
        {
            // This returns only a bool, so no saved department comes back to the caller.
            return await this.PostAsJSon<bool, DepartmentLight>($"api/v1/CrewingAPI/SaveDepartment", departmentLight, token, false);
        }

        /// <summary>
        /// Gets the department by identifier.
        /// </summary>
        /// <param name="departmentId">The department identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>DepartmentLight</returns>
        public async Task<DepartmentLight> GetDepartmentById(string departmentId, CancellationToken token)
        {
            return await this.Get<DepartmentLight>(token, $"api/v1/CrewingAPI/GetDepartmentById/{departmentId}");
        }

        /// <summary>
        /// Gets the crew planning short details.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>List CrewPlanningPreview</returns>
        public async Task<List<CrewPlanningPreview>> GetCrewPlanningShortDetails(GetCrewPlanningShortDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CrewPlanningPreview>, GetCrewPlanningShortDetailsRequest>($"api/v1/CrewingAPI/GetCrewPlanningShortDetails", request, token, false);
        }

        /// <summary>
        /// Saves the service planned detail.
        /// </summary>
        /// <param name="crewServicePlannedList">The crew service planned list.</param>
        /// <param name="recruitmentCellId">The recruitment cell identifier.</param>
        /// <param name="isUnlinkAttachmentRequested">Whether unlinking the attachment is requested.</param>
        /// <param name="token">The token.</param>
        /// <returns>List SaveCrewServicePlannedResponse</returns>
        public async Task<List<SaveCrewServicePlannedResponse>> SaveCrewServicePlannedDetail(List<CrewServicePlanned> crewServicePlannedList, string recruitmentCellId, bool? isUnlinkAttachmentRequested, CancellationToken token)
        {
            // 1) Build the base path
            string baseUrl = "api/v1/CrewingAPI/SaveCrewServicePlannedDetail";
            // The recruitment cell id is an optional path segment. Null, empty or whitespace-only
            // ids are left off rather than sent as an empty segment, so the base path then ends at
            // SaveCrewServicePlannedDetail. This check must come before the query parameters are
            // appended, so the segment lands ahead of the query string.
            if (!string.IsNullOrWhiteSpace(recruitmentCellId))
            {
                baseUrl += $"/{recruitmentCellId}";
            }
            // The flag goes in the query string, not the path, and only when it has a value. A
            // null leaves the parameter out entirely, which is different from sending false.
            // Example: a cell id of "C1" and true give "…/SaveCrewServicePlannedDetail/C1" plus
            // the query parameter isUnlinkAttachmentRequested with value true.
            if (isUnlinkAttachmentRequested != null) baseUrl = baseUrl.AppendQueryParameters(new Dictionary<string, object>{
                {"isUnlinkAttachmentRequested", isUnlinkAttachmentRequested } });

            // The whole planned list goes in the body as one call. Each item's outcome comes back
            // in the returned response list.
            return await this.PostAsJSon<List<SaveCrewServicePlannedResponse>, List<CrewServicePlanned>>($"{baseUrl}", crewServicePlannedList, token, false);

        }

        /// <summary>
        /// Gets the crew service planned details.
        /// </summary>
        /// <param name="berthId">The berth identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>CrewServicePlannedDetail</returns>
        public async Task<List<CrewServicePlannedDetail>> GetCrewServicePlannedDetails(string berthId, CancellationToken token)
        {
            // The berth id is the only path segment.
            return await this.Get<List<CrewServicePlannedDetail>>(token, $"api/v1/CrewingAPI/GetCrewServicePlannedDetails/{berthId}");
        }

        /// <summary>
        /// Gets the crew service onboard detail.
        /// </summary>
        /// <param name="serviceId">The service identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>CrewServiceOnBoard</returns>
        public async Task<CrewServiceOnBoard> GetCrewServiceOnboardDetail(string serviceId, CancellationToken token)
        {
            // The service id is the only path segment.
            return await this.Get<CrewServiceOnBoard>(token, $"api/v1/CrewingAPI/GetCrewServiceOnboardDetail/{serviceId}");
        }

        /// <summary>
        /// Saves the crew service onboard detail.
        /// </summary>
        /// <param name="crewServiceOnboard">The crew service onboard.</param>
        /// <param name="token">The token.</param>
        /// <returns>bool</returns>
        public async Task<bool> SaveCrewServiceOnboardDetail(CrewServiceOnBoard crewServiceOnboard, CancellationToken token)
        {
            // This returns only a bool. Re-fetch the detail if updated values are needed.
            return await this.PostAsJSon<bool, CrewServiceOnBoard>($"api/v1/CrewingAPI/SaveCrewServiceOnboardDetail", crewServiceOnboard, token, false);
        }

        /// <summary>
        /// Checks the crew planning overlap.
        /// </summary>
        /// <param name="crewServicePlanned">The crew service planned.</param>
        /// <param name="token">The token.</param>
        /// <returns>List CrewPlanningPreview</returns>
        public async Task<List<CrewPlanningPreview>> CheckCrewPlanningOverlap(CrewServicePlanned crewServicePlanned, CancellationToken token)
        {
            // The planned service is posted. Any planning entries it overlaps come back in the
            // returned list.
            return await this.PostAsJSon<List<CrewPlanningPreview>, CrewServicePlanned>($"api/v1/CrewingAPI/CheckCrewPlanningOverlap", crewServicePlanned, token, false);
        }

        /// <summary>
        /// Download crew image
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<ShipSureDocumentDownloadResponse> GetCrewImage(ShipSureDocumentDownloadRequest request, CancellationToken token)
        {
            // The bytes come back as a raw response here, not as deserialized JSON, so the body is
            // read as a stream below.
            HttpResponseMessage result = await this.PostDocument<ShipSureDocumentDownloadResponse>("api/v1/CrewingAPI/GetCrewImage", request);
            // This stays null unless content is received below.
            ShipSureDocumentDownloadResponse crewImageResponse = null;

            // A response object is built only when there is a response with content. Otherwise the
            // method returns null rather than a response marked as failed, so callers must check
            // for null before reading the stream.
            if (result != null && result.Content != null)
            {
                // The stream is handed to the caller unread. Whoever consumes the returned
                // response owns the stream and must read and dispose of it.
                var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                // OperationSuccess is set to true whenever content exists. The HTTP status code is
                // not checked here.
                crewImageResponse = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = streamToReadFrom,
                    OperationSuccess = true
                };
            }
            return crewImageResponse;
        }

        /// <summary>
        /// Delete crew image
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> DeleteCrewImageByCrwId(string crewId, CancellationToken token)
        {
            // The crew id goes in the body. The result is wrapped in UpdateResponse, not returned
            // as a bare bool.
            return await this.PostAsJSon<UpdateResponse<bool>, string>($"api/v1/CrewingAPI/DeleteCrewImageByCrwId", crewId, token, false);
        }

        #endregion
    }
}
