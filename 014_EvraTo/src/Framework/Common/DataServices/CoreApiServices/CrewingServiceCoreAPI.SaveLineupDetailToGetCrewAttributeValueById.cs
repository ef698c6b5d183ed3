/*
 * Exposes crewing operations as asynchronous methods, each forwarding exactly one call to a fixed
 * relative route under api/v1/CrewingAPI or api/v2/CrewingAPI. Reads keyed by an id or a few flags
 * go through the inherited Get helper, which takes the token first and the route second. Requests
 * that carry an object go through the inherited PostAsJSon helper, which takes the route, then the
 * body, then the token. Route values are placed into the path with string.Format. The methods here
 * declare no fields and do not call each other, so callers may invoke them in any order, and the
 * awaited result is returned unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Web;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Sends the whole lineup object to the v2 save route and returns the UpdateAndNotifyResult
        /// that PostAsJSon yields, with no checks or mapping of its own.
        /// </summary>
        public async Task<UpdateAndNotifyResult> SaveLineupDetail(CrewLineupDetail crewLineupDetail, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateAndNotifyResult, CrewLineupDetail>("api/v2/CrewingAPI/SaveLineupDetail", crewLineupDetail, token);
        }
        /// <summary>
        /// The berth ids travel in the body, while the two flags go into the route. A bool formats
        /// as "True" or "False", so true and false give ".../GetCrewChangeDetails/True/False".
        /// </summary>
        public async Task<List<CrewChangeDetail>> GetCrewChangeDetails(List<string> berthIdList, bool isForCrewChange, bool skipPreJoiningChecksForCrewChange, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewChangeDetail>, List<string>>(String.Format("api/v1/CrewingAPI/GetCrewChangeDetails/{0}/{1}", isForCrewChange, skipPreJoiningChecksForCrewChange), berthIdList, token);
        }
        /// <summary>
        /// String.Format with no arguments returns its text unchanged, so this route is constant
        /// and only the posted berth id list varies between calls.
        /// </summary>
        public async Task<List<CrewChangeB2BResponse>> GetCrewChangeB2BDetails(List<string> berthIdList, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewChangeB2BResponse>, List<string>>(String.Format("api/v1/CrewingAPI/GetCrewChangeB2BDetails"), berthIdList, token);
        }
        /// <summary>
        /// The lineup id is placed in the route as given. A null id formats as an empty string,
        /// which gives the route "api/v1/CrewingAPI/GetLineupDetail/".
        /// </summary>
        public async Task<CrewLineupDetail> GetLineupDetail(string lineupId, System.Threading.CancellationToken token)
        {
            return await Get<CrewLineupDetail>(token, String.Format("api/v1/CrewingAPI/GetLineupDetail/{0}", lineupId));
        }
        /// <summary>
        /// This is the v1 save route. The B2B variant below posts a different request type to a v2
        /// route, yet both return SaveCrewChangeServiceDetailResponse.
        /// </summary>
        public async Task<SaveCrewChangeServiceDetailResponse> SaveCrewChangeServiceDetail(CrewChangeServiceRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<SaveCrewChangeServiceDetailResponse, CrewChangeServiceRequest>("api/v1/CrewingAPI/SaveCrewChangeServiceDetail", request, token);
        }
        /// <summary>
        /// Posts the same CrewChangeB2BServiceRequest type that SaveCrewChangeServiceDetailB2B
        /// accepts, so one request object fits both calls.
        /// </summary>
        public async Task<List<CrewChangeB2BVacationReuseResponse>> GetCrewChangeB2BVacationReuseDetails(CrewChangeB2BServiceRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewChangeB2BVacationReuseResponse>, CrewChangeB2BServiceRequest>(String.Format("api/v1/CrewingAPI/GetCrewChangeB2BVacationReuseDetails"), request, token);
        }
        /// <summary>
        /// The B2B save goes to a v2 route and shares its response type with the v1
        /// SaveCrewChangeServiceDetail.
        /// </summary>
        public async Task<SaveCrewChangeServiceDetailResponse> SaveCrewChangeServiceDetailB2B(CrewChangeB2BServiceRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<SaveCrewChangeServiceDetailResponse, CrewChangeB2BServiceRequest>("api/v2/CrewingAPI/SaveCrewChangeServiceDetailB2B", request, token);
        }
        /// <summary>
        /// The berth id becomes the only route segment, and the list returned by Get comes back as
        /// is.
        /// </summary>
        public async Task<List<PlanningHistoryDetail>> GetReliefHistoryDetailById(string berthId, System.Threading.CancellationToken token)
        {
            return await Get<List<PlanningHistoryDetail>>(token, String.Format("api/v1/CrewingAPI/GetReliefHistoryDetailById/{0}", berthId));
        }
        /// <summary>
        /// Looks up by crew id alone; the route has no date or contract selector, so any choice of
        /// "current" is made beyond this method.
        /// </summary>
        public async Task<CrewServiceOnBoard> GetCrewCurrentContractDetail(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<CrewServiceOnBoard>(token, String.Format("api/v1/CrewingAPI/GetCrewCurrentContractDetail/{0}", crewId));
        }
        /// <summary>
        /// The whole assignment request is posted as the body instead of being split into route
        /// segments.
        /// </summary>
        public async Task<List<CrewPlanningPreview>> GetCrewNextVesselDetails(CrewNextAssignmentRequest crewNextAssignmentRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewPlanningPreview>, CrewNextAssignmentRequest>("api/v1/CrewingAPI/GetCrewNextVesselDetails", crewNextAssignmentRequest, token);
        }
        /// <summary>
        /// Uses the same single-crew-id route shape as the contract and service event lookups in
        /// this class.
        /// </summary>
        public async Task<List<CrewServiceRecord>> GetCrewTimeLineSummary(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewServiceRecord>>(token, String.Format("api/v1/CrewingAPI/GetCrewTimeLineSummary/{0}", crewId));
        }
        /// <summary>
        /// The route has two segments: the enum member name from fleetType.ToString(), then the
        /// fleet name as given. A null fleet name leaves the second segment empty.
        /// </summary>
        public async Task<List<Lookup>> GetVesselGroupsforMyGroups(FleetType fleetType, string fleetName, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetVesselGroupsforMyGroups/{0}/{1}", fleetType.ToString(), fleetName));
        }
        /// <summary>
        /// The filter object is posted, so its fields reach the server in the body rather than in
        /// the route.
        /// </summary>
        public async Task<List<CrewVesselDetail>> GetCrewVesselDetails(CrewVesselRequest filter, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewVesselDetail>, CrewVesselRequest>("api/v1/CrewingAPI/GetCrewVesselDetails", filter, token);
        }
        /// <summary>
        /// The flag is formatted after the crew id, so crew "C1" with true gives
        /// ".../GetPersonalNotesByCrewId/C1/True".
        /// </summary>
        public async Task<List<CrewPersonalNoteMain>> GetPersonalNotesByCrewId(string crewId, bool isShowInSummary, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewPersonalNoteMain>>(token, String.Format("api/v1/CrewingAPI/GetPersonalNotesByCrewId/{0}/{1}", crewId, isShowInSummary));
        }
        /// <summary>
        /// Returns the bool produced by PostAsJSon; the method adds no meaning to true or false.
        /// </summary>
        public async Task<bool> SaveFleetDetail(SaveFleetRequest saveFleetRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, SaveFleetRequest>("api/v1/CrewingAPI/SaveFleetDetail", saveFleetRequest, token);
        }
        /// <summary>
        /// Posts the note object to the v1 save route and returns the bool result unchanged.
        /// </summary>
        public async Task<bool> SaveCrewPersonalNote(CrewPersonalNoteMain crewPersonalNote, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, CrewPersonalNoteMain>("api/v1/CrewingAPI/SaveCrewPersonalNote", crewPersonalNote, token);
        }
        /// <summary>
        /// The experience query is sent as a posted request object, not as route values.
        /// </summary>
        public async Task<List<CrewExperienceDetail>> GetCrewExperience(GetCrewExperienceRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewExperienceDetail>, GetCrewExperienceRequest>("api/v1/CrewingAPI/GetCrewExperience", request, token);
        }
        /// <summary>
        /// The crew id is the only route value; each returned entry is typed
        /// CrewServiceEventDetail.
        /// </summary>
        public async Task<List<CrewServiceEventDetail>> GetCrewServiceEventDetail(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewServiceEventDetail>>(token, String.Format("api/v1/CrewingAPI/GetCrewServiceEventDetail/{0}", crewId));
        }
        /// <summary>
        /// Returns the bool from the v1 save route for a CrewServiceEventMain body.
        /// </summary>
        public async Task<bool> SaveCrewServiceEvent(CrewServiceEventMain crewServiceEvent, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, CrewServiceEventMain>("api/v1/CrewingAPI/SaveCrewServiceEvent", crewServiceEvent, token);
        }
        /// <summary>
        /// The table is chosen by enum member name through ToString(), so renaming an enum member
        /// changes the route sent.
        /// </summary>
        public async Task<List<Lookup>> GetCrewMasterDataByTable(CrewMasterDataTables tableName, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetCrewMasterDataByTable/{0}", tableName.ToString()));
        }
        /// <summary>
        /// Takes no input besides the token, so every call requests the same fixed route.
        /// </summary>
        public async Task<List<CrewEventType>> GetCrewEventTypes(System.Threading.CancellationToken token)
        {
            return await Get<List<CrewEventType>>(token, "api/v1/CrewingAPI/GetCrewEventTypes");
        }
        /// <summary>
        /// The allotment id is sent as the posted body rather than in the route, unlike the
        /// id-based reads in this class.
        /// </summary>
        public async Task<bool> DeleteCrewBankAllotment(string allotmentId, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/DeleteCrewBankAllotment", allotmentId, token);
        }
        /// <summary>
        /// The v1 allotment preview route. The V2 method below posts the same request type and
        /// expects the same result type; only the route version differs.
        /// </summary>
        public async Task<List<CrewAllotmentPreview>> GetAllotmentDetailsByCrewId(CrewAllotmentPreviewRequest crewAllotmentRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllotmentPreview>, CrewAllotmentPreviewRequest>("api/v1/CrewingAPI/GetAllotmentDetailsByCrewId", crewAllotmentRequest, token);
        }
        /// <summary>
        /// Same request and result types as GetAllotmentDetailsByCrewId, aimed at the v2 route of
        /// the same name.
        /// </summary>
        public async Task<List<CrewAllotmentPreview>> GetAllotmentDetailsByCrewIdV2(CrewAllotmentPreviewRequest crewAllotmentRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewAllotmentPreview>, CrewAllotmentPreviewRequest>("api/v2/CrewingAPI/GetAllotmentDetailsByCrewId", crewAllotmentRequest, token);
        }

        /// <summary>
        /// Reads a single allotment by id from a v2 route and returns a CrewAllotmentDetails object
        /// rather than a list.
        /// </summary>
        public async Task<CrewAllotmentDetails> GetAllotmentDetailsById(string allotmentId, System.Threading.CancellationToken token)
        {
            return await Get<CrewAllotmentDetails>(token, string.Format("api/v2/CrewingAPI/GetAllotmentDetailsById/{0}", allotmentId));
        }
        /// <summary>
        /// The segments are placed crew id first, then allotment id, so swapping the arguments
        /// sends a different route.
        /// </summary>
        public async Task<bool> CheckCrewSalaryAccountExists(string crewId, string allotmentId, System.Threading.CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/CheckCrewSalaryAccountExists/{0}/{1}", crewId, allotmentId));
        }
        /// <summary>
        /// Returns the string produced by PostAsJSon for the v2 save route.
        /// </summary>
        public async Task<string> SaveCrewAllotmentDetails(SaveCrewAllotmentRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<string, SaveCrewAllotmentRequest>("api/v2/CrewingAPI/SaveCrewAllotmentDetails", request, token);
        }
        /// <summary>
        /// One crew id segment; the result uses the shared Lookup type.
        /// </summary>
        public async Task<List<Lookup>> GetCrewDeductionPriorities(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetCrewDeductionPriorities/{0}", crewId));
        }
        /// <summary>
        /// Two segments, crew id then set id, each placed as given.
        /// </summary>
        public async Task<List<CrewAppraisalPreview>> GetCrewAppraisalDetails(string crewId, string setId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewAppraisalPreview>>(token, string.Format("api/v1/CrewingAPI/GetCrewAppraisalDetails/{0}/{1}", crewId, setId));
        }
        /// <summary>
        /// The service id is the only route segment, and the bool from Get is returned as is.
        /// </summary>
        public async Task<bool> CheckServiceEventExists(string serviceId, System.Threading.CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/CheckServiceEventExists/{0}", serviceId));
        }
        /// <summary>
        /// The StatusFilter member name from ToString() forms the route segment;
        /// GetPayscaleTemplates builds its route the same way.
        /// </summary>
        public async Task<List<Lookup>> GetPayrollContracts(StatusFilter statusFilter, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetPayrollContracts/{0}", statusFilter.ToString()));
        }
        /// <summary>
        /// Returns a list, even though a single contract id is passed in.
        /// </summary>
        public async Task<List<PayrollContractDetails>> GetPayrollContractDetails(string contractId, System.Threading.CancellationToken token)
        {
            return await Get<List<PayrollContractDetails>>(token, string.Format("api/v1/CrewingAPI/GetPayrollContractDetails/{0}", contractId));
        }
        /// <summary>
        /// A nullable bool formats as "True", "False" or, when null, an empty string, which gives
        /// ".../GetPayScaleItemNames/".
        /// </summary>
        public async Task<List<PayRollPayScaleItemDetail>> GetPayScaleItemNames(bool? isPayScaleDeduction, System.Threading.CancellationToken token)
        {
            return await Get<List<PayRollPayScaleItemDetail>>(token, string.Format("api/v1/CrewingAPI/GetPayScaleItemNames/{0}", isPayScaleDeduction));
        }
        /// <summary>
        /// The search request is posted to a v2 route and returns a list of PayrollPayscaleHeader.
        /// </summary>
        public async Task<List<PayrollPayScaleHeader>> GetPayRollPayScaleHeaders(CrewPayScaleHeadersRequest searchRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPayScaleHeader>, CrewPayScaleHeadersRequest>("api/v2/CrewingAPI/GetPayRollPayScaleHeaders", searchRequest, token);
        }
        /// <summary>
        /// Posts the rank request object and returns the list of PayrollPayscaleRank that
        /// PostAsJSon yields.
        /// </summary>
        public async Task<List<PayrollPayscaleRank>> GetPayrollPayscaleRanks(GetPayrollPayscaleRanksRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<PayrollPayscaleRank>, GetPayrollPayscaleRanksRequest>("api/v1/CrewingAPI/GetPayrollPayscaleRanks", request, token);
        }
        /// <summary>
        /// The item id is the only route value, yet the result is a list of item details.
        /// </summary>
        public async Task<List<PayRollPayScaleItemDetail>> GetPayRollPayscaleItemDetails(string payscaleItemId, System.Threading.CancellationToken token)
        {
            return await Get<List<PayRollPayScaleItemDetail>>(token, string.Format("api/v1/CrewingAPI/GetPayRollPayscaleItemDetails/{0}", payscaleItemId));
        }
        /// <summary>
        /// Sends a full request object. CheckPrimaryDocExistsForType below checks by a bare
        /// document type id in the route instead.
        /// </summary>
        public async Task<bool> CheckPrimaryDocumentTypeExists(CheckPrimaryDocumentTypeExistsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, CheckPrimaryDocumentTypeExistsRequest>("api/v1/CrewingAPI/CheckPrimaryDocumentTypeExists", request, token);
        }
        /// <summary>
        /// The document type id is the only route segment, and the bool result is returned
        /// unchanged.
        /// </summary>
        public async Task<bool> CheckPrimaryDocExistsForType(string documentTypeId, System.Threading.CancellationToken token)
        {
            return await Get<bool>(token, string.Format("api/v1/CrewingAPI/CheckPrimaryDocExistsForType/{0}", documentTypeId));
        }
        /// <summary>
        /// The contract id is placed in the route; the log entries come back as a list.
        /// </summary>
        public async Task<List<CrewContractLogDetail>> GetCrewContractLog(string contractId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewContractLogDetail>>(token, string.Format("api/v1/CrewingAPI/GetCrewContractLog/{0}", contractId));
        }
        /// <summary>
        /// The route text carries the same spelling as the method name, and that text is what is
        /// sent, so renaming the method leaves the request unchanged.
        /// </summary>
        public async Task<ContractAdditionalDetail> GetAdditionalDetaislforContract(string serviceId, System.Threading.CancellationToken token)
        {
            return await Get<ContractAdditionalDetail>(token, string.Format("api/v1/CrewingAPI/GetAdditionalDetaislforContract/{0}", serviceId));
        }
        /// <summary>
        /// The contract query is posted to a v2 route and yields one CrewContractDetails object.
        /// </summary>
        public async Task<CrewContractDetails> GetCrewContractDetails(CrewContractDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<CrewContractDetails, CrewContractDetailRequest>("api/v2/CrewingAPI/GetCrewContractDetails", request, token);
        }
        /// <summary>
        /// The revised-contract flag is formatted into the route as "True" or "False", while the
        /// contract itself travels as the body.
        /// </summary>
        public async Task<UpdateResponse<ContractDetails>> SaveCrewContractDetails(ContractDetails crewContractDetail, bool isRevisedContract, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ContractDetails>, ContractDetails>(string.Format("api/v2/CrewingAPI/SaveCrewContractDetails/{0}", isRevisedContract), crewContractDetail, token);
        }
        /// <summary>
        /// Wraps the posted contract in UpdateResponse on return, matching the
        /// SaveCrewContractDetails pattern but on a v1 route.
        /// </summary>
        public async Task<UpdateResponse<PayrollContractMain>> SavePayrollContractDetails(PayrollContractMain contractDetails, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PayrollContractMain>, PayrollContractMain>("api/v1/CrewingAPI/SavePayrollContractDetails", contractDetails, token);
        }
        /// <summary>
        /// Reads the PayrollContractMain type that SavePayrollContractDetails posts, keyed by
        /// contract id in the route.
        /// </summary>
        public async Task<PayrollContractMain> GetPayrollContractDetailById(string contractId, System.Threading.CancellationToken token)
        {
            return await Get<PayrollContractMain>(token, string.Format("api/v1/CrewingAPI/GetPayrollContractDetailById/{0}", contractId));
        }
        /// <summary>
        /// The contract id is placed in the route, and a single ContractWageDetail is returned.
        /// </summary>
        public async Task<ContractWageDetail> GetContractWageSummary(string contractId, System.Threading.CancellationToken token)
        {
            return await Get<ContractWageDetail>(token, string.Format("api/v1/CrewingAPI/GetContractWageSummary/{0}", contractId));
        }
        /// <summary>
        /// The company id is placed in the route, and the managers come back as Lookup entries.
        /// </summary>
        public async Task<List<Lookup>> GetSigningManagersByCompanyId(string companyId, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetSigningManagersByCompanyId/{0}", companyId));
        }
        /// <summary>
        /// The search text becomes a path segment as given. An empty string leaves the segment
        /// blank, giving ".../GetCrewMarlinsInterviewers/".
        /// </summary>
        public async Task<List<Lookup>> GetCrewMarlinsInterviewers(string searchText, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetCrewMarlinsInterviewers/{0}", searchText));
        }
        /// <summary>
        /// Lists test details for one crew id, in the shared single-segment route shape.
        /// </summary>
        public async Task<List<CrewMarlinsTestDetail>> GetMarlinsTestDetailsByCrewId(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewMarlinsTestDetail>>(token, string.Format("api/v1/CrewingAPI/GetMarlinsTestDetailsByCrewId/{0}", crewId));
        }
        /// <summary>
        /// Reads the same CrewDocumentMarlinsMain type that SaveCrewMarlinsTestDetails posts.
        /// </summary>
        public async Task<CrewDocumentMarlinsMain> GetCrewMarlinsTestDetailsById(string marlinsId, System.Threading.CancellationToken token)
        {
            return await Get<CrewDocumentMarlinsMain>(token, string.Format("api/v1/CrewingAPI/GetCrewMarlinsTestDetailsById/{0}", marlinsId));
        }
        /// <summary>
        /// Posts the test details object and returns the bool result unchanged.
        /// </summary>
        public async Task<bool> SaveCrewMarlinsTestDetails(CrewDocumentMarlinsMain marlinsDetails, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, CrewDocumentMarlinsMain>("api/v1/CrewingAPI/SaveCrewMarlinsTestDetails", marlinsDetails, token);
        }
        /// <summary>
        /// Builds its route from the StatusFilter member name, the same way GetPayrollContracts
        /// does.
        /// </summary>
        public async Task<List<Lookup>> GetPayscaleTemplates(StatusFilter statusFilter, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetPayscaleTemplates/{0}", statusFilter.ToString()));
        }
        /// <summary>
        /// The template query is posted, and results use the shared Lookup type.
        /// </summary>
        public async Task<List<Lookup>> GetCrewContractTemplates(GetCrewContractTemplatesRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetCrewContractTemplatesRequest>("api/v1/CrewingAPI/GetCrewContractTemplates", request, token);
        }
        /// <summary>
        /// The crew id is placed in the route; each contract comes back as a CrewContractSummary.
        /// </summary>
        public async Task<List<CrewContractSummary>> GetContractsByCrewId(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<CrewContractSummary>>(token, string.Format("api/v1/CrewingAPI/GetContractsByCrewId/{0}", crewId));
        }
        /// <summary>
        /// Like DeleteCrewBankAllotment, the id is sent as the posted body, not as a route segment.
        /// </summary>
        public async Task<bool> DeleteCrewMarlinsTestDetail(string marlinsId, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/CrewingAPI/DeleteCrewMarlinsTestDetail", marlinsId, token);
        }
        /// <summary>
        /// The history request object is posted, and a list of CrewServiceHistory comes back.
        /// </summary>
        public async Task<List<CrewServiceHistory>> GetCrewServicesUnderContract(ContractServiceHistoryRequest contractServiceHistoryRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewServiceHistory>, ContractServiceHistoryRequest>("api/v1/CrewingAPI/GetCrewServicesUnderContract", contractServiceHistoryRequest, token);
        }
        /// <summary>
        /// Reads the PayrollPayscaleTemplateMain type that SavePayscaleTemplateDetails posts, keyed
        /// by template id.
        /// </summary>
        public async Task<PayrollPayscaleTemplateMain> GetPayscaleTemplateDetailById(string payscaleTemplateId, System.Threading.CancellationToken token)
        {
            return await Get<PayrollPayscaleTemplateMain>(token, string.Format("api/v1/CrewingAPI/GetPayscaleTemplateDetailById/{0}", payscaleTemplateId));
        }
        /// <summary>
        /// Posts the template object and returns the bool result unchanged.
        /// </summary>
        public async Task<bool> SavePayscaleTemplateDetails(PayrollPayscaleTemplateMain payrollPayscaleTemplate, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, PayrollPayscaleTemplateMain>("api/v1/CrewingAPI/SavePayscaleTemplateDetails", payrollPayscaleTemplate, token);
        }
        /// <summary>
        /// The attribute id is placed in the route, and its allowed values come back as Lookup
        /// entries.
        /// </summary>
        public async Task<List<Lookup>> GetCrewAttributeLookupValues(string attributeId, System.Threading.CancellationToken token)
        {
            return await Get<List<Lookup>>(token, string.Format("api/v1/CrewingAPI/GetCrewAttributeLookupValues/{0}", attributeId));
        }
        /// <summary>
        /// Posts the attribute request and returns a list of value details.
        /// </summary>
        public async Task<List<CrewAttributeValueDetail>> GetCrewAttributeValueDetails(GetCrewAttributeRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<CrewAttributeValueDetail>, GetCrewAttributeRequest>("api/v1/CrewingAPI/GetCrewAttributeValueDetails", request, token);
        }
        /// <summary>
        /// The crew id is placed in the route; each warning comes back as a FormalWarningSummary.
        /// </summary>
        public async Task<List<FormalWarningSummary>> GetFormalWarningsByCrewId(string crewId, System.Threading.CancellationToken token)
        {
            return await Get<List<FormalWarningSummary>>(token, string.Format("api/v1/CrewingAPI/GetFormalWarningsByCrewId/{0}", crewId));
        }
        /// <summary>
        /// Posts a CrewAttributeValueMain, the same type that GetCrewAttributeValueById below
        /// returns.
        /// </summary>
        public async Task<bool> SaveCrewAttributeValue(CrewAttributeValueMain attributeValueDetail, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, CrewAttributeValueMain>("api/v1/CrewingAPI/SaveCrewAttributeValue", attributeValueDetail, token);
        }
        /// <summary>
        /// The value id is the only route segment, and the CrewAttributeValueMain returned by Get
        /// comes back unchanged.
        /// </summary>
        public async Task<CrewAttributeValueMain> GetCrewAttributeValueById(string attributeValueId, System.Threading.CancellationToken token)
        {
            return await Get<CrewAttributeValueMain>(token, string.Format("api/v1/CrewingAPI/GetCrewAttributeValueById/{0}", attributeValueId));
        }
    }
}
