/*
 * Declares the asynchronous contract that crewing code programs against for crew records, vessels,
 * planning, optimiser runs, payroll, appraisals, travel, documents and lookups. Each member
 * returns a Task and takes a CancellationToken, so each call can be awaited and cancelled
 * independently. The interface holds no state and enforces no call order, so any needed sequence
 * (for example, saving and then refetching) is chosen through a member's own flags such as
 * refetchAfterSave or fetchAfterSave. The using aliases at the end of the import list bind names
 * such as CrewListDetail, CrewListRequest, CrewSearchResult, MemoDetail and VesselManagementDetail
 * to a single namespace, because several imported namespaces could otherwise make those names
 * ambiguous. Results come in a few recurring shapes: a bool, a plain entity or list,
 * UpdateResponse<T> for saves that hand data back, and PagedResponse<List<T>> paired with
 * CorePagedRequest<T> or PagedRequest for paged searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Contracts.Custom.AppraisalManagement;
using System.Net.Http;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using VesselManagementDetail = EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselManagementDetail;
using CrewContactDetailResponse = EvraTo.Framework.Common.Model.Crew.CrewContactDetailResponse;
using CrewDocumentTypeLookup = EvraTo.Contracts.Custom.Crew.CrewDocumentTypeLookup;
using CrewExperienceResponse = EvraTo.Contracts.Custom.Crew.CrewExperienceResponse;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using CrewListRequest = EvraTo.DataServices.Shared.Contracts.Crew.CrewListRequest;
using CrewPersonalDetailsResponse = EvraTo.DataServices.Shared.Contracts.Crew.CrewPersonalDetailsResponse;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;
using MemoDetail = EvraTo.Contracts.Custom.Crew.MemoDetail;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Core API service for Crewing Service.
    /// </summary>
    public interface ICrewingServiceCoreAPI
    {
        #region CrewAddress

        /// <summary>
        /// Save crew address
        /// </summary>
        /// <param name="crewAddress">Crew Address Details</param>
        /// <param name="token">Cancellation Token</param>
        Task<bool> SaveCrewAddress(CrewAddressDetails crewAddress, CancellationToken token);

        /// <summary>
        /// Fetch crew address record.
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        Task<List<CrewAddressDetails>> GetCrewAddressDetail(CancellationToken token, string crewId, bool isFromPersonalDetailsLocal);


        #endregion

        #region CrewContact

        /// <summary>
        /// Fetch Crew Contact Record
        /// </summary>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        Task<List<CrewContactDetailResponse>> GetCrewContactDetail(CancellationToken token, string crewId);

        /// <summary>
        /// Save Crew Contact Record
        /// </summary>
        /// <param name="crewContact">Crew Contact</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        Task<bool> SaveCrewContact(CrewContactDetailResponse crewContact, CancellationToken token);

        #endregion

        #region CrewRankGroup

        /// <summary>
        /// Save the Crew rank group record.
        /// </summary>
        /// <param name="rankGroup">Crew rank group record</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of Crew rank group</returns>
        Task<RankGroupSaveResponse<CrewRankGroups>> SaveCrewRankGroup(CrewRankGroups rankGroup, CancellationToken token);
        #endregion

        #region CrewScheduledContact


        /// <summary>
        /// Get the scheduled contact list for the crew
        /// </summary>
        /// <param name="crewId">Crew Id</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of Scheduled Contact if present</returns>
        Task<List<CrewScheduledContactResponse>> GetScheduledContactByCrewId(CancellationToken token, string crewId, int? overDueType);

        /// <summary>
        /// Save the scheduled contact
        /// </summary>
        /// <param name="request">Scheduled Contact</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns>List of scheduled contact if added for the crew</returns>
        Task<bool> SaveScheduledContact(CrewScheduledContactResponse request, CancellationToken token);

        #endregion

        #region CrewWorkingList


        /// <summary>
        /// Add/edit the crew in the working list
        /// </summary>
        /// <param name="crewDetails">List of crew Id and working list Id</param>
        /// <param name="token">Cancellation Token</param>
        /// <returns></returns>
        Task<bool> AddCrewInWorkingList(List<SaveCrewWorkingListDetails> crewDetails, CancellationToken token);


        #endregion

        #region CrewNextOfKin

        /// <summary>
        /// Get the primary next of kin for the crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewNextOfKinDetailsResponse> GetPrimaryNextOfKinByCrewId(CancellationToken token, string crewId);
        /// <summary>
        /// Although it sits in the next-of-kin region, this member saves a CrewLineupLight. Its
        /// result is a string rather than a bool, so callers receive a value back instead of a
        /// success flag. Unlike the next-of-kin members around it, the token comes last here, so
        /// positional callers must follow this order.
        /// </summary>
        Task<string> SaveCrewLineup(CrewLineupLight crewLineupLight, CancellationToken token);

        /// <summary>
        /// Get the list of next of kin for the crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewNextOfKinDetailsResponse>> GetCrewNextOfKinByCrewId(CancellationToken token, string crewId);

        /// <summary>
        /// Save the next of kin for the crew
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SaveForCrewNextOfKin(CrewNextOfKinDetailsResponse request, CancellationToken token);


        /// <summary>
        /// Get the next of kin by id
        /// </summary>
        /// <param name="nextOfKinId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewNextOfKinDetailsResponse> GetCrewNextOfKinById(CancellationToken token, string nextOfKinId);

        #endregion

        #region CrewDocument

        /// <summary>
        /// Get the list of archived documents by crew id
        /// </summary>
        /// <param name="token"></param>
        /// <param name="crewId"></param>
        /// <returns></returns>
        Task<List<CrewArchiveDocumentDetailsResponse>> GetCrewArchivedDocsByCrewId(CancellationToken token, string crewId);

        /// <summary>
        /// Get the crew documents and certificates
        /// </summary>
        /// <param name="token"></param>
        /// <param name="crewId"></param>
        /// <param name="documentId"></param>
        /// <returns></returns>
        Task<List<CrewDocumentEntityResponse>> GetCrewDocsAndCertsByCrewId(CancellationToken token, string crewId, string documentId);

        /// <summary>
        /// Save the crew document and return status.
        /// </summary>
        /// <param name="request">Document request</param>
        /// <param name="archiveExpiredDocuments"></param>
        /// <param name="fetchAfterSave">Refetch the record after save</param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewDocumentSaveResponse> SaveCrewDocument(CrewDocumentEntityResponse request, bool? archiveExpiredDocuments, bool fetchAfterSave, CancellationToken token);
        #endregion
        #region CrewContactHistory
        /// <summary>
        /// Saves the crew contact history.
        /// </summary>
        /// <param name="crewContactedDetail">The contacted history.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> SaveForCrewContactedDetail(CrewContactHistoryDetails crewContactedDetail, List<CrewScheduledContactResponse> scheduledContactDetail, List<CrewStatusDetail> statusDetail, List<CrewContactActionDetailEntity> crewContactActions, CancellationToken token);
        #region Crew Detail
        /// <summary>
        /// Saves the crew detail.
        /// </summary>
        /// <param name="crewPersonalDetailSaveRequest">The crew personal detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<UpdateResponse<CrewDetailResponse>> SaveForCrewDetail(CrewPersonalDetailsEntityResponse crewPersonalDetailSaveRequest, List<CrewAirportDetail> crewAirportDetails, bool refetchAfterSave, CancellationToken token);
        #endregion
        /// <summary>
        /// Gets the restricted fleet mappings by crew id.
        /// </summary>
        /// <param name="crewId">The crew identifier.</param>
        /// <returns></returns>
        Task<List<CrewRestrictedFleetMappingDetails>> GetRestrictedFleetMappingsByCrewId(CancellationToken token, string crewId);
        #endregion
        #region CrewPersonalDetail

        /// <summary>
        /// Gets the crew personal head summary by crew.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="crewId">The crew identifier.</param>
        /// <returns></returns>
        Task<CrewPersonalDetailsEntityResponse> GetCrewPersonalDetailById(CancellationToken token, string crewId);

        #endregion

        #region CrewServiceDetails
        /// <summary>
        /// Saves the crew service detail.
        /// </summary>
        /// <param name="serviceDetails">The service detail.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<UpdateResponse<string>> SaveCrewServiceDetail(CrewServiceDetailsEntity serviceDetails, CancellationToken token);

        /// <summary>
        /// Deletes the specified service details
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        Task<bool> DeleteServiceDetails(DeleteServiceDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the specified crew's service detail.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="setId">The set identifier.</param>
        /// <returns></returns>
        Task<CrewServiceDetailsEntity> GetCrewServiceDetail(CancellationToken token, string setId);
        #endregion


        /// <summary>
        /// Get the vessel ids by travel cluster and client
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<string>> GetVesselIdsByTravelClusterAndClient(TravelClusterAndClientRequest request, CancellationToken token);

        /// <summary>
        /// Get distinct vessel ids for travel filter
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<string>> GetDistinctVesselIdsForTravelFilter(TravelFiltersVesselIdsRequest request, CancellationToken token);
        /// <summary>
        /// Get Appraisal Form Mapped Question library 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewAppraisalQuestionAnswerResponse>> GetAppraisalFormMappedQuestionLibrary(CrewAppraisalQuestionAnswerRequest request, CancellationToken token);

        /// <summary>
        /// Get User Details By Vessel Responsibility
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VesselResponsibilityUserDetails> GetUserDetailsByVesselResponsibility(VesselResponsibilityUserDetailsRequest request, CancellationToken token);

        /// <summary>
        /// This takes the same VesselResponsibilityUserDetailsRequest as the member above but
        /// returns a list instead of a single VesselResponsibilityUserDetails. A caller moving to
        /// this version must handle an empty list or several entries where it used to handle one
        /// object.
        /// </summary>
        Task<List<VesselResponsibilityUserDetails>> GetUserDetailsByVesselResponsibilityV2(VesselResponsibilityUserDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get vessel states.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<VesselStateDetailsResponse>> GetVesselStates(CancellationToken token);

        /// <summary>
        /// Get the vessel id state mapping details
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewVesselStateMappingDetails>> GetVesselStateMappingDetails(string vesselId, CancellationToken token);

        /// <summary>
        /// Save the vessel state mapping details
        /// </summary>
        /// <param name="vesselStateMappingDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SaveVesselStateMappingDetails(List<CrewVesselStateMappingDetails> vesselStateMappingDetails, CancellationToken token);

        /// <summary>
        /// This takes its criteria as one CellMaintainerTypesRequestV3 object.
        /// GetCellMaintainerDetailsByType, further down, takes a list of pool types and an inactive
        /// pool id instead. Both return List&lt;CrewPoolDetails&gt;, so a caller can swap between
        /// them without changing how it consumes the result.
        /// </summary>
        Task<List<CrewPoolDetails>> GetCellMaintainerDetailsByTypeV3(CellMaintainerTypesRequestV3 request, CancellationToken token);
        /// <summary>
        /// A run of lookup members starts here. Each takes only the token and returns
        /// List&lt;Lookup&gt;, so any of them can feed the same list-binding code. GetNationality,
        /// declared much further down, is a separate member with the same return shape.
        /// </summary>
        Task<List<Lookup>> GetNationalities(CancellationToken token);
        /// <summary>
        /// This is a parameterless lookup like its neighbours, so the caller cannot narrow the
        /// result; any filtering must happen on the returned list.
        /// </summary>
        Task<List<Lookup>> GetCrewRelationshipType(CancellationToken token);
        Task<List<Lookup>> GetCrewMovementTypes(CancellationToken token);
        Task<List<Lookup>> GetCrewGender(CancellationToken token);
        /// <summary>
        /// The member name is used as declared. It is a token-only lookup returning the shared
        /// Lookup shape.
        /// </summary>
        Task<List<Lookup>> GetCrewMartialStatus(CancellationToken token);
        Task<List<Lookup>> GetRankCategory(CancellationToken token);
        Task<List<Lookup>> GetCrewTitle(CancellationToken token);
        Task<List<Lookup>> GetContactReason(CancellationToken token);
        /// <summary>
        /// ScheduledContactReason is a separate member from GetContactReason above. The two lookups
        /// are fetched independently, so a screen that needs both makes two calls.
        /// </summary>
        Task<List<Lookup>> GetScheduledContactReason(CancellationToken token);
        Task<List<Lookup>> GetCrewBerthTypes(CancellationToken token);
        Task<List<Lookup>> GetVesselWageGroupTypes(CancellationToken token);
        Task<List<Lookup>> GetWageAgreementTypes(CancellationToken token);
        /// <summary>
        /// Payroll contract item names come back as Lookup entries, not as the
        /// PayRollPayScaleItemDetail objects returned by GetPayScaleItemNames further down.
        /// </summary>
        Task<List<Lookup>> GetPayrollContractItemNames(CancellationToken token);
        /// <summary>
        /// This is the first of three Marlins lookups. Answer types, test materials and spoken
        /// results are each fetched by their own call.
        /// </summary>
        Task<List<Lookup>> GetCrewMarlinsAnswerTypes(CancellationToken token);
        Task<List<Lookup>> GetCrewMarlinsTestMaterials(CancellationToken token);
        Task<List<Lookup>> GetCrewMarlinsSpokenResults(CancellationToken token);
        Task<List<Lookup>> GetUserTaskDataTypes(CancellationToken token);
        Task<List<Lookup>> GetCrewPlanningPoolTypes(CancellationToken token);
        Task<List<Lookup>> GetCrewMedicalEventTypes(CancellationToken token);
        /// <summary>
        /// GetAppraisalReason, further down, is a separate member with the same parameterless
        /// List&lt;Lookup&gt; signature.
        /// </summary>
        Task<List<Lookup>> GetCrewAppraisalReasons(CancellationToken token);
        Task<List<Lookup>> GetCrewManagers(CancellationToken token);
        Task<List<Lookup>> GetCrewContactType(CancellationToken token);
        Task<List<Lookup>> GetPayscaleHeaderCurrency(CancellationToken token);
        Task<List<Lookup>> GetVesselGenType(CancellationToken token);
        Task<List<Lookup>> GetOptimiserRequestStatus(CancellationToken token);
        Task<List<Lookup>> GetSeagullVesselType(CancellationToken token);
        Task<List<Lookup>> GetCrewJobType(CancellationToken token);
        Task<List<Lookup>> GetCrewExpTypeLookups(CancellationToken token);
        Task<List<Lookup>> GetCrewExpMatrixTypeLookups(CancellationToken token);
        /// <summary>
        /// This and GetCrewIncompatibilityTypes, two lines below, are separate members with
        /// identical signatures.
        /// </summary>
        Task<List<Lookup>> GetAllCRWIncompatibilityType(CancellationToken token);
        Task<List<Lookup>> GetForeignLanguages(CancellationToken token);
        Task<List<Lookup>> GetCrewIncompatibilityTypes(CancellationToken token);
        /// <summary>
        /// The recruitment status list comes back in Lookup form, whereas
        /// UpdateCrewRecruitmentStatus further down writes statuses through request objects.
        /// </summary>
        Task<List<Lookup>> GetCrewRecruitmentStatusList(CancellationToken token);
        Task<List<Lookup>> GetCrewPolicyTemplates(CancellationToken token);
        Task<List<Lookup>> GetEngineCategoryDetails(CancellationToken token);
        Task<List<Lookup>> GetCrewClientUserMapping(CancellationToken token);
        Task<List<Lookup>> GetAppraisalReason(CancellationToken token);
        Task<List<Lookup>> GetCrewAttachmentSubType(CancellationToken token);
        /// <summary>
        /// No user id is passed, so whose HOB group mappings are returned is decided inside the
        /// implementation rather than by the caller.
        /// </summary>
        Task<List<Lookup>> GetUserMappedHobGroupList(CancellationToken token);
        Task<List<Lookup>> GetHobGroupReportStatusList(CancellationToken token);
        /// <summary>
        /// Unlike the lookups above, this returns bare id strings with no descriptions. A caller
        /// that needs display text has to resolve the ids through another member.
        /// </summary>
        Task<List<string>> GetUserPlanningCellIds(CancellationToken token);
        /// <summary>
        /// This is the first of several token-only members that return typed detail lists instead
        /// of Lookup. Callers receive the full entity for each row.
        /// </summary>
        Task<List<CrewSeagullCategory>> GetCrewSeagullCategory(CancellationToken token);
        /// <summary>
        /// SaveRunOptimiserDefaultValueDetails, further down, accepts a list of the same
        /// RunOptimiserDefaultValueDetail type, so results read here can be edited and sent back.
        /// </summary>
        Task<List<RunOptimiserDefaultValueDetail>> GetRunOptimiserDefaultValueDetails(CancellationToken token);
        Task<List<VesselPartDesignDetail>> GetVesselPartDesignDetails(CancellationToken token);
        Task<List<PayBasisContractType>> GetPRLPayBasisList(CancellationToken token);
        /// <summary>
        /// Despite the Validation name, this takes only the token, so it returns a list of
        /// CrewBankValidationResponse rows rather than validating a value the caller supplies.
        /// </summary>
        Task<List<CrewBankValidationResponse>> GetCrewBankValidation(CancellationToken token);
        /// <summary>
        /// Two string ids narrow the attribute query, attribute type first and then attribute. Both
        /// parameters are plain strings, so swapping them compiles without error and queries the
        /// wrong thing.
        /// </summary>
        Task<List<CrewAttributeDetail>> GetCrewAttributes(string attributeTypeId, string attributeId, CancellationToken token);
        /// <summary>
        /// This takes only the attribute type id and returns Lookup entries, whereas the member
        /// above returns full CrewAttributeDetail rows.
        /// </summary>
        Task<List<Lookup>> GetCrewAttributeType(string attributeTypeId, CancellationToken token);
        Task<List<CrewPoolTypeDetail>> GetCrewPoolType(CancellationToken token);
        /// <summary>
        /// A whole list of main engine details is saved under one bool result, so the return value
        /// cannot say which entry failed.
        /// </summary>
        Task<bool> SaveMainEngineDetails(List<CrewMainEngineDetail> mainEngineDetails, CancellationToken token);
        /// <summary>
        /// Cancelling carries free-text remarks. DeleteCrewPolicyAssignment, further down, takes
        /// only the assignment id, so the two are distinct operations on the same id.
        /// </summary>
        Task<bool> CancelCrewPolicyAssignment(string policyAssignmentId, string remarks, CancellationToken token);
        /// <summary>
        /// From here most members put the id first and the token last, whereas the region members
        /// above put the token first. Positional calls must follow each signature's own order.
        /// </summary>
        Task<CrewPrimaryAddress> GetCrewPrimaryAddressDetails(string crewId, CancellationToken token);
        /// <summary>
        /// CrewPersonalDetailsResponse is bound by a using alias to the Shared.Contracts.Crew type.
        /// GetCrewPersonalDetailById, above, returns CrewPersonalDetailsEntityResponse instead.
        /// </summary>
        Task<CrewPersonalDetailsResponse> GetCrewPersonalDetails(string crewId, CancellationToken token);
        Task<List<CrewServiceDetailPreview>> GetCrewServicePreviewByCrewId(string crewId, CancellationToken token);
        /// <summary>
        /// numberOfMonths is nullable, so callers may pass null to leave the time window unset. An
        /// int value narrows the contact history to that many months.
        /// </summary>
        Task<List<CrewContactedDetail>> GetCrewContactedDetail(string crewId, int? numberOfMonths, CancellationToken token);
        Task<List<CrewPoolNationalityDetails>> GetHobGroupNationalitiesByCplId(string crewPoolId, CancellationToken token);
        /// <summary>
        /// The same Fly2cHeaderDetails type is both sent and returned. Callers use the returned
        /// instance, not the argument, to see what came back after generation.
        /// </summary>
        Task<Fly2cHeaderDetails> GenerateFly2cBookings(Fly2cHeaderDetails fly2CHeaderDetails, CancellationToken token);
        /// <summary>
        /// This is keyed by service set id. GetPayrollDetailsForCrewContract, further down, returns
        /// the same PayrollDetailResponse list keyed by contract id.
        /// </summary>
        Task<List<PayrollDetailResponse>> GetPayrollDetailsBySetId(string setId, CancellationToken token);
        Task<List<VesselTorvalixSummaryDetails>> GetTorvalixSummaryDetailsBySetId(string setId, CancellationToken token);
        Task<List<HobGroupReportRuleDetails>> GetHobGroupVesselMappedRules(string hobGroupId, CancellationToken token);
        Task<List<ServiceLinkedDetailsResponse>> GetServiceLinkedDetails(string serviceId, CancellationToken token);
        /// <summary>
        /// A single payId yields one PayrollNavigationParameters object, not a list.
        /// </summary>
        Task<PayrollNavigationParameters> GetPayrollNavigationParameters(string payId, CancellationToken token);
        Task<List<CrewPaymentsCardDetails>> GetCrewPaymentsCardDetails(string crewId, CancellationToken token);
        /// <summary>
        /// The filter travels inside CorePagedRequest&lt;MedicalHistoryRequest&gt; and the list
        /// comes back inside PagedResponse. The other CorePagedRequest members below use the same
        /// paging pairing.
        /// </summary>
        Task<PagedResponse<List<MedicalHistoryDetails>>> GetMedicalHistoryDetailsPaged(CorePagedRequest<MedicalHistoryRequest> medicalHistoryPagesRequest, CancellationToken token);
        /// <summary>
        /// This fetches one card by registration id. The member above lists every card for a crew
        /// id, and its entries are the same CrewPaymentsCardDetails type.
        /// </summary>
        Task<CrewPaymentsCardDetails> GetCrewPaymentCardDetailsById(string registrationId, CancellationToken token);
        /// <summary>
        /// Saving returns a PaymentCardUpdateResponse rather than a bool, so callers inspect that
        /// object for the outcome.
        /// </summary>
        Task<PaymentCardUpdateResponse> SaveCrewPaymentCardDetails(CrewPaymentsCardDetails details, CancellationToken token);
        Task<string> GetHobUserRolesById(string userId, CancellationToken token);
        /// <summary>
        /// One member covers both directions. markAsActive set to true requests active, and false
        /// requests inactive, for the given service id.
        /// </summary>
        Task<bool> MarkServiceActiveInactive(string serviceId, bool markAsActive, CancellationToken token);
        /// <summary>
        /// isUserTPA is passed in by the caller rather than derived here, so the caller decides
        /// which access branch is requested for the vessel.
        /// </summary>
        Task<List<UserBerthAccessRights>> FetchUserBerthAccessRights(string vesselId, bool isUserTPA, CancellationToken token);
        Task<List<HobReportDetails>> GetHobGroupReportsList(string hobGroupId, CancellationToken token);
        /// <summary>
        /// Toggling a HOB report returns a string instead of a bool. The input is a
        /// MarkHobReportDetailsRequest object, not a bare id and flag as in
        /// MarkServiceActiveInactive.
        /// </summary>
        Task<string> MarkHobGroupReportActiveInactive(MarkHobReportDetailsRequest hobReportDetails, CancellationToken token);
        /// <summary>
        /// The saved report comes back inside UpdateResponse&lt;HobReportDetails&gt;, so the caller
        /// can read the stored record without a separate GetHobGroupReportDetailsById call.
        /// </summary>
        Task<UpdateResponse<HobReportDetails>> SaveHobGroupReportDetails(HobReportDetails hobReportDetails, CancellationToken token);
        Task<bool> SyncHOBGroupReportDetails(SyncHOBGroupReportDetailsRequest request, CancellationToken token);
        Task<HobReportDetails> GetHobGroupReportDetailsById(string hobGroupReportId, CancellationToken token);
        /// <summary>
        /// The export result is a single string rather than a list of rows.
        /// </summary>
        Task<string> CrewListForFidelioExport(CrewListFidelioExportRequest request, CancellationToken token);
        /// <summary>
        /// This and the next two members share CrewMobilisationCheckListRequest, so one request
        /// instance can be built once and passed to all three.
        /// </summary>
        Task<List<CrewMobilisationCheckListResponse>> GetCrewMobilisationCheckListResults(CrewMobilisationCheckListRequest request, CancellationToken token);
        Task<List<CrewMobilisationChecklistTemplate>> GetCrewMobilisationChecklistTemplates(CrewMobilisationCheckListRequest request, CancellationToken token);
        /// <summary>
        /// The member name is used exactly as declared. It returns question rows for the same
        /// request type as the two members above.
        /// </summary>
        Task<List<CrewMobilisationChecklistQuestion>> GetGrewMobilisationChecklistQuestionDetails(CrewMobilisationCheckListRequest request, CancellationToken token);
        /// <summary>
        /// Confirmation takes an ApproveChecklistItemDetail. UpdateChecklistConfirmationDetails,
        /// further down, takes an UpdateChecklistItemDetail, so the two are separate entry points.
        /// </summary>
        Task<bool> ConfirmCheckListDetails(ApproveChecklistItemDetail request, CancellationToken token);
        /// <summary>
        /// fetchVesselMappedCostCentre is a required bool here. Every call must state it
        /// explicitly, because there is no default.
        /// </summary>
        Task<List<VesselCostCentreDetails>> GetVesselCostCentreDetails(string vesselId, bool fetchVesselMappedCostCentre, CancellationToken token);
        /// <summary>
        /// This reuses CrewMobilisationCheckListRequest once more, this time for next-assignment
        /// rows.
        /// </summary>
        Task<List<CrewMobChecklistNextAssignmentDetails>> GetCrewMobChecklistNextAssignmentDetails(CrewMobilisationCheckListRequest request, CancellationToken token);
        /// <summary>
        /// The saved checklist header comes back inside UpdateResponse, so fields assigned during
        /// the save can be read from the result.
        /// </summary>
        Task<UpdateResponse<CrewMobChecklistHeaderDetails>> SaveCrewMobChecklistHeaderDetails(CrewMobChecklistHeaderDetails checklistHeaderDetails, CancellationToken token);
        /// <summary>
        /// This returns a ValidateCrewForPaymentCardResponse object rather than a bool, so reasons
        /// can travel with the outcome.
        /// </summary>
        Task<ValidateCrewForPaymentCardResponse> ValidateCrewDetailsForPaymentCard(string crewId, CancellationToken token);
        /// <summary>
        /// The user id is supplied explicitly here, unlike members that take only the token.
        /// </summary>
        Task<List<CrewDispensationRequestedDetail>> FetchCrewDispensationForApprovalByUserId(string userId, CancellationToken token);
        /// <summary>
        /// Approvals and rejections for many dispensations go in one list, with a single bool for
        /// the whole batch.
        /// </summary>
        Task<bool> SaveCrewDispensationApproveRejectDetails(List<ApproveRejectCrewDispensationRequest> dispensationsList, CancellationToken token);
        /// <summary>
        /// This returns a one-object summary, while the next member returns the paged rows. The
        /// request type differs only by the CorePagedRequest wrapper.
        /// </summary>
        Task<CrewChecklistSummaryResponse> GetCrewChecklistSummary(CrewChecklistSummaryRequest request, CancellationToken token);
        Task<PagedResponse<List<CrewChecklistSummaryDetail>>> GetCrewChecklistSummaryDetails(CorePagedRequest<CrewChecklistSummaryRequest> request, CancellationToken token);
        /// <summary>
        /// GetCrewAppraisalDetailsByMobilisation, further down, returns the same
        /// CrewAppraisalMissingDetail list but is keyed by mobilisation id and
        /// CrewAppraisalMissingType.
        /// </summary>
        Task<List<CrewAppraisalMissingDetail>> GetCrewAppraisalMissingDetails(CrewAppraisalMissingDetailsRequest crewAppraisal, CancellationToken token);
        /// <summary>
        /// This fetches a centralised request by its crq id. The save below returns the same
        /// CrewCentralisedRequestDetail type inside UpdateResponse.
        /// </summary>
        Task<CrewCentralisedRequestDetail> GetCrewCentralisedRequestDetailById(string crqId, CancellationToken token);
        Task<UpdateResponse<CrewCentralisedRequestDetail>> SaveCrewCentralisedRequestDetail(CrewCentralisedRequestDetail crewCentralisedRequest, CancellationToken token);
        /// <summary>
        /// includeInactive is required, so callers must state whether inactive requirements are
        /// wanted.
        /// </summary>
        Task<List<CrewCentralisedRequestRequirement>> GetCrewCentralisedRequestRequirements(bool includeInactive, CancellationToken token);
        /// <summary>
        /// This is the paged counterpart for centralised request summaries, using the
        /// CorePagedRequest and PagedResponse pair.
        /// </summary>
        Task<PagedResponse<List<CrewCentralisedRequestSummaryDetail>>> GetCrewCentralisedRequestDetails(CorePagedRequest<CrewCentralisedRequestSummaryRequest> crewCentralisedRequestSummaryRequest, CancellationToken token);
        /// <summary>
        /// CrewDocumentTypeLookup resolves through the using alias to the Contracts.Custom.Crew
        /// type.
        /// </summary>
        Task<List<CrewDocumentTypeLookup>> GetCrewCentralisedRequestDocumentDetails(CancellationToken token);
        Task<List<CrewAssignmentDetails>> GetCrewServiceDetailForExpense(string crewId, CancellationToken token);
        Task<List<CrewCentralisedRequestTypeDetail>> GetCrewCentralisedRequestTypes(CancellationToken token);
        /// <summary>
        /// Two strings are matched, a crew PCN and a group type. Both are plain strings, so
        /// argument order matters.
        /// </summary>
        Task<List<CrewCMSSummaryDetails>> GetCrewCMSSummaryByCrewPCN(string crewPCN, string groupType, CancellationToken token);
        /// <summary>
        /// The result is a list of CrewReassignActionResponse rather than a single flag, so each
        /// requested crew can carry its own outcome.
        /// </summary>
        Task<List<CrewReassignActionResponse>> ReassignFleetCellForRequestedCrews(List<string> crewIds, string technicalFleetId, CancellationToken token);
        /// <summary>
        /// A list of CrewPoolType values selects pool types, and inActiveCrewPoolId is a separate
        /// string. Compare the V3 member that takes one request object.
        /// </summary>
        Task<List<CrewPoolDetails>> GetCellMaintainerDetailsByType(List<CrewPoolType> requestedPoolTypes, string inActiveCrewPoolId, CancellationToken token);
        /// <summary>
        /// The caller supplies the mapped approval type ids, and the result is a typed lookup list
        /// for them.
        /// </summary>
        Task<List<PlanningApprovalTypeLookup>> GetCrewPlanningPoolVesselApprovalTypes(List<string> mappedApprovalTypes, CancellationToken token);
        Task<List<PlanningApprovalTeamsLookup>> GetVesselPlanningPoolVesselApprovalTeams(List<string> mappedApprovalTeams, CancellationToken token);
        Task<List<CrewLineupVesselPosition>> GetLineupVesselPositions(CrewLineupVesselPositionSearchRequest positionSearchRequest, CancellationToken token);
        /// <summary>
        /// Two ids narrow the berth summaries, vessel id and svl id.
        /// GetAdditionalBerthSummaryDetail, below, takes only the svl id and returns one detail.
        /// </summary>
        Task<List<BerthSummaryDetail>> GetBerthSummaryDetails(string vesselId, string svlId, CancellationToken token);
        Task<BerthSummaryDetail> GetAdditionalBerthSummaryDetail(string svlId, CancellationToken token);


        /// <summary>
        /// Permission checks return a response object, not a bool, so the result can carry more
        /// than one permission flag.
        /// </summary>
        Task<CheckCrewApprovalPermissionResponse> CheckCrewApprovalPermissions(CheckCrewApprovalPermissionRequest request, CancellationToken token);

        /// <summary>
        /// This uses the paged request and response pair with CrewApprovalsRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<CrewApprovalsDetailsResponse>>> GetCrewApprovalDetails(CorePagedRequest<CrewApprovalsRequest> request, CancellationToken token);


        /// <summary>
        /// Get the crew approval memo details corresponding to a Nan service id or a Planning service id
        /// </summary>
        /// <param name="memoRequest"></param>
        /// <param name="token"></param>
        Task<List<CrewApprovalMemoDetail>> GetCrewApprovalMemoDetails(CrewApprovalMemoRequest memoRequest, CancellationToken token);

        /// <summary>
        /// Save crew approval memo details
        /// </summary>
        /// <param name="approvalMemoDetails"></param>
        /// <param name="token"></param>
        Task<bool> SaveCrewApprovalMemoDetails(List<CrewApprovalMemoDetail> approvalMemoDetails, CancellationToken token);

        /// <summary>
        /// This is a paged search of service tracking rows. The parameter name says change detail,
        /// but the type is CrewServiceTrackingDetailRequest.
        /// </summary>
        Task<PagedResponse<List<CrewServiceTrackingDetail>>> GetCrewServiceTrackingDetails(CorePagedRequest<CrewServiceTrackingDetailRequest> crewServiceChangeDetailRequest, CancellationToken token);
        /// <summary>
        /// The update returns UpdateResponse&lt;List&lt;string&gt;&gt;, so callers receive a list
        /// of strings back from the acknowledge update. The member name is used as declared.
        /// </summary>
        Task<UpdateResponse<List<string>>> UpdateCrewServiceAcknowdgeDetails(CrewServiceTrackingDetailsUpdateRequest crewServiceTrackingDetailsUpdateRequest, CancellationToken token);

        /// <summary>
        /// A list of planning cells plus a single cmp cell id produce one header summary object.
        /// </summary>
        Task<NANManagerHeaderSummary> GetNANManagerHeaderSummary(List<string> planningCells, string cmpCellId, CancellationToken token);
        /// <summary>
        /// Vessel id comes before rank id, and both are strings, so swapping them compiles without
        /// error.
        /// </summary>
        Task<List<CrewPoolDetails>> GetPlanningCellDetailsForVesselRank(string vesselId, string rankId, CancellationToken token);

        /// <summary>
        /// This is the paged promotion search. The filter is CrewPromotionSearchRequest inside
        /// CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<CrewPromotionSearchResponse>>> SearchCrewPromotionPaged(CorePagedRequest<CrewPromotionSearchRequest> crewPromotionRequest, CancellationToken token);
        /// <summary>
        /// Cancellation is requested by promotion id alone and reports a bool.
        /// </summary>
        Task<bool> CrewPromotionCancelled(string promotionId, CancellationToken token);
        /// <summary>
        /// fetchIfActiveStatus is a required flag that conditions the fetch on status. It has no
        /// default, so every call states it.
        /// </summary>
        Task<CrewPromotionDetails> GetCrewPromotionDetailsById(string promotionId, bool fetchIfActiveStatus, CancellationToken token);
        /// <summary>
        /// The save returns UpdateResponse&lt;string&gt;, so callers read a string back from the
        /// wrapper rather than a full CrewPromotionDetails.
        /// </summary>
        Task<UpdateResponse<string>> SaveCrewPromotionDetails(CrewPromotionDetails promotionDetails, CancellationToken token);

        /// <summary>
        /// Memo entries are plain strings attached to one promotion header id, saved together under
        /// one bool.
        /// </summary>
        Task<bool> SaveCrewPromotionMemoDetails(string promotionHeaderId, List<string> promotionMemo, CancellationToken token);

        /// <summary>
        /// This is a paged off-signer search, with the filter wrapped in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<CrewMOOffSignerDetailResponse>>> GetMOOffsignerDetailsByPoolId(CorePagedRequest<CrewMOOffSignerDetailRequest> crewMOOffSignerDetailRequest, CancellationToken token);

        /// <summary>
        /// One request object carries the exclude or include choice. The result is a single bool.
        /// </summary>
        Task<bool> SaveCrewPromotionExcludeInclude(CrewPromotionExcludeIncludeRequest assessmentDetails, CancellationToken token);

        /// <summary>
        /// On-signer ids and off-signer ids are two separate lists in that order. Passing them
        /// swapped still compiles.
        /// </summary>
        Task<bool> IsLineupCrewsProcessed(List<string> onSignerIds, List<string> offSignerIds, CancellationToken token);

        /// <summary>
        /// Three string ids are passed: crew, current rank, then promotion rank. The member and
        /// type names are used as declared.
        /// </summary>
        Task<CrewPromotionExpereinceDetails> GetCrewExpereinceDetailsForPromotion(string crewId, string crewRankId, string promotionRankId, CancellationToken token);

        /// <summary>
        /// Get the crew promotion memo details corresponding to a promotion id
        /// </summary>
        /// <param name="promotionHeaderId"></param>
        /// <param name="token"></param>
        Task<List<MemoDetail>> GetCrewPromotionMemoDetailsByPromotionId(string promotionHeaderId, CancellationToken token);

        /// <summary>
        /// Get the crew lineup memo details corresponding to a lineup id
        /// </summary>
        /// <param name="lineupId"></param>
        /// <param name="token"></param>
        Task<List<CrewLineupMemoDetails>> GetCrewLineupMemoDetails(string lineupId, CancellationToken token);

        /// <summary>
        ///  Save crew lineup memo details
        /// </summary>
        /// <param name="lineupMemoDetails"></param>
        /// <param name="token"></param>
        Task<bool> SaveCrewLineupMemoDetails(List<CrewLineupMemoDetails> lineupMemoDetails, CancellationToken token);
        /// <summary>
        /// Approval needs only the allotment id. The rejection below also needs an int reason code.
        /// </summary>
        Task<bool> ApproveCrewAllotment(string allotmentId, CancellationToken token);
        /// <summary>
        /// rejectReason is a plain int, so any integer compiles. The values it accepts are defined
        /// outside this interface.
        /// </summary>
        Task<bool> RejectCrewAllotment(string allotmentId, int rejectReason, CancellationToken token);

        /// <summary>
        /// This returns a count for the same mobilisation cell id whose rows the next member
        /// returns, so a badge count and its detail list come from two separate calls.
        /// </summary>
        Task<int> GetMOPendingApprovalsAllotmentsCount(string mobilisationCellId, CancellationToken token);
        Task<List<CrewMOPendingApprovalAllotmentResponse>> GetMOPendingApprovalsAllotmentsDetails(string mobilisationCellId, CancellationToken token);

        /// <summary>
        /// Save memo list
        /// </summary>
        /// <param name="saveMemoDetailsRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SaveCrewMemoDetails(List<SaveCrewMemoDetailsRequest> saveMemoDetailsRequest, CancellationToken token);

        /// <summary>
        /// Get memo details
        /// </summary>
        /// <param name="fkMatchId"></param>
        /// <param name="memoType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<MemoDetail>> GetMemoDetailsById(string fkMatchId, int memoType, CancellationToken token);

        /// <summary>
        /// The header summary is built from a CrewRequirementSearchRequest, the same type that
        /// SearchCrewRequirementDetail takes further down.
        /// </summary>
        Task<RecruitmentRequestHeaderSummary> GetRecruitmentRequestHeaderSummary(CrewRequirementSearchRequest searchRequest, CancellationToken token);
        Task<bool> SaveCrewRecruitmentDetails(SaveCrewRecruitmentRequest recruitmentRequest, CancellationToken token);
        /// <summary>
        /// Only crew ids are passed, so the user made recruiter is not named by the caller. The
        /// member name is used as declared.
        /// </summary>
        Task<bool> AssaignUserAsCrewRecruiter(List<string> crewIds, CancellationToken token);
        /// <summary>
        /// The parameter is named mobId; the member name is used as declared.
        /// GetCrewAppraisalsCount, further down, returns the same CrewAppraisalsCount type for a
        /// cpl id and cmp cell id.
        /// </summary>
        Task<CrewAppraisalsCount> GetCrewAppraisalsCountByMobillisation(string mobId, CancellationToken token);
        /// <summary>
        /// appType is a CrewAppraisalMissingType enum value, which picks which missing-appraisal
        /// rows come back for the mobilisation id.
        /// </summary>
        Task<List<CrewAppraisalMissingDetail>> GetCrewAppraisalDetailsByMobilisation(string mobId, CrewAppraisalMissingType appType, CancellationToken token);
        /// <summary>
        /// Get the lineup memo header details by lineup id
        /// </summary>
        /// <param name="lineupId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewLineupMemoHeaderDetail> GetLineupMemoHeaderById(string lineupId, CancellationToken token);

        /// <summary>
        /// This takes the plain PagedRequest rather than CorePagedRequest&lt;T&gt;, so no typed
        /// filter travels with the page request.
        /// </summary>
        Task<PagedResponse<List<CrewWorkingList>>> GetCrewStandardWorkingListPaged(PagedRequest pageRequest, CancellationToken token);

        /// <summary>
        /// This returns a yes or no for one crew. The next member returns ids for a set described
        /// by a request object.
        /// </summary>
        Task<bool> IsCrewRegisteredMobileUser(string crewId, CancellationToken token);

        Task<List<string>> GetCrewRegisteredMobileUserIds(CrewRegisteredMobileUserRequest request, CancellationToken token);

        /// <summary>
        /// Both vessel id and lineup id are strings, vessel id first.
        /// </summary>
        Task<List<CrewDetailsForLineupResponse>> GetCrewDetailsForLineup(string vesselId, string lineupId, CancellationToken token);

        /// <summary>
        /// Tracking id and crew id are both required strings, tracking id first.
        /// </summary>
        Task<CrewRecruitmentTrackingDetails> GetRecruitmentTrackingDetailsById(string trackingId, string crewId, CancellationToken token);
        /// <summary>
        /// Get recruitment memo header details by req id
        /// </summary>
        /// <param name="reqId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<RecruitmentMemoHeaderDetails> GetRecruitmentRequestMemoHeaderDetails(string reqId, CancellationToken token);
        /// <summary>
        /// isRemoveRejectedCandidates is required, so each caller states whether rejected
        /// candidates should be dropped from the returned list.
        /// </summary>
        Task<List<LinkedRRDetailForCrewResponse>> GetLinkedRRListByCrewId(string crewId, bool isRemoveRejectedCandidates, CancellationToken token);
        Task<List<CrewServiceRecord>> GetCrewServiceRecordsById(string setId, CancellationToken token);
        Task<List<CrewDispensationDetail>> GetCrewDispensationDetailsForCrewSummary(string crewId, CancellationToken token);
        /// <summary>
        /// The count is nullable, so callers must handle null separately from zero.
        /// </summary>
        Task<int?> GetCrewActiveWaiverCount(string crewId, CancellationToken token);
        /// <summary>
        /// Waiver types are narrowed through a CrewWaiverTypeRequest object rather than separate id
        /// arguments.
        /// </summary>
        Task<List<CrewWaiverTypeDetails>> GetCrewWaiverTypes(CrewWaiverTypeRequest request, CancellationToken token);

        /// <summary>
        /// Several ProcessedExperienceTypes values can be requested at once for one crew id. An
        /// empty list is still a valid argument at compile time.
        /// </summary>
        Task<List<CrewProcessedExperiences>> GetCrewProcessedExperience(string crewId, List<ProcessedExperienceTypes> experienceType, CancellationToken token);

        /// <summary>
        /// Add or edit the recruitment tracking records
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<string>> AddEditRecruitmentTrackingDetails(RecruitmentTrackingSaveRequest request, CancellationToken token);

        /// <summary>
        /// Several tracking ids are deleted in one call, with a single bool for the batch.
        /// </summary>
        Task<bool> DeleteRecruitmentTrackingDetails(List<string> recruitmentTrackingIds, CancellationToken token);

        /// <summary>
        /// A crew id plus a list of rank ids narrow the result, which reuses the
        /// LinkedRRDetailForCrewResponse type of GetLinkedRRListByCrewId.
        /// </summary>
        Task<List<LinkedRRDetailForCrewResponse>> GetRecruitmentBerthByCrewId(string crewId, List<string> rankIds, CancellationToken token);
        /// <summary>
        /// This takes the same PublishOptimiserResultRequest as PublishOptimiserResult and
        /// DiscardOptimiserResult further down, so one request can be checked first and then
        /// published.
        /// </summary>
        Task<bool> CanPublishOptimiser(PublishOptimiserResultRequest request, CancellationToken token);

        /// <summary>
        /// The member and type names are used as declared. It returns one header object per crew
        /// id.
        /// </summary>
        Task<CrewPersonalHeaderDetaislResponse> GetCrewPersonalHeaderDetails(string crewId, CancellationToken token);

        /// <summary>
        /// Get the list of documents and certificates for the crew for summary
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewSummaryDocDetails>> GetCrewDocumentsForSummary(string crewId, CancellationToken token);

        /// <summary>
        /// CR memo rows are keyed by service id.
        /// </summary>
        Task<List<CrewCRMemoDetails>> GetCRMemoDetailsByServiceId(string serviceId, CancellationToken token);

        /// <summary>
        /// This returns a memo-details type for a crq id. GetCrewCentralisedRequestDetailById,
        /// above, returns CrewCentralisedRequestDetail for the same kind of id.
        /// </summary>
        Task<CrewCentralisedRequestMemoDetails> GetCentralisedRequestDetailsById(string crqId, CancellationToken token);

        /// <summary>
        /// Get crew training matrix templates for recruitment
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewTrainingMatrixTemplate>> GetCrewRecruitmentTemplateDetails(CrewTrainingMatrixTemplateRequest request, CancellationToken token);

        /// <summary>
        /// The V2 member below has exactly the same parameter and return types. The two are
        /// distinct members, chosen by name.
        /// </summary>
        Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetails(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token);

        Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetailsV2(CrewRecruitmentComplianceDocumentDetailRequest request, CancellationToken token);

        /// <summary>
        /// A read-history update is keyed only by crq id, so the user it records against is not
        /// passed by the caller.
        /// </summary>
        Task<bool> UpdateCrewMemoReadHistoryDetails(string crqId, CancellationToken token);

        /// <summary>
        /// Get client details by vesselId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CMPClientDetail> GetClientDetailsByVesselId(string vesselId, CancellationToken token);

        /// <summary>
        /// One response object carries the crew details used by compliance checking.
        /// </summary>
        Task<CrewDetailsForCheckComplianceResponse> GetCrewDetailsForCheckCompliance(string crewId, CancellationToken token);

        /// <summary>
        /// Token-only. User types and site ids come back together as UserTypeResponse rows.
        /// </summary>
        Task<List<UserTypeResponse>> GetUserTypeAndSiteIdList(CancellationToken token);

        /// <summary>
        /// A single crew id yields experience rows covering engine or vessel type.
        /// </summary>
        Task<List<CrewExperienceDetails>> GetCrewEngineOrVesselTypeExperience(string crewId, CancellationToken token);
        /// <summary>
        /// The caller supplies the setting keys wanted, and the result is a string-to-string
        /// dictionary. A key that does not appear in the dictionary throws on the indexer, so
        /// TryGetValue is the safer read.
        /// </summary>
        Task<Dictionary<string, string>> GetGlobalSettingsInKeyValuePair(List<string> filterKeys, CancellationToken token);
        Task<List<CrewRecruitmentTrackingDetails>> GetCrewRecruitmentTrackingDetailsByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// Briefings are keyed by service set id, not crew id.
        /// </summary>
        Task<List<CrewBriefingSummary>> GetCrewBriefingBySetId(string setId, CancellationToken token);
        /// <summary>
        /// taskDetailType is a CRWMOAppraisalDueOverDueType enum, which picks the due or overdue
        /// variant for the crew pool.
        /// </summary>
        Task<List<AppraisalDueOverDueDetails>> GetAppraisalDueOverDueDetailsByCrewPoolId(string crewPoolId, CRWMOAppraisalDueOverDueType taskDetailType, CancellationToken token);

        /// <summary>
        /// Crew id and service id are both strings, crew id first.
        /// </summary>
        Task<List<CrewPayrollResponse>> GetAvailablePayrollsById(string crewId, string serviceId, CancellationToken token);
        /// <summary>
        /// This returns one object for the crew's active promotion rank, rather than a list.
        /// </summary>
        Task<CrewActivePromotionResponse> GetCrewActivePromotionRankByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// A crew id and the rank promoted to select one interview detail.
        /// AddEditCrewInterviewDetails, further down, writes the same CrewInterviewDetail type.
        /// </summary>
        Task<CrewInterviewDetail> GetCrewInterviewDetailsForPromotion(string crewId, string promotedToRankId, CancellationToken token);
        /// <summary>
        /// Get the crew planning details corresponding to a c recruitment service record id
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="serviceRecordId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewPlanningPreview>> GetRecruitmentCrewPlanningDetails(string crewId, string serviceRecordId, CancellationToken token);

        /// <summary>
        /// Generates the Crew Formal Warning Template for multiple crew ids (Single in case of one crew)
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<GenerateLetterTemplateResponse> GenerateFormTemplatesForMultipleCrews(GenerateFormTemplateRequest request, CancellationToken token);

        /// <summary>
        /// Reassignment is described entirely by one ReassignChecklistRequest and reports a bool.
        /// </summary>
        Task<bool> ReassignChecklist(ReassignChecklistRequest request, CancellationToken token);
        Task<bool> UpdateOBServiceRecord(UpdateOBServiceRecordRequest request, CancellationToken token);
        /// <summary>
        /// The payslip notification is sent from one PayslipEmailNotification object. The bool is
        /// the only feedback.
        /// </summary>
        Task<bool> SendCrewPayslipEmailNotification(PayslipEmailNotification request, CancellationToken token);

        /// <summary>
        /// Get client detail by company id
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CMPClientDetail>> GetClientDetailByCompanyId(List<string> companyId, CancellationToken token);

        /// <summary>
        /// Deletion takes only the assignment id, unlike CancelCrewPolicyAssignment, which also
        /// takes remarks.
        /// </summary>
        Task<bool> DeleteCrewPolicyAssignment(string policyAssignmentId, CancellationToken token);

        /// <summary>
        /// Policy search returns header rows. Policy details come from the CrewPolicyDetailRequest
        /// members further down.
        /// </summary>
        Task<List<CrewPolicyHeaderDetail>> SearchCrewPolicies(CrewPolicySearchRequest searchRequest, CancellationToken token);

        Task<List<CrewPolicyHeaderVesselMapping>> GetCrewPolicyHeaderVesselMappingDetails(string vesselId, CancellationToken token);

        /// <summary>
        /// A CrewContractSummary object is sent back to update the contract. The same type is
        /// listed by GetContractsByCrewId.
        /// </summary>
        Task<bool> UpdateContractDetails(CrewContractSummary contractSummary, CancellationToken token);

        /// <summary>
        /// One template id yields a response object of associated documents.
        /// </summary>
        Task<ComplianceAssociatedDocumentsResponse> GetComplianceTemplateDetailsByTemplateId(string templateId, CancellationToken token);

        /// <summary>
        /// The existence check is a bool built from an ExpiredCrewDocumentExistRequest.
        /// </summary>
        Task<bool> IsExpiredCrewDocumentExist(ExpiredCrewDocumentExistRequest request, CancellationToken token);

        /// <summary>
        /// Cells are looked up by vessel id alone. GetCellDetailsByVesselAndType, further down,
        /// adds a type through a request object.
        /// </summary>
        Task<List<CrewPoolSummary>> GetCellDetailsByVesselId(string vesselId, CancellationToken token);

        Task<List<PayrollDetailResponse>> GetPayrollDetailsForCrewContract(string contractId, CancellationToken token);
        /// <summary>
        /// Equivalence and coverage documents, in the next member, are separate calls keyed by the
        /// same document id string.
        /// </summary>
        Task<List<ComplianceEquivalenceDocumentResponse>>GetCrewComplianceEquivalenceDocument(string documentId, CancellationToken token);
        
        Task<List<ComplianceCoverageDocumentResponse>> GetCrewComplianceCoverageDocument(string documentId, CancellationToken token);
        
        /// <summary>
        /// Vessel id comes first and crew id second, and the result is the bare id strings of valid
        /// waiver documents.
        /// </summary>
        Task<List<string>> GetValidWaiverDocIdsForCheckCompliance(string vesselId, string crewId, CancellationToken token);

        /// <summary>
        /// This is a token-only fetch of fleet and vessel rows for the Gantt view.
        /// </summary>
        Task<List<CrewGanttViewFleetVesselDetail>> GetFleetVesselDetailForGanttView(CancellationToken token);
        /// <summary>
        /// Two required flags control the rank-group fetch: whether to include system groups, and
        /// whether to include inactive groups.
        /// </summary>
        Task<List<CrewRankGroups>> GetCrewRankGroups(bool fetchSystemGroups, bool fetchInActiveGroups, CancellationToken token);
        /// <summary>
        /// A Gantt-view save returns a list of SaveCrewServicePlannedResponse, the same type
        /// returned by SaveCrewServicePlannedDetail and SaveCrewLOIDetail.
        /// </summary>
        Task<List<SaveCrewServicePlannedResponse>> SaveCrewServiceDetailFromGanttView(SaveCrewServiceDetailFromGanttViewRequest request, CancellationToken token);
        /// <summary>
        /// One vessel id yields a VoyageSearchParameters object.
        /// </summary>
        Task<VoyageSearchParameters> GetVoyageSearchParametersByVesselId(string vesselId, CancellationToken token);
        /// <summary>
        /// This returns a bool answer for one document type id.
        /// </summary>
        Task<bool> GetAllowFutureIssueDateForDocId(string documentTypeId, CancellationToken token);
        
        /// <summary>
        /// Gets the crew rank summaries for the given rank group
        /// </summary>
        /// <param name="rankGroupId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewRankSummary>> GetRanksByRankGroupId(string rankGroupId, CancellationToken token);

        /// <summary>
        /// Checks if the crew requirement associated with the given berth has candidate(s)
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="crewIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckRequirementCandidateExistByBerthId(string berthId, List<string> crewIds, CancellationToken token);

        /// <summary>
        /// capId is a second string id after crew id. Both are strings, so order matters.
        /// </summary>
        Task<List<CrewAirportDetail>> GetCrewAirportDetails(string crewId, string capId, CancellationToken token);

        /// <summary>
        /// This takes cpl id and cmp cell id, unlike the mobilisation-id variant above, while
        /// returning the same CrewAppraisalsCount.
        /// </summary>
        Task<CrewAppraisalsCount> GetCrewAppraisalsCount(string cplId, string cmpCellId, CancellationToken token);

        /// <summary>
        /// This lists debriefing previews. The next three members fetch, save and delete a single
        /// CrewDebriefingDetail by cdb id.
        /// </summary>
        Task<List<CrewDebriefingPreview>> GetCrewDebriefingDetails(GetCrewDebriefingDetailsRequest request, CancellationToken token);
        Task<CrewDebriefingDetail> GetCrewDebriefingDetail(string cdbId, CancellationToken token);
        /// <summary>
        /// The saved debriefing comes back inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<CrewDebriefingDetail>> SaveCrewDebriefingDetail(CrewDebriefingDetail crewDebriefingDetail, CancellationToken token);
        /// <summary>
        /// deleteContactHistory is required, so each delete states whether linked contact history
        /// is removed as well.
        /// </summary>
        Task<bool> DeleteCrewDebriefingDetail(string cdbId, bool deleteContactHistory, CancellationToken token);
        Task<List<CrewDebriefingQuestion>> GetCrewDebriefingQuestions(CancellationToken token);
        Task<List<CrewDebriefingServicePreview>> GetCrewDebriefingServicePreviews(string crewId, CancellationToken token);
        /// <summary>
        /// Appraisal previews for debriefing are narrowed by a CrewAppraisalSearchRequest.
        /// </summary>
        Task<List<CrewDebriefingAppraisalPreview>> GetCrewDebriefingAppraisalPreviews(CrewAppraisalSearchRequest request, CancellationToken token);
        /// <summary>
        /// This and the next member return the same CrewDebriefingSummary type, keyed by crew id
        /// and by cpl id respectively.
        /// </summary>
        Task<CrewDebriefingSummary> GetCrewDebriefingSummaryByCrewId(string crewId, CancellationToken token);
        Task<CrewDebriefingSummary> GetCrewDebriefingSummaryByCplId(string cplId, CancellationToken token);
        /// <summary>
        /// detailType is a CrewMODebriefingDetailType enum that picks which debriefing rows come
        /// back for the pool.
        /// </summary>
        Task<List<CrewDebriefingPreview>> GetCrewMODebriefingDetailsByCplId(string cplId, CrewMODebriefingDetailType detailType, CancellationToken token);

        /// <summary>
        /// This returns a single wage for a crew. The next member returns a list keyed by contract
        /// id.
        /// </summary>
        Task<PayscaleWageDetails> GetCrewPermanentEmploymentActiveWage(string crewId, CancellationToken token);
        Task<List<PayscaleWageDetails>> GetCrewPayscaleWagesByContractId(string contractId, CancellationToken token);
        /// <summary>
        /// The saved travel event comes back as a CrewTravelDetailResponse inside UpdateResponse,
        /// which differs from the CrewTravelEventDetail that is sent.
        /// </summary>
        Task<UpdateResponse<CrewTravelDetailResponse>> SaveCrewTravelEvent(CrewTravelEventDetail travelEvent, CancellationToken token);
        /// <summary>
        /// Several travel event ids are deleted under one bool.
        /// </summary>
        Task<bool> DeleteCrewTravelEvent(List<string> travelEventIds, CancellationToken token);
        Task<CrewTravelDetailResponse> GetCrewTravelEventByCtkId(string ctkId, CancellationToken token);
        /// <summary>
        /// This is a paged travel search with CrewTravelSearchRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<CrewTravelDetailResponse>>> GetCrewTravelDetailsBySearchParameters(CorePagedRequest<CrewTravelSearchRequest> searchRequest, CancellationToken token);

        /// <summary>
        /// Overlapping travel is found from a request object. The result is a list, so no overlap
        /// means an empty list rather than a flag.
        /// </summary>
        Task<List<CrewTravelDetailResponse>> GetOverlappingCrewTravelDetails(GetOverlappingCrewTravelDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Gets the available payscales for assinging to the crew contract, for the given box no
        /// </summary>
        /// <param name="payscaleRequest"></param>
        /// <returns></returns>
        Task<List<PayrollPayscaleRank>> GetAvailableAndMappedPayscale(CrewContractPayscaleRequest payscaleRequest, CancellationToken token);

        /// <summary>
        /// Gets the wage details for the crew contract to create the POEA letter.
        /// </summary>
        /// <param name="contractId"></param>
        /// <returns></returns>
        Task<ContractWageDetail> GetContractWageSummaryForPOEA(string contractId, CancellationToken token);

        /// <summary>
        /// Saves the crew salary transfer letter details with form builder data
        /// </summary>
        /// <param name="salaryTransferLetterDetail"></param>
        /// <returns></returns>
        Task<SaveTransferLetterResponse> SaveCrewSalaryTransferLetterDetail(CrewSalaryTransferLetterDetail salaryTransferLetterDetail, CancellationToken token);

        /// <summary>
        /// Gets the crew salary transfer letters
        /// </summary>
        /// <param name="salaryTransferLatterRequest"></param>
        /// <returns></returns>
        Task<PagedResponse<List<CrewSalaryTransferLetterDetail>>> GetSalaryTransferLetters(CorePagedRequest<SalaryTransferLatterRequest> salaryTransferLatterRequest, CancellationToken token);
        /// <summary>
        /// One member both locks and unlocks. isLocked carries the target state for the allotment.
        /// </summary>
        Task<bool> LockUnlockCrewAllotment(string crewAllotmentId, bool isLocked, CancellationToken token);
        /// <summary>
        /// Crew id and set id are both required strings, crew id first.
        /// </summary>
        Task<List<CrewObjectiveReview>> GetCrewObjectivesListById(string crewId, string setId, CancellationToken token);
        /// <summary>
        /// The next-but-one member counts rows for the same crew id and cah id pair.
        /// </summary>
        Task<List<AppraisalTrainingNeeds>> GetTrainingDetailListByCrewId(string crewId, string cahId, CancellationToken token);
        /// <summary>
        /// refetchAfterSave is required. Callers choose whether the returned UpdateResponse should
        /// carry a refetched CrewAppraisalHeader.
        /// </summary>
        Task<UpdateResponse<CrewAppraisalHeader>> SubmitAppraisalToOffice(CrewAppraisalHeader request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// This is keyed by afm id. GetScaleFactorHeader and GetAppraisalQuestionScaleDescription
        /// take the same afm id.
        /// </summary>
        Task<AppraisalMaintainerFormDetail> GetAppraisalMaintainerForm(string afmId, CancellationToken token);

        Task<List<AppraisalScaleFactor>> GetScaleFactorHeader(string afmId, CancellationToken token);
        Task<List<AppraisalFormType>> GetAppraisalFormType(string vesselId, CancellationToken token);
        /// <summary>
        /// This returns only an int count for the crew id and cah id pair, not the rows themselves.
        /// </summary>
        Task<int> GetTrainingDetailCountByCrewId(string crewId, string cahId, CancellationToken token);
        /// <summary>
        /// lookupCode is a nullable enum, so callers may pass null instead of a specific
        /// AppraisalAttributeLookupCode.
        /// </summary>
        Task<List<Lookup>> GetAppraisalAttributeLookup(AppraisalAttributeLookupCode? lookupCode, CancellationToken token);
        /// <summary>
        /// A list of CloudDocumentDownloadRequest items goes in and a single string comes out. The
        /// member name says Initiate, so the string is what the caller holds onto after starting
        /// the export.
        /// </summary>
        Task<string> InitiateExportMergedDocuments(List<CloudDocumentDownloadRequest> listOfDocuments, CancellationToken token);
        /// <summary>
        /// updateRequirementNotRequired is a required flag passed alongside the CrewRequirementMain
        /// being saved.
        /// </summary>
        Task<bool> SaveCrewRequirement(CrewRequirementMain crewRequirement, bool updateRequirementNotRequired, CancellationToken token);
        /// <summary>
        /// The member name is used as declared. Both cah id and crew id are passed, cah id first.
        /// </summary>
        Task<CrewAppraisalHeader> GetCrewAppaisalDetailById(string cahId, string crewId, CancellationToken token);
        /// <summary>
        /// crewId is passed separately from the training-need object, and refetchAfterSave controls
        /// what the UpdateResponse carries.
        /// </summary>
        Task<UpdateResponse<AppraisalTrainingNeeds>> SaveOBCrewTrainingNeedDetail(AppraisalTrainingNeeds trainingNeedDetail, string crewId, bool refetchAfterSave, CancellationToken token);
        Task<AppraisalTrainingNeeds> GetTrainingNeedDetailById(string tndId, CancellationToken token);
        /// <summary>
        /// A reopen returns UpdateResponse&lt;bool&gt;, so the outcome is a bool wrapped in the
        /// same response type that other saves use.
        /// </summary>
        Task<UpdateResponse<bool>> ReopenCrewAppraisal(ReopenAppraisalDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Three string ids are checked in the order set id, appraisal type id, cah id. All are
        /// strings, so a transposed call still compiles.
        /// </summary>
        Task<bool> IsValidServiceForOnboardAppraisal(string setId, string appraisalTypeId, string cahId, CancellationToken token);
        Task<bool> DeleteOnboardAppraisal(string cahId, CancellationToken token);
        Task<List<CrewLMSCourseDetails>> GetCrewLMSCourseDetails(string crewId, string documentId, CancellationToken token);
        /// <summary>
        /// Several OnboardAttributeLookupCode values can be requested in one call.
        /// </summary>
        Task<List<OnboardAttributeDetail>> GetOnboardAttributeDetail(List<OnboardAttributeLookupCode> lookupCodes, CancellationToken token);
        Task<bool> CheckIsAppraiseeRegisteredOnline(string crewId, string vesselId, CancellationToken token);
        /// <summary>
        /// Payscale headers for one vessel are saved as a list, with the vessel id passed after the
        /// list.
        /// </summary>
        Task<bool> SavePayScaleHeadersForVessel(List<PayscaleHeaderDetail> payscaleHeaders, string vesselId, CancellationToken token);
        Task<bool> SaveCrewCloudDocumentDetailForLineup(CrewCloudDocumentForLineupDetail detail, CancellationToken token);
        /// <summary>
        /// The same CrewCloudDocumentForLineupDetail type that the save above writes is listed back
        /// here, narrowed by a request object.
        /// </summary>
        Task<List<CrewCloudDocumentForLineupDetail>> GetCrewCloudDocumentDetailForLineup(GetCrewCloudDocumentDetailForLineupRequest request, CancellationToken token);
        /// <summary>
        /// requiredSeagullRankId narrows the rank lookup. The result is the shared Lookup shape.
        /// </summary>
        Task<List<Lookup>> GetCrewRanksForSeagull(string requiredSeagullRankId, CancellationToken token);

        /// <summary>
        /// A list of transfer requests is saved in one call and answered with a
        /// SaveCrewTransferDetailsResponse object rather than a bool.
        /// </summary>
        Task<SaveCrewTransferDetailsResponse> SaveCrewTransferDetails(List<CrewTransferRequest> transferRequestList, CancellationToken token);
        /// <summary>
        /// Service id and joining briefing id are both strings, service id first. The result is a
        /// list even though a briefing id is given.
        /// </summary>
        Task<List<JoiningBriefingRequest>> GetJoiningBriefingDetail(string serviceId, string joiningBriefingId, CancellationToken token);
        /// <summary>
        /// The saved joining briefing comes back inside UpdateResponse as the same
        /// JoiningBriefingRequest type.
        /// </summary>
        Task<UpdateResponse<JoiningBriefingRequest>> SaveJoiningBriefingDetail(JoiningBriefingRequest joiningBriefingRequest,CancellationToken token);

        /// <summary>
        /// The member and type names are used as declared. The summary object is built from a
        /// request keyed by pool.
        /// </summary>
        Task<CrewDispensationsSummary> GetDespensationsSummaryByPoolId(GetDespensationsSummaryByPoolIdRequest request, CancellationToken token);
        Task<List<CrewMoDispensationDetail>> GetMODispensationDetailsByCplId(FetchMODispensationDetails request, CancellationToken token);

        /// <summary>
        /// The request type is named CrewJoiningBriefingPreviewResult even though it is the input
        /// here.
        /// </summary>
        Task<List<CrewJoiningBriefingPreview>> GetJoiningBriefingListByCrewId(CrewJoiningBriefingPreviewResult request, CancellationToken token);

        /// <summary>
        /// Several cjb ids are deleted under a single bool.
        /// </summary>
        Task<bool> DeleteJoiningBriefingDetails(List<string> cjbIds, CancellationToken token);

        /// <summary>
        /// The saved vaccine record comes back inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<CovidVaccineDetail>> SaveCovidVaccineDetail(CovidVaccineDetail covidVaccineDetail, CancellationToken token);

        /// <summary>
        /// The parameter is spelled CrcId with a capital letter. Named-argument callers must use
        /// that exact spelling.
        /// </summary>
        Task<CovidVaccineDetail> GetCrewCovidVaccineDetailById(string CrcId, CancellationToken token);

        Task<List<CovidVaccineDetail>> GetCovidVaccineDetails(string crewId, CancellationToken token);
        /// <summary>
        /// Reviewers come from a request object. The next members list, fetch, save and delete
        /// OfficeCrewObjective records.
        /// </summary>
        Task<List<CrewReviewerDetail>> GetCrewObjectiveReviewerList(GetCrewObjectiveReviewerListRequest request, CancellationToken token);
        Task<List<CrewObjectivesPreview>> GetCrewObjectivesPreviewListByCrewId(GetCrewObjectivesPreviewListRequest request, CancellationToken token);
        Task<OfficeCrewObjective> GetOfficeCrewObjective(string cojId, CancellationToken token);
        /// <summary>
        /// Saving an office objective returns a string instead of a bool.
        /// </summary>
        Task<string> SaveOfficeCrewObjective(OfficeCrewObjective crewObjective, CancellationToken token);
        /// <summary>
        /// Several coj ids are deleted under one bool.
        /// </summary>
        Task<bool> DeleteOfficeCrewObjective(List<string> cojIds, CancellationToken token);

        /// <summary>
        /// Validates the given crew for the presence of alotments and contract assignments in payrolls
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> CheckCrewExistsInPayroll(CheckCrewInPayrollRequest request, CancellationToken token);
        /// <summary>
        /// The report download returns a string from one DownloadLineupReportRequest.
        /// </summary>
        Task<string> DownloadLineupReport(DownloadLineupReportRequest request, CancellationToken token);
        /// <summary>
        /// Gets the client permissions for the user to check if the user has got the associated client login.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewUserClientDetail> CheckUserHasClientPermission(CancellationToken token);
        /// <summary>
        /// One SearchCrewContractRequest yields a single CrewPermanentContractDetails, not a list.
        /// </summary>
        Task<CrewPermanentContractDetails> GetPermanentContractDetails(SearchCrewContractRequest searchContract, CancellationToken token);

        /// <summary>
        /// Add or edit the crew interview details
        /// </summary>
        /// <param name="interviewDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> AddEditCrewInterviewDetails(CrewInterviewDetail interviewDetails, CancellationToken token);

        /// <summary>
        /// reques to get document expiry detail 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<DocumentExpiryDetails>>> GetCrewDocumentExpiryDetailsPaged(CorePagedRequest<DocumentExpiryRequest> request, CancellationToken token);

        /// <summary>
        /// Get the list of crew interview/trial details preview.
        /// </summary>
        /// <param name="criId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewInterviewPreviewDetail>> GetCrewInterviewDetailsList(string crewId, string criId, CancellationToken token);

        /// <summary>
        /// Gets the interview/trial details based on the id
        /// </summary>
        /// <param name="criId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewInterviewDetail> GetCrewInterviewDetails(string criId, CancellationToken token);

        /// <summary>
        /// This shares the afm id key with GetAppraisalMaintainerForm and GetScaleFactorHeader, but
        /// returns Lookup entries.
        /// </summary>
        Task<List<Lookup>> GetAppraisalQuestionScaleDescription(string afmId, CancellationToken token);

        /// <summary>
        /// Contract templates mapped to a vessel come from a request object. The save below writes
        /// a VesselContractTemplateRequest list for a vessel id.
        /// </summary>
        Task<List<VesselContractTemplateDetails>> GetVesselMappedContractTemplates(GetVesselMappedContractTemplatesRequest request, CancellationToken token);

        /// <summary>
        /// The vessel id comes after the template list, and the result is
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> SaveVesselContractTemplateDetails(List<VesselContractTemplateRequest> contractTemplates, string vesselId, CancellationToken token);
        /// <summary>
        /// This is a paged Torvalix job search. Saves go through the next member, which returns the
        /// job inside UpdateResponse.
        /// </summary>
        Task<PagedResponse<List<TorvalixJobDetailResponse>>> GetTorvalixJobDetailPaged(CorePagedRequest<TorvalixJobDetailRequest> request, CancellationToken token);
        /// <summary>
        /// SaveTORVALIXRiskAssessmentDetails, further down, accepts the same TorvalixJobDetail type
        /// and returns the same wrapper.
        /// </summary>
        Task<UpdateResponse<TorvalixJobDetail>> SaveTorvalixJobDetail(TorvalixJobDetail request, CancellationToken token);
        /// <summary>
        /// One vessel id yields a single TORVALIXVesselManagementDetails object.
        /// </summary>
        Task<TORVALIXVesselManagementDetails> GetTORVALIXVesselManagementDetails(string vesselId, CancellationToken token);
        /// <summary>
        /// Gets the mobilisation managers for the given vessel, if the given vessel is null then gets for user assigned mobilisation poole ids
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetMobilisationManagersByVesselId(string vesselId, CancellationToken token);
        /// <summary>
        /// Lineup id comes first and vessel id second, both as strings.
        /// </summary>
        Task<List<TorvalixCrewDetail>> GetTORVALIXUnassignedCrewList(string lineupId, string vesselId, CancellationToken token);
        /// <summary>
        /// This fetches one job by id, the same TorvalixJobDetail type used by both save members.
        /// </summary>
        Task<TorvalixJobDetail> GetTORVALIXJobDetailById(string jobDetailId, CancellationToken token);
        /// <summary>
        /// Generic risk assessments are filtered by a GenericRiskAssessmentRequestParameter object.
        /// </summary>
        Task<List<GenericRiskAssessmentDetail>> GetOfficeGenericRiskAssessment(GenericRiskAssessmentRequestParameter requestParameter, CancellationToken token);
        /// <summary>
        /// Gets the list of hazard details corresponding to the generic risk assessment
        /// </summary>
        /// <param name="ragId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<GenericHazardsDetail>> GetOfficeHazardDetailList(string ragId, CancellationToken token);
        /// <summary>
        /// detailType is a plain int alongside the activeCrew flag, so the accepted values are
        /// defined outside this interface. GetMOMissingNOKCrewDetails, further down, returns the
        /// same row type without the int.
        /// </summary>
        Task<List<CrewMOMissingNOKCrewDetails>> GetMOMissingCrewDataQualityDetails(string crewPoolId, bool activeCrew, int detailType, CancellationToken token);
        /// <summary>
        /// Gets the list of due overdue training need details for the crew(s) in the pool based on the parameters provided
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewMOTrainingNeedsDetails>> GetCrewMOTrainingNeedsDetails(CrewDashboardTrainingNeedsRequest request, CancellationToken token);
        
        /// <summary>
        /// Get crew OM requirement to display oil major documents table and experience
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewOilMajorRequirementsDetails>> GetCrewOilMajorRequirements(FetchCrewOilMajorRequirementsRequest request, CancellationToken token);

        /// <summary>
        /// Hazard answer summaries are keyed by hazard id alone.
        /// </summary>
        Task<List<TorvalixCrewHazardAnswerSummary>> GetCrewHazardAnswerSummaryByHazardId(string hazardId, CancellationToken token);
        /// <summary>
        /// Shares TorvalixJobDetail with SaveTorvalixJobDetail but goes through a separate save path.
        /// </summary>
        Task<UpdateResponse<TorvalixJobDetail>> SaveTORVALIXRiskAssessmentDetails(TorvalixJobDetail request, CancellationToken token);
        /// <summary>
        /// Planning crew into slots returns a CrewServicePlanningResponse object rather than a
        /// bool.
        /// </summary>
        Task<CrewServicePlanningResponse> PlanCrewForSlots(PlanCrewForSlotsRequest request, CancellationToken token);

        /// <summary>
        /// Get vessel main engine, vessel TPA Type minimum experience requirement for oil major section
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewExperienceMinimumRequirement>> GetCrewExperienceMinimumRequirement(FetchCrewOilMajorRequirementsRequest request, CancellationToken token);
        /// <summary>
        /// A VesselSearchItem filter yields one ValidVesselNameResponse. The member name is used as
        /// declared.
        /// </summary>
        Task<ValidVesselNameResponse> GetValidatVesselNameFromVesselHistory(VesselSearchItem filter, CancellationToken token);
        /// <summary>
        /// Crewing log rows come from a request object. GetCrewLogsByCrewId, further down, is a
        /// separate paged member.
        /// </summary>
        Task<List<CrewingLogDetailsResponse>> GetCrewingLogDetails(CrewingLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// This is a token-only list of risk type details.
        /// </summary>
        Task<List<RiskTypeDetail>> GetTORVALIXRiskTypeDetails(CancellationToken token);

        /// <summary>
        /// Gets seafarer notification template
        /// </summary>
        /// <param name="templateType">Seafarer Notification for Risk Assessment or Hazop Work for Critical Equipment</param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetSeafarerNotificationtemplate(string templateType, CancellationToken token);
        /// <summary>
        /// This returns bare rank id strings for one vessel id, so the caller matches them against
        /// rank data it already holds.
        /// </summary>
        Task<List<string>> GetExcludedRankIdsByVesId(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the crew sub status for the service type and service status of the crew by crew pool id.
        /// </summary>
        /// <param name="stsId"></param>
        /// <param name="stxId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewStatusSubType>> GetCrewSubStatus(string stsId, string stxId, CancellationToken token);
        /// <summary>
        /// Vessel-mapped OM templates come back as TableAttribute rows.
        /// </summary>
        Task<List<TableAttribute>> GetVesselMappedOMTemplates(string vesselId, CancellationToken token);

        /// <summary>
        /// Submit the selected TORVALIX job details for approval
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SubmitTorvalixJobDetailsForApproval(SubmitTorvalixJobDetailsForApprovalRequest request, CancellationToken token);
        
        /// <summary>
        /// Get the details of the vessel used in batch export of documents
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="todaysDate"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewListVesselSummary> GetVesselDetailForCrewList(string vesselId, DateTime? todaysDate, CancellationToken token);
        /// <summary>
        /// Gets the list of approvers details based on job type and location codes
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="torvalixJobId"></param>
        /// <param name="token"></param>
        /// <returns></returns>

        Task<List<TorvalixJobApproverDetails>> GetTorvalixApplicableApproversDetails(string vesselId, string torvalixJobId, CancellationToken token);

        /// <summary>
        /// Update the selected approver details by the approver 
        /// </summary>
        /// <param name="jobApproverDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<TorvalixJobApproverDetails> SaveApprovedTorvalixDetail(TorvalixJobApproverDetails jobApproverDetails, CancellationToken token);
        /// <summary>
        /// CrewExperienceResponse resolves through the using alias to the Contracts.Custom.Crew
        /// type.
        /// </summary>
        Task<List<CrewExperienceResponse>> GetCrewExperienceDetails(FetchCrewExperiencesRequest request, CancellationToken token);
        
        /// <summary>
        /// Re-Opened the TORVALIX job details to edit the existing details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> ReOpenedTorvalixJobDetails(ReOpenedTorvalixJobDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Deletion is by one Torvalix job id, with a bool result.
        /// </summary>
        Task<bool> DeleteTorvalixJobDetails(string torvalixJobId, CancellationToken token);
        /// <summary>
        /// This returns the summary object, while the next member returns detail rows. Both take
        /// the same VesselTorvalixSummaryRequest.
        /// </summary>
        Task<VesselTorvalixSummary> GetVesselTorvalixSummaryByPoolId(VesselTorvalixSummaryRequest torvalixSummaryRequest, CancellationToken token);
        Task<List<VesselTorvalixSummaryDetails>> GetVesselTorvalixSummaryDetailsByPoolId(VesselTorvalixSummaryRequest torvalixSummaryRequest, CancellationToken token);
        /// <summary>
        /// This is an unpaged requirement search returning the full list for the
        /// CrewRequirementSearchRequest.
        /// </summary>
        Task<List<CrewRequirementDetail>> SearchCrewRequirementDetail(CrewRequirementSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// The planning office description comes back as a single string for a cpl id.
        /// </summary>
        Task<string> GetPlanningOfficeDescBycplId(string cplId, CancellationToken token);
        /// <summary>
        /// Get the fly2c booking mandatory fields
        /// </summary>
        /// <param name="fly2CRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>

        Task<Fly2cHeaderDetails> GetFly2cHeaderDetails(Fly2cRequest fly2CRequest, CancellationToken token);
        /// <summary>
        /// This takes the same Fly2cRequest as GetFly2cHeaderDetails above but returns the vessel
        /// setting instead.
        /// </summary>
        Task<Fly2cVesselSetting> GetFly2cVesselSetting(Fly2cRequest fly2CRequest, CancellationToken token);

        /// <summary>
        /// Get the hob group report master rules by id.
        /// </summary>
        /// <param name="hmrId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<HobReportMasterRuleDetails> GetHobReportMasterRuleDetailsById(string hmrId, CancellationToken token);

        /// <summary>
        /// Get the list of hob group report master rules
        /// </summary>
        /// <param name="fetchActiveRules"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<HobReportMasterRuleDetails>> GetHobReportMasterRuleDetailsList(bool? fetchActiveRules, CancellationToken token);

        /// <summary>
        /// The saved master rule comes back inside UpdateResponse. The get members above read the
        /// same HobReportMasterRuleDetails type.
        /// </summary>
        Task<UpdateResponse<HobReportMasterRuleDetails>> SaveHobReportMasterRule(HobReportMasterRuleDetails hobReportMasterRuleDetail, CancellationToken token);
        /// <summary>
        /// HOB group details are saved as a CrewPoolDetail, the same type that SaveCrewPoolDetail
        /// saves further down.
        /// </summary>
        Task<UpdateResponse<CrewPoolDetail>> SaveHobGroupDetails(CrewPoolDetail crewPoolDetail, CancellationToken token);

        /// <summary>
        /// Get the Crew Hazocc 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewHazoccDetails>> GetCrewHazoccDetails(CrewHazoccDetailRequest request, CancellationToken token);
        /// <summary>
        /// Vessel rows for a mobilisation pool come back keyed by crew pool id.
        /// </summary>
        Task<List<CrewMOVesselDetails>> GetMOVesselDetailsByPoolId(string crewPoolId, CancellationToken token);

        /// <summary>
        /// Get the document list for scanning based on catecory
        /// </summary>
        /// <param name="documentCategoryType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewScannedGroup>> GetCrewDocumentScannedGroups(DocumentCategory? documentCategoryType, CancellationToken token);
        /// <summary>
        /// This searches training matrix templates, reusing the CrewTrainingMatrixTemplate type of
        /// GetCrewRecruitmentTemplateDetails.
        /// </summary>
        Task<List<CrewTrainingMatrixTemplate>> SearchTrainingMatrixTemplates(TrainingMatrixTemplateSearchRequest searchRequest, CancellationToken token);
        /// <summary>
        /// The vessel's training matrix header is read here and written by the next member, which
        /// reports only a bool.
        /// </summary>
        Task<VesselTrainingMatrixHeaderDetail> GetVesselTrainingMatrixHeader(string vesselId, CancellationToken token);
        Task<bool> SaveVesselTrainingMatrixHeader(VesselTrainingMatrixHeaderDetail matrixHeaderDetail, CancellationToken token);
        /// <summary>
        /// Crew id comes first and planning cell id second. The result is a UserEditAccessResponse
        /// object rather than a bool.
        /// </summary>
        Task<UserEditAccessResponse> CheckUserHasEditAccess(string crewId, string planningCellId, CancellationToken token);

        /// <summary>
        /// A bool answer for one cell id, with no user passed by the caller.
        /// </summary>
        Task<bool> CheckUserHasCellAccess(string cellId, CancellationToken token);
        /// <summary>
        /// This is a paged rank-based crew search returning Lookup rows in PagedResponse.
        /// </summary>
        Task<PagedResponse<List<Lookup>>> SearchCrewByRank(CorePagedRequest<CrewSearchRequest> request, CancellationToken token);
        /// <summary>
        /// Appraisers for a rank come back as Lookup entries built from a request object.
        /// </summary>
        Task<List<Lookup>> GetVesselAppraisersForRank(GetVesselAppraisersForRankRequest request, CancellationToken token);
        /// <summary>
        /// Several appraisal ids are deleted under one bool.
        /// </summary>
        Task<bool> DeleteCrewAppraisalDetail(List<string> appraisalIds, CancellationToken token);
        Task<CrewAppraisalMain> GetCrewAppraisalDetailById(string appraisalId, CancellationToken token);

        /// <summary>
        /// The saved appraisal comes back inside UpdateResponse&lt;CrewAppraisalMain&gt;.
        /// </summary>
        Task<UpdateResponse<CrewAppraisalMain>> SaveCrewAppraisalDetail(CrewAppraisalMain crewAppraisal, CancellationToken token);
        /// <summary>
        /// crewPoolType is a plain int here, whereas GetVesselsByCrewPoolId takes the CrewPoolType
        /// enum. Callers must pass the numeric form.
        /// </summary>
        Task<List<CrewPoolSummary>> GetVesselMobilisationCells(string vesselId, int crewPoolType, CancellationToken token);
        /// <summary>
        /// A PagedRequest plus a separate crew id string, so the crew id is not part of the page
        /// request.
        /// </summary>
        Task<PagedResponse<List<CrewLogDetail>>> GetCrewLogsByCrewId(PagedRequest pageRequest, string crewId, CancellationToken token);
        /// <summary>
        /// Employment detail is read for a crew id and written back by the next member with the
        /// same CrewEmploymentDetail type.
        /// </summary>
        Task<CrewEmploymentDetail> GetCrewEmploymentDetail(string crewId, CancellationToken token);
        Task<bool> SaveCrewEmploymentDetail(CrewEmploymentDetail crewEmploymentDetail, CancellationToken token);
        Task<List<Lookup>> GetCrewOfficesByType(CrewOfficeSearchRequest searchRequest, CancellationToken token);
        /// <summary>
        /// This takes the same TaskSearchRequest as SearchUserTaskDetails and GetTaskDetailSummary
        /// further down.
        /// </summary>
        Task<List<UserTaskDetails>> SearchTaskDetails(TaskSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// Ranks by category come from a request object and return full CrewRank rows.
        /// </summary>
        Task<List<CrewRank>> GetCrewRanksByCategory(GetCrewRanksByCategoryRequest request, CancellationToken token);
        /// <summary>
        /// A table name string selects which payroll attributes come back.
        /// </summary>
        Task<List<PayrollAttribute>> GetPayrollAttributesByName(string tableName, CancellationToken token);
        Task<List<PayrollLeaveTypeDetail>> GetPayrollLeaveTypeDetails(CancellationToken token);
        /// <summary>
        /// isFetchOnlyActive is required, so callers state whether inactive compliance lookups are
        /// included.
        /// </summary>
        Task<List<ComplianceLookup>> GetCrewMatrixComplianceLookups(bool isFetchOnlyActive, CancellationToken token);
        Task<List<CrewOnboardAppraisalDetail>> GetCrewOnboardAppraisalsByCrewId(GetCrewOnboardAppraisalDetailsRequest request, CancellationToken token);
        /// <summary>
        /// A filter object yields a single hierarchy root of UnplannedBerthHierarchyItem rather
        /// than a flat list.
        /// </summary>
        Task<UnplannedBerthHierarchyItem> GetOptUnplannedBerthsHierarchy(UnplannedBerthTreeFilters filters, CancellationToken token);
        Task<List<OptimiserResponseBerthDetail>> GetOptResponseByRequestId(GetCrewOptimiserResponseDetailsRequest request, CancellationToken token);
        /// <summary>
        /// This is a paged user search by roles, returning Lookup rows.
        /// </summary>
        Task<PagedResponse<List<Lookup>>> SearchUserByRoles(CorePagedRequest<AppraiserUserSearchRequest> request, CancellationToken token);
        Task<CrewMobileDetail> GetCrewMobileDetailsByCrewId(CrewMobileDetailsRequest request, CancellationToken token);
        Task<List<VesselFleetDetail>> GetMyFleetDetailsOfUser(CancellationToken token);
        /// <summary>
        /// crewPoolType is the CrewPoolType enum here, unlike GetVesselMobilisationCells above,
        /// which takes an int.
        /// </summary>
        Task<List<Lookup>> GetVesselsByCrewPoolId(string crewPoolId, CrewPoolType crewPoolType, CancellationToken token);
        Task<List<CriticalRejectedPlanningDetail>> GetCriticalRejectedPlanDetails(GetCriticalRejectedPlanDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Task history is keyed by task id.
        /// </summary>
        Task<List<UserTaskEvent>> GetUserTaskHistory(string taskId, CancellationToken token);
        Task<CrewRequirementMain> GetCrewRequirementById(string crewRequirementId, CancellationToken token);
        Task<List<CrewPoolSummary>> SearchCrewPool(SearchCrewPoolRequest searchRequest, CancellationToken token);
        /// <summary>
        /// A crew pool is read by id here and saved by SaveCrewPoolDetail, two lines below, which
        /// returns it inside UpdateResponse.
        /// </summary>
        Task<CrewPoolDetail> GetCrewPoolDetail(string crewPoolId, CancellationToken token);
        Task<List<UTTemplate>> GetUserTaskTemplates(CancellationToken token);
        Task<UpdateResponse<CrewPoolDetail>> SaveCrewPoolDetail(CrewPoolDetail crewPoolDetail, CancellationToken token);
        /// <summary>
        /// Vessel id comes first and crew pool id second.
        /// </summary>
        Task<List<CrewRequirementSummary>> GetCrewRequirementByVessel(string vesselId, string crewPoolId, CancellationToken token);
        /// <summary>
        /// This saves the planning configuration that the next member reads back by vessel id. The
        /// member name is used as declared.
        /// </summary>
        Task<bool> SaveVesPlanningConfiguration(VesselPlanningConfiguration vesselPlanningDetails, CancellationToken token);
        Task<VesselPlanningConfiguration> GetVesselPlanningConfiguration(string vesselId, CancellationToken token);
        /// <summary>
        /// isFetchAllRule is required, so each call states whether the full rule set is wanted.
        /// </summary>
        Task<List<VesselPlanningRule>> GetVesselPlanningRules(string vesselId, bool isFetchAllRule, CancellationToken token);
        Task<MOEmbarkDisEmbarkSummary> GetEmbarkDisEmbarkSummaryById(string crewPoolId, CancellationToken token);
        Task<List<Lookup>> GetVesselDepartmentsByVeslId(string vesselId, CancellationToken token);
        Task<List<CrewRankSummary>> GetVesselRanksByVeslId(string vesselId, CancellationToken token);
        Task<List<UTAdditionalData>> GetUTAdditionalDataByTaskType(string taskTypeId, CancellationToken token);

        /// <summary>
        /// The V2 member below has the same request and return types. They are separate members,
        /// chosen by name.
        /// </summary>
        Task<List<MOEmbarkDisembarkDetail>> GetMOEmbarkingDetailsByPoolId(MOEmbarkDisembarkRequest moEmbarkDisembarkRequest, CancellationToken token);
        Task<List<MOEmbarkDisembarkDetail>> GetMOEmbarkingDetailsByPoolIdV2(MOEmbarkDisembarkRequest moEmbarkDisembarkRequest, CancellationToken token);

        /// <summary>
        /// This and the next summaries are keyed by crew pool id alone.
        /// </summary>
        Task<MOTasksSummary> GetMOTasksSummary(string crewPoolId, CancellationToken token);
        Task<MOScheduledContactSummary> GetMOScheduledContactSummary(string crewPoolId, CancellationToken token);
        /// <summary>
        /// The scheduled contact detail rows come from a request object, while the summary above
        /// takes only the pool id.
        /// </summary>
        Task<List<MOScheduledContactSummaryDetail>> GetMOScheduledContactSummaryDetail(MOScheduledContactRequest request, CancellationToken token);
        /// <summary>
        /// activeCrew is required. GetMOMissingNOKCrewDetails takes the same pool id and flag pair.
        /// </summary>
        Task<CrewMODataQualitySummary> GetMODataQualitySummary(string crewPoolId, bool activeCrew, CancellationToken token);
        Task<List<CrewMOMissingNOKCrewDetails>> GetMOMissingNOKCrewDetails(string crewPoolId, bool activeCrew, CancellationToken token);

        /// <summary>
        /// The overdue contract summary takes the pool id, and the next member returns the detail
        /// rows from a request object.
        /// </summary>
        Task<MOOverdueContractSummary> GetMOContractODSummaryByPoolId(string crewPoolId, CancellationToken token);
        Task<List<MOOverdueContractDetails>> GetMOContractODDetailsByPoolId(GetMOContractODDetailsByPoolIdRequest request, CancellationToken token);

        /// <summary>
        /// The manning factor summary is a list for one pool id.
        /// </summary>
        Task<List<MOManningFactorSummary>> GetMOManFactorSummaryByPoolId(string crewPoolId, CancellationToken token);
        Task<List<CrewPlanningDetails>> GetMOPlanningDetailByPoolId(CrewMOPlanningDetailRequest planningDetailRequest, CancellationToken token);
        /// <summary>
        /// Starting an optimisation returns a string from an OptimiserConfiguration. The same type
        /// is sent to GetBerthListForRunOptimiser further down.
        /// </summary>
        Task<string> RunPlanningOptimisation(OptimiserConfiguration configuration, CancellationToken token);
        Task<VesselEngineSpecification> GetVesselEngineDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// This is a paged list of optimiser runs filtered by OptimiserRequestListFilter.
        /// </summary>
        Task<PagedResponse<List<OptimiserRunDetail>>> GetOptimiserRunDetail(CorePagedRequest<OptimiserRequestListFilter> requestFilter, CancellationToken token);
        
        /// <summary>
        /// Gets the vessel type for the given gen group type
        /// </summary>
        /// <param name="vesselType"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetVesselTypeByGenGroupType(VesselGenGroupType? vesselType, CancellationToken token);
        /// <summary>
        /// Run detail by planning cell is keyed by request id, the same id used by the other
        /// optimiser result members.
        /// </summary>
        Task<List<OptimiserRunPlanningCellDetail>> GetOptRunDetailByRequestId(string requestId, CancellationToken token);
        /// <summary>
        /// This is a paged vessel list for an optimiser crew pool, with its filter wrapped in
        /// CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<OptimiserVesselDetailResponse>>> GetOptVesselDetailByCrewpoolId(CorePagedRequest<GetOptVesselDetailByCrewpoolIdRequest> request, CancellationToken token);

        /// <summary>
        /// Berth details for creating TBA slots come back as CreateTBASlotsResponse rows.
        /// </summary>
        Task<List<CreateTBASlotsResponse>> GetBerthDetailToCreateTBASlots(CreateTBASlotsRequest tbaSlotsRequest, CancellationToken token);

        /// <summary>
        /// Planned reliever rows come from a PlannedRelieverRequest.
        /// </summary>
        Task<List<PlannedRelieverDetail>> GetPlannedRecords(PlannedRelieverRequest request, CancellationToken token);

        Task<List<CrewRecruitmentAssessmentSummary>> GetAssessmentSummaryByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// This reads the optimiser request header, while GetRequestParametersDetailsById, further
        /// down, reads its parameters. Both are keyed by request id.
        /// </summary>
        Task<OptimiserRequestHeaderDetail> GetOptimiserRequestHeaderDetail(string requestId, CancellationToken token);
        /// <summary>
        /// A seagull test is read by its id here, saved by the next member and deleted by the one
        /// after, all with plain bool results for writes.
        /// </summary>
        Task<CrewSeagullCmpTestMain> GetCrewSeagullTestDetailById(string seagullCompTestId, CancellationToken token);
        Task<bool> SaveCrewSeagullTest(CrewSeagullCmpTestMain seagullTest, CancellationToken token);
        Task<bool> DeleteCrewSeagullTestById(string seagullCompTestId, CancellationToken token);

        /// <summary>
        /// Create berth slots for future planning bifurcation
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CreateFuturePlanningBerthSlots(CreateFuturePlanningBerthSlotsRequest request, CancellationToken token);
        /// <summary>
        /// Existence is checked from a request object and answered with a bool.
        /// </summary>
        Task<bool> CheckSeagullTestExist(CheckSeagullTestExistRequest request, CancellationToken token);
        Task<OptimiserRequestParameterDetails> GetRequestParametersDetailsById(string requestId, CancellationToken token);

        /// <summary>
        /// Gets the crew optimiser request logs
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewOptimiserRequestLog>> GetCrewOptimiserRequestLogs(string requestId, CancellationToken token);

        /// <summary>
        /// Get the list of templates for the crw relief rules maintainer
        /// </summary>
        /// <param name="fetchOnlyActive"></param>
        /// <param name="currentTemplateId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewMaintainerTemplateResponse>> GetCrwReliefRulesHdrTemplates(bool fetchOnlyActive, string currentTemplateId, CancellationToken token);

        /// <summary>
        /// Get the cdrw relief rules maintainer data for the given template
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewReliefRulesDetail>> GetCrwReliefRulesByTemplateId(CrewMaintainerTemplateResponse request, CancellationToken token);

        /// <summary>
        /// Saves the crw relief rules maintainer data
        /// </summary>
        /// <param name="reliefRulesToSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<List<CrewReliefRulesDetail>>> SaveCrwReliefRulesMaintainerData(List<CrewReliefRulesDetail> reliefRulesToSave, CancellationToken token);

        /// <summary>
        /// An OptimiserConfiguration goes in and an OptimiserConfiguration comes out. Callers read
        /// the berth list from the returned instance, not from the argument.
        /// </summary>
        Task<OptimiserConfiguration> GetBerthListForRunOptimiser(OptimiserConfiguration configuration, CancellationToken token);

        /// <summary>
        /// Get the list of templates for the crw combined experience maintainer
        /// </summary>
        /// <param name="fetchOnlyActive"></param>
        /// <param name="currentTemplateId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewMaintainerTemplateResponse>> GetCrwCombinedExpTemplates(bool fetchOnlyActive, string currentTemplateId, CancellationToken token);

        /// <summary>
        /// Get the crw combined experience maintainer data for the given template
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewReqCombinedExperienceDet>> GetCrwCombinedExpDetByTemplateId(CrewMaintainerTemplateResponse request, CancellationToken token);

        /// <summary>
        /// Saves the crw combined experience maintainer data
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<List<CrewReqCombinedExperienceDet>>> SaveCrwCombinedExpMaintainData(List<CrewReqCombinedExperienceDet> request, CancellationToken token);

        /// <summary>
        /// Gets the vessel optimisation rule details. Which controls the crew recruitment and salary field enable and disable in optimiser result.
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VesselOptimisationDetail> GetOptimisationDetailByVesId(string vesselId, CancellationToken token);

        /// <summary>
        /// Saves the vessel optimisation rule details. Which controls the crew recruitment and salary field enable and disable in optimiser result.
        /// </summary>
        /// <param name="vesOptimisationDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<VesselOptimisationDetail>> SaveVesselOptimisationDetail(VesselOptimisationDetail vesOptimisationDetail, CancellationToken token);
        /// <summary>
        /// Nationalities for a berth come back as bare strings rather than Lookup entries.
        /// </summary>
        Task<List<string>> GetNationalitiesByBerthId(string berthId, CancellationToken token);

        /// <summary>
        /// Rejections for several optimiser results go in one list under one bool.
        /// </summary>
        Task<bool> SaveRejectionOptimiserResult(List<RejectOptimserRequest> requestList, CancellationToken token);

        /// <summary>
        /// This takes the same request type as CanPublishOptimiser. Discard, below, takes it too,
        /// under the parameter name filters.
        /// </summary>
        Task<bool> PublishOptimiserResult(PublishOptimiserResultRequest request, CancellationToken token);

        Task<bool> DiscardOptimiserResult(PublishOptimiserResultRequest filters, CancellationToken token);

        /// <summary>
        /// Checks if there are existing slot partials for dates within the new durations
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ErrorUpdateResponse> CheckBerthAutoApproveExists(CheckBerthAutoApproveExistsRequest request, CancellationToken token);

        /// <summary>
        /// Checks if the berths associated with payscales have payscale - not otherwise
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<BerthRequirePayscaleResponse>> CheckBerthRequirePayscale(string vesselId, List<BerthRequirePayscaleRequest> request, CancellationToken token);

        /// <summary>
        /// isForSave is required and changes what the berth attribute fetch is for, so callers
        /// state the context explicitly.
        /// </summary>
        Task<List<BerthAttributeDetail>> GetBerthAttributeDetails(string berthId, bool isForSave, CancellationToken token);

        /// <summary>
        /// Get planning cell summary for the optimiser using request id
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewOptimiserResultPlanningCellSummary>> GetCrewOptimiserResultPlanningCellSummary(string requestId, CancellationToken token);

        /// <summary>
        /// Compliance crew rows are narrowed by a ComplianceCrewListRequest.
        /// </summary>
        Task<List<ComplianceCrewList>> GetCrewListForCompliance(ComplianceCrewListRequest complianceCrewListRequest, CancellationToken token);

        /// <summary>
        /// Request id plus a list of planning cell ids narrow the cost factor summary.
        /// </summary>
        Task<List<OptResultCostFactorSummary>> GetOptResultCostFactorSummary(string requestId, List<string> planningCellIds, CancellationToken token);

        /// <summary>
        /// Saving a relief rule template reports a bool. The next member reads the same
        /// CrewReliefRuleTemplateResponse type by template id.
        /// </summary>
        Task<bool> SaveReliefRuleTemplateDetails(CrewReliefRuleTemplateResponse crewReliefRuleTemplateDetail, CancellationToken token);
        Task<CrewReliefRuleTemplateResponse> GetReliefRuleTemplateDetails(string templateId, CancellationToken token);
        /// <summary>
        /// This mirrors the relief-rule pair above for combined-experience templates, with a save
        /// and a get on CrewCombineExpTemplateResponse.
        /// </summary>
        Task<bool> SaveCombineExpTemplateDetails(CrewCombineExpTemplateResponse crewCombineExpTemplateDetail, CancellationToken token);
        Task<CrewCombineExpTemplateResponse> GetCombineExpTemplateDetails(string templateId, CancellationToken token);
        /// <summary>
        /// Foreign details are listed by crew id, fetched one by crf id, and saved with a
        /// refetchAfterSave flag.
        /// </summary>
        Task<List<CrewForeignDetails>> GetForeignDetailsByCrewId(string crewId, CancellationToken token);
        Task<CrewForeignDetails> GetForeignDetailsByCrfId(string crewForeignId, CancellationToken token);
        /// <summary>
        /// refetchAfterSave is required and decides what the UpdateResponse carries back.
        /// </summary>
        Task<UpdateResponse<CrewForeignDetails>> SaveForeignDetails(CrewForeignDetails entity, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Request id and planning cell id are both strings, request id first.
        /// </summary>
        Task<List<OptResultVesselSummary>> GetOptResultVesselSummary(string requestId, string planningCellId, CancellationToken token);
        Task<ContractVesselDetail> GetVesselCompaniesByVesselId(string vesselId, CancellationToken token);
        /// <summary>
        /// Lock status is answered with an OptimisedRecordLockResponse object.
        /// CheckOptimiserLockedRecords, further down, takes the same request but returns id
        /// strings.
        /// </summary>
        Task<OptimisedRecordLockResponse> CheckIfRecordLockedInOptimiser(OptimisedRecordLockRequest lockRequest, CancellationToken token);
        /// <summary>
        /// Cancelling an optimiser request takes only its id.
        /// </summary>
        Task<bool> CancelOptimiserRequest(string requestId, CancellationToken token);
        Task<bool> CheckIfRelieverNotRequiredOnBerth(string berthId, CancellationToken token);
        /// <summary>
        /// Several vessel ids are summarised in one call, reusing the OptResultVesselSummary type.
        /// </summary>
        Task<List<OptResultVesselSummary>> GetMPDVesselSummaryByVesselIds(List<string> vesselIds, CancellationToken token);
        /// <summary>
        /// This and the next two members take the same MPDPlanningCellSearchRequest, so one request
        /// can drive the summary, the header and the unplanned berths.
        /// </summary>
        Task<List<MPDPlanningCellSearchResponse>> GetMPDPlanningCellSummary(MPDPlanningCellSearchRequest request, CancellationToken token);
        Task<MPDashboardHeaderResponse> GetMPDashboardHeaderDetails(MPDPlanningCellSearchRequest request, CancellationToken token);
        /// <summary>
        /// Saving a dispensation returns UpdateAndNotifyResult rather than UpdateResponse, so the
        /// result is read through that type.
        /// </summary>
        Task<UpdateAndNotifyResult> SaveCrewDispensationDetails(CrewDispensationDetail crewDispensationDetail, CancellationToken token);
        /// <summary>
        /// This fetches one dispensation by id. The next member lists all for a crew id with the
        /// same CrewDispensationDetail type.
        /// </summary>
        Task<CrewDispensationDetail> GetDispensationDetailsById(string dispensationId, CancellationToken token);
        Task<List<CrewDispensationDetail>> GetCrewDispensationDetails(string crewId, CancellationToken token);
        Task<List<CRWMPDUnplannedBerthDetail>> GetMPDUnplannedBerthDetails(MPDPlanningCellSearchRequest request, CancellationToken token);
        /// <summary>
        /// TBA slots for one berth come back as CreateTBASlotDetail rows.
        /// </summary>
        Task<List<CreateTBASlotDetail>> GetTBASlotsByBerthId(string berthId, CancellationToken token);
        /// <summary>
        /// year is a plain int, so the caller supplies the full year value alongside the vessel id.
        /// </summary>
        Task<List<CrewBudgetActualAccountSummary>> GetCrewBudgetActualAccountSummary(string vesselId, int year, CancellationToken token);
        /// <summary>
        /// isRemoveRejectedCandidates is required here, as in GetLinkedRRListByCrewId.
        /// </summary>
        Task<List<CrewRecruitmentDetails>> GetRequirementCrewDetailsById(string reqId, bool isRemoveRejectedCandidates, CancellationToken token);
        Task<bool> SaveRunOptimiserDefaultValueDetails(List<RunOptimiserDefaultValueDetail> defaultValueDetails, CancellationToken token);
        /// <summary>
        /// A list of released crew ids is acknowledged under one bool.
        /// </summary>
        Task<bool> ReleasedCrewAcknowledgement(List<string> listOfReleasedCrew, CancellationToken token);
        /// <summary>
        /// Travel costs are keyed by a from-country id. The save below writes a list of the same
        /// CrewTravelCostDetail type.
        /// </summary>
        Task<List<CrewTravelCostDetail>> GetCrewTravelCostDetail(string fromCountryId, CancellationToken token);
        Task<bool> SaveCrewTravelCostDetails(List<CrewTravelCostDetail> crewTravelDetails, CancellationToken token);
        /// <summary>
        /// Compatibility rows come from a request object. The save below returns the saved
        /// CrewCompatibilityDetail directly, not inside UpdateResponse.
        /// </summary>
        Task<List<CrewCompatibilityDetail>> GetCompatibilityDetailsByCrewId(GetCompatibilityDetailsByCrewIdRequest request, CancellationToken token);
        Task<CrewCompatibilityDetail> SaveCrwCompatibilityDetail(CrewCompatibilityDetail crewCompatibilityDetail, CancellationToken token);
        /// <summary>
        /// This and the next two members each take a crew id list and one target id, and return
        /// per-crew CrewReassignActionResponse rows, differing only in what kind of cell the crews
        /// are moved to.
        /// </summary>
        Task<List<CrewReassignActionResponse>> CrewReassignSFC(List<string> selectedCrewidList, string selectedSFCId, CancellationToken token);
        Task<List<CrewReassignActionResponse>> CrewReassignMobilisationCell(List<string> selectedCrewidList, string selectedMobilisationCellId, CancellationToken token);
        Task<List<CrewReassignActionResponse>> CrewReassignPlanningCell(List<string> selectedCrewidList, string selectedPlanningCellId, CancellationToken token);
        /// <summary>
        /// Payscale headers come from a PayscaleHeaderRequest.
        /// </summary>
        Task<List<PayscaleHeaderDetail>> GetPayScaleHeaders(PayscaleHeaderRequest payscaleHeaderRequest, CancellationToken token);
        /// <summary>
        /// Slot details for deletion come back per berth as BerthWiseSlotDetailReponse rows. The
        /// type name is used as declared.
        /// </summary>
        Task<List<BerthWiseSlotDetailReponse>> GetSlotDetailForDelete(BerthWiseSlotDetailRequest request, CancellationToken token);
        /// <summary>
        /// Wage groups for one payscale header id come back as bare strings.
        /// </summary>
        Task<List<string>> GetWageGroupByPhaId(string payscaleHeaderId, CancellationToken token);
        Task<bool> CheckIfSlotPresentForVessel(string vesselId, CancellationToken token);
        /// <summary>
        /// Scanned documents are narrowed by a CrewScannedDocumentRequest.
        /// </summary>
        Task<List<CrewScannedDocumentDetails>> GetCrewScannedDocuments(CrewScannedDocumentRequest request, CancellationToken token);
        Task<TravelDeskSummary> GetTravelDeskLineupSummary(TravelDeskLineupSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Several travel ids are accepted in one call under a single bool.
        /// </summary>
        Task<bool> AcceptTravelDeskLineupSummaryDetails(List<string> travelIds, CancellationToken token);
        Task<List<AwaitingOrAcceptedTravelDeatilsResponse>> GetAwaitingOrAcceptedTravelDetails(AwaitingOrAcceptedTravelDetailsRequest request, CancellationToken token);
        /// <summary>
        /// This returns counts, and the next member returns detail rows. Both take the same
        /// CrewPlanningDashboardTravelRequest.
        /// </summary>
        Task<TravelDetailsSummary> GetTravelCountsForPlanningDashboard(CrewPlanningDashboardTravelRequest request, CancellationToken token);
        Task<List<CrewPlanningDashboardTravelCountDetail>> GetTravelSummaryForPlanningDashboard(CrewPlanningDashboardTravelRequest request, CancellationToken token);
        /// <summary>
        /// This and the next member share TravelDetailsSummaryRequest, returning per-crew rows and
        /// a summary respectively.
        /// </summary>
        Task<List<MoCrewTravelDetails>> GetMOCrewTravelDetailsByCplId(TravelDetailsSummaryRequest request, CancellationToken token);
        Task<TravelDetailsSummary> GetMOTravelDetailsSummaryByCplId(TravelDetailsSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Service notes are saved from one request object, and the next member reads them back
        /// from a separate request type.
        /// </summary>
        Task<bool> SaveCrewServiceNotes(SaveCrewServiceNotesRequest request, CancellationToken token);
        Task<List<GetCrewServiceNotesResponse>> GetCrewServiceNotes(GetCrewServiceNotesRequest request, CancellationToken token);

        /// <summary>
        /// Templates are listed from a request object. The save below takes a single
        /// DocumentTemplateDetails, although its parameter is named crewDispensationDetail.
        /// </summary>
        Task<List<DocumentTemplateDetails>> GetDocumentTemplateDetails(DocumentTemplateDetailsRequest request, CancellationToken token);

        Task<SaveTemplateDetailsResponse> SaveDocumentTemplateDetails(DocumentTemplateDetails crewDispensationDetail, CancellationToken token);
        /// <summary>
        /// This gets payscale rank equivalents, and the next two save and copy them, each through
        /// its own request type.
        /// </summary>
        Task<List<PayscaleRankEquivalentDetailsResponse>> GetPayscaleRankEquivalentDetails(PayscaleRankEquivalentDetailsRequest request, CancellationToken token);
        Task<bool> SavePayscaleRankEquivalentDetails(SavePayscaleRankEquivalentDetailsRequest request, CancellationToken token);
        Task<bool> CopyPayscaleRankEquivalentDetails(CopyPayscaleRankEquivalentDetailsRequest request, CancellationToken token);
        /// <summary>
        /// The parameter eTX_id is used as declared and comes after the matched id.
        /// </summary>
        Task<List<CBADocDetails>> GetCBADocsByFkID(string fkMatchedId, string eTX_id, CancellationToken token);
        /// <summary>
        /// A CBA document is updated and returned inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<CBADocDetails>> UpdateCBADoc(CBADocDetails cBADocDetails, CancellationToken token);
        Task<bool> DeleteCrewFormalWarning(string formalWarningId, CancellationToken token);
        /// <summary>
        /// This returns one availability record for a crew. GetCrewAvailabilityByCrewId and
        /// GetCrewAvailabilityHistory return lists of the same type.
        /// </summary>
        Task<CrewAvailabilityNotificationMain> GetCrewFirstAvailability(string crewId, CancellationToken token);

        /// <summary>
        /// Gets the call between crew first audit provided date and today for an ob or lsv crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewAvailabilityNotificationMain>> GetCrewAvailabilityHistory(string crewId, CancellationToken token);

        /// <summary>
        /// Gets the list of Loi history details associated with the berth id except the first item in the list (the latest loi details which will be shown in LoiDetails)
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewLOIDetail>> GetLOIHistoryDetailsByBerthId(string berthId, CancellationToken token);
        
        /// <summary>
        /// Gets the crew loi details by service id and assignment notification id or loi id
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="assignmentNotificationId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewLOIDetail> GetCrewLOIDetails(string serviceId, string assignmentNotificationId, CancellationToken token);

        /// <summary>
        /// Method to save crew loi details
        /// </summary>
        /// <param name="crewAssignmentNotificationDetailList"></param>
        /// <param name="isAcceptedFromPlanReliever"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<SaveCrewServicePlannedResponse>> SaveCrewLOIDetail(List<CrewAssignmentNotificationMain> crewAssignmentNotificationDetailList, bool isAcceptedFromPlanReliever, CancellationToken token);

        /// <summary>
        /// Several travel details are saved together and answered with UpdateAndNotifyResult.
        /// </summary>
        Task<UpdateAndNotifyResult> SaveCrewTravelDetails(List<CrewTravelDetailMain> crewTravelDetailMainList, CancellationToken token);
        /// <summary>
        /// One travel record is fetched by travel id. DeleteTravelDetail, further down, removes one
        /// by the same id.
        /// </summary>
        Task<CrewTravelDetailMain> GetCrewTravelDetailById(string travelId, CancellationToken token);

        /// <summary>
        /// Get the crew travel detail corresponding to a crew and with travel mode other than 'Already On Board'
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        Task<List<CrewTravelDetail>> GetTravelDetailsByCrewId(string crewId, CancellationToken token);
        /// <summary>
        /// Several user tasks are saved together, and the saved list comes back inside
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<UserTaskDetailMain>>> SaveUserTaskDetails(List<UserTaskDetailMain> userTaskDetailList, CancellationToken token);
        /// <summary>
        /// Recipient statuses are updated as a batch under one bool. GetUTRecipientStatusById,
        /// further down, reads them for a task id.
        /// </summary>
        Task<bool> UpdateUTRecipientStatus(List<UserTaskRecipientStatus> userTaskRecipientStatus, CancellationToken token);
        /// <summary>
        /// This shares TaskSearchRequest with SearchTaskDetails and GetTaskDetailSummary.
        /// </summary>
        Task<List<UserTaskDetails>> SearchUserTaskDetails(TaskSearchRequest searchRequest, CancellationToken token);
        /// <summary>
        /// Additional data is read by task id here and by task type id in
        /// GetUTAdditionalDataByTaskType above.
        /// </summary>
        Task<List<UTAdditionalData>> GetUTAdditionalDataByTaskId(string taskId, CancellationToken token);
        /// <summary>
        /// Document verification search returns CrewDocumentSummary rows from a
        /// DocumentSearchRequest.
        /// </summary>
        Task<List<CrewDocumentSummary>> SearchForDocVerification(DocumentSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// Recipient notes are listed by recipient id, and the next member saves one note with a
        /// bool result.
        /// </summary>
        Task<List<UserTaskRecipientNoteDetail>> GetUTRecipientNotes(string userTaskRecipientId, CancellationToken token);
        Task<bool> SaveUTRecipientNote(UserTaskRecipientNoteDetail noteDetails, CancellationToken token);
        /// <summary>
        /// One crew document id yields a CrewDocumentDetails object.
        /// </summary>
        Task<CrewDocumentDetails> GetCrewDocumentDetails(string crewDocumentId, CancellationToken token);
        Task<TaskDetailSummary> GetTaskDetailSummary(TaskSearchRequest searchRequest, CancellationToken token);
        /// <summary>
        /// Pool members come back as Lookup entries. The parameter is spelled crewPoolID with
        /// capital ID.
        /// </summary>
        Task<List<Lookup>> GetCrewPoolMembersByPoolID(string crewPoolID, CancellationToken token);
        /// <summary>
        /// The agent is looked up by a company id, not an agent id. SaveCrewAgentDetail, below,
        /// saves a CrewAgentDetailMain.
        /// </summary>
        Task<CrewAgentDetail> GetAgentDetailById(string companyId, CancellationToken token);
        Task<UserTaskAssignedServiceDetails> GetUTAssignedServiceDetails(string serviceId, CancellationToken token);
        Task<List<UserTaskTypeDetail>> GetUserTaskTypes(UserTaskTypeRequest request, CancellationToken token);
        /// <summary>
        /// CrewSearchResult resolves through the using alias to the Shared.Contracts.Crew type.
        /// </summary>
        Task<PagedResponse<List<CrewSearchResult>>> GetCrewDetailsPaged(CorePagedRequest<GetCrewDetailsPagedRequest> request, CancellationToken token);

        /// <summary>
        /// Several recipient detail rows are updated together under one bool.
        /// </summary>
        Task<bool> UpdateUTRecipientDetails(List<UTRecipientDetails> recipientDetailsList, CancellationToken token);
        /// <summary>
        /// crewPoolType is nullable, so null leaves the type unset. fetchMyPlanningCells is
        /// required.
        /// </summary>
        Task<List<Lookup>> GetCrewPoolByType(CrewPoolType? crewPoolType, bool fetchMyPlanningCells, CancellationToken token);

        Task<bool> SaveCrewAgentDetail(CrewAgentDetailMain crewAgentDetail, CancellationToken token);

        /// <summary>
        /// Verification takes one request object and reports a bool.
        /// </summary>
        Task<bool> VerifyUserTaskDocument(VerifyUserTaskDocumentRequest request, CancellationToken token);
        Task<UTResponseData> GetUTResponseDataByTaskId(string taskId, CancellationToken token);

        /// <summary>
        /// Crew pool id comes first and cmp cell id second, both strings.
        /// </summary>
        Task<List<VesselPlanningSummary>> GetPlanningSummaryForVessel(string crewPoolId, string cmpCellId, CancellationToken token);
        /// <summary>
        /// This updates a single user task and reports a bool, whereas SaveUserTaskDetails takes a
        /// list and returns UpdateResponse.
        /// </summary>
        Task<bool> UpdateUserTaskDetails(UserTaskDetailMain userTaskDetails, CancellationToken token);
        Task<bool> SaveUTAdditionalData(List<UTAdditionalData> userTaskAdditionalDataList, CancellationToken token);
        Task<bool> DeleteTravelDetail(string travelId, CancellationToken token);
        /// <summary>
        /// This and the next two members return planning or berth rows per vessel, with request,
        /// vessel id, and vessel plus pool id inputs respectively.
        /// </summary>
        Task<List<CrewPlanningDetails>> GetCrewNANDetailsByVessel(GetCrewNANDetailsByVesselRequest request, CancellationToken token);
        Task<List<CrewPlanningDetails>> GetCrewForApprovalByVessel(string vesselId, CancellationToken token);
        Task<List<BudgetedCrewListDetail>> GetUnplannedBerthsByVessel(string vesselId, string crewPoolId, CancellationToken token);

        /// <summary>
        /// This is a paged NAN search returning CrewServicePlannedDetail rows.
        /// </summary>
        Task<PagedResponse<List<CrewServicePlannedDetail>>> SearchCrewNANDetailsPaged(CorePagedRequest<CrewNANSearchRequest> request, CancellationToken token);
        /// <summary>
        /// This and the next member both return MOPlanningSummary for a pool id. They are separate
        /// members with the same signature shape.
        /// </summary>
        Task<MOPlanningSummary> GetMOPlanningSummaryByCplId(string crewPoolId, CancellationToken token);
        Task<MOPlanningSummary> GetMobilisationSummaryByCplId(string poolId, CancellationToken token);
        /// <summary>
        /// Pool id comes first and cmp cell id second.
        /// </summary>
        Task<VesselPlanningPoolSummary> GetPlanningPoolSummaryById(string poolId, string cmpCellId, CancellationToken token);
        Task<MODigitalPresenceSummary> GetMODigitalPresenceSummary(string crewPoolId, CancellationToken token);
        /// <summary>
        /// fetchCrewWithMobileApp is required, so callers state which side of the digital presence
        /// split they want.
        /// </summary>
        Task<List<MODigitalPresenceDetail>> GetMODigitalPresenceDetails(string crewPoolId, bool fetchCrewWithMobileApp, CancellationToken token);

        /// <summary>
        /// assignmentType is a CRWMOTaskAssignmentType enum that picks which task rows come back
        /// for the pool.
        /// </summary>
        Task<List<UserTaskDetails>> GetMOTaskDetails(string crewPoolId, CRWMOTaskAssignmentType assignmentType, CancellationToken token);

        /// <summary>
        /// Check whether crew can planned for selected vessel. If crew is rejected in opposite state then it is not allowed to create NAN for the same crew
        /// </summary>
        /// <param name="crewServicePlannedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckCanCrewCreateNANForVessel(CrewServicePlanned crewServicePlannedRequest, CancellationToken token);

        /// <summary>
        /// A bool answer for one berth id. CheckRequirementCandidateExistByBerthId, above, also
        /// takes crew ids.
        /// </summary>
        Task<bool> CheckRequirementExistByBerthId(string berthId, CancellationToken token);

        /// <summary>
        /// Gets the details of sign on and sign off crew count for the crew pool.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewSignOnOffCount>> GetMOCrewSignOnOffCountByCplId(GetMOCrewSignOnOffCountByCplIdRequest request, CancellationToken token);

        /// <summary>
        /// This and the following MO summaries are each keyed by crew pool id alone.
        /// </summary>
        Task<List<MOOnshoreTypeSummary>> GetMOOnshoreTypeSummary(string crewPoolId, CancellationToken token);
        /// <summary>
        /// planningPoolType is a string here rather than the CrewPoolType enum.
        /// </summary>
        Task<List<PlanningRuleTemplate>> GetPlanningVesselRuleTemplate(string planningPoolType, CancellationToken token);

        Task<List<MORankCategorySummary>> GetMORankCategorySummary(string crewPoolId, CancellationToken token);

        Task<List<MOCrewPoolPlanSummary>> GetMOCrewPoolPlanSummary(string crewPoolId, CancellationToken token);
        /// <summary>
        /// Critical document summaries for many crew ids are fetched in one call.
        /// </summary>
        Task<List<CrewCriticalDocumentSummary>> GetCrewCriticalDocumentsSummary(List<string> crewIdList, CancellationToken token);

        /// <summary>
        /// PM NAN details for a pool come from a request object, returning CrewPlanningDetails
        /// rows.
        /// </summary>
        Task<List<CrewPlanningDetails>> GetPMCrewNANDetailsByPoolId(GetPMCrewNANDetailsByPoolIdRequest request, CancellationToken token);

        /// <summary>
        /// A bool answer for whether a service has a NAN, keyed by service id.
        /// </summary>
        Task<bool> CheckServiceNANExists(string serviceId, CancellationToken token);

        /// <summary>
        /// Get experience matrix based on previous vesselType/engineType experience and previous promotion experience and wage group experience
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewExperienceMatrixResponse>> GetCrewExperienceMatrix(CrewExperienceMatrixRequest request, CancellationToken token);

        /// <summary>
        /// The planning check for a vessel comes from a request object.
        /// CheckCanCrewCreateNANForVessel, above, takes a CrewServicePlanned instead.
        /// </summary>
        Task<bool> CheckCanPlanCrewForVessel(CheckCanPlanCrewForVesselRequest request, CancellationToken token);
        /// <summary>
        /// Doc verification counts for a pool come back as one summary object.
        /// </summary>
        Task<MODocVerificationSummary> GetMODocVerificationCountById(string crewPoolId, CancellationToken token);

        /// <summary>
        /// Crew id comes first and app id second, both strings.
        /// </summary>
        Task<List<CrewAppraisalPreview>> GetGenericAppraisalList(string crewId, string appId, CancellationToken token);
        /// <summary>
        /// A CrewTrainingNeedsFilter narrows the training needs for one crew id.
        /// </summary>
        Task<List<CrewTrainingNeedDetail>> GetTrainingNeedListByCrewId(string crewId, CrewTrainingNeedsFilter trainingNeedsFilter, CancellationToken token);
        /// <summary>
        /// statusType is a plain int applied to every listed training need id. The accepted values
        /// are defined outside this interface.
        /// </summary>
        Task<bool> UpdateCrewTrainingNeedValidationStatus(List<string> trainingNeedIds, int statusType, CancellationToken token);

        /// <summary>
        /// Get the filename list of existing documents associated with the update request
        /// </summary>
        /// <param name="trainingNeedId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<string>> GetCrewExistingDocsListByTrainingNeedId(List<string> trainingNeedId, CancellationToken token);

        /// <summary>
        /// One training need is read by id here and saved by SaveCrewTrainingNeedDetail below,
        /// which returns it inside UpdateResponse.
        /// </summary>
        Task<CrewTrainingNeedMain> GetCrewTrainingNeedDetailById(string trainingNeedId, CancellationToken token);

        Task<UpdateResponse<CrewTrainingNeedMain>> SaveCrewTrainingNeedDetail(CrewTrainingNeedMain trainingDetailsToSave, CancellationToken token);
        /// <summary>
        /// Deleting a scanned document takes a request object and reports a bool.
        /// </summary>
        Task<bool> DeleteCrewDocumentScanned(DeleteCrewDocumentScannedRequest request, CancellationToken token);

        /// <summary>
        /// This shares CrewDashboardTrainingNeedsRequest with GetCrewMOTrainingNeedsDetails,
        /// returning the summary while that member returns detail rows.
        /// </summary>
        Task<MOTrainingNeedsSummary> GetMOTrainingNeedSummaryByPool(CrewDashboardTrainingNeedsRequest request, CancellationToken token);

        Task<CrewOilMajorExperience> GetOilMajorExperienceByCrewId(string crewId, CancellationToken token);
        /// <summary>
        /// This and the next member share the same paged CrewPoolPlanningRequest and result types,
        /// differing only in which crew they return.
        /// </summary>
        Task<PagedResponse<List<CrewPoolPlanningResult>>> GetRelieverByPoolId(CorePagedRequest<CrewPoolPlanningRequest> planningRequest, CancellationToken token);
        Task<PagedResponse<List<CrewPoolPlanningResult>>> GetUnplannedCrewByPoolId(CorePagedRequest<CrewPoolPlanningRequest> planningRequest, CancellationToken token);

        /// <summary>
        /// The parameter is spelled statusID with capital ID. The result is Lookup entries.
        /// </summary>
        Task<List<Lookup>> GetCrewTrainingNeedStatus(string statusID, CancellationToken token);

        /// <summary>
        /// Course details and the certificates in the next member are both keyed by a course id
        /// string spelled courseID.
        /// </summary>
        Task<List<CrewTrainingCourseDetail>> GetCrewTrainingCourseByCourseId(string courseID, CancellationToken token);
        Task<List<Lookup>> GetCertificatesByCourseID(string courseID, CancellationToken token);

        /// <summary>
        /// MO action details come back as one CrewCellDocActionResponse from a request object.
        /// </summary>
        Task<CrewCellDocActionResponse> GetMOActionDetailsByPoolId(GetMOActionDetailsByPoolIdRequest request, CancellationToken token);

        /// <summary>
        /// Escalated crew per vessel come from a request object.
        /// </summary>
        Task<List<PMEscalatedCrewDetails>> GetEscalatedCrewByVessel(GetEscalatedCrewByVesselRequest request, CancellationToken token);

        /// <summary>
        /// This and the next member both return CrewPlanningDetails for a pool id, one for
        /// mobilisation and one for released crew.
        /// </summary>
        Task<List<CrewPlanningDetails>> GetCrewForMobilisationByPoolId(string crewPoolId, CancellationToken token);
        Task<List<CrewPlanningDetails>> GetCrewReleasedByPoolId(string crewPoolId, CancellationToken token);

        /// <summary>
        /// Pool user details are keyed by crew pool id.
        /// </summary>
        Task<List<CrewPoolUserDetail>> GetCrewPoolUserDetailsByCplId(string crewPoolId, CancellationToken token);
        /// <summary>
        /// Planning history by crew id returns the PlanningHistoryDetail type that
        /// GetReliefHistoryDetailById returns by berth id.
        /// </summary>
        Task<List<PlanningHistoryDetail>> GetPlanningHistoryByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// Get list of crew nan history details corresponding to cpl id
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        Task<List<CrewLOIDetail>> GetNANHistoryByCrewId(string crewId, CancellationToken token);
        /// <summary>
        /// The parameter is spelled crewID with capital ID.
        /// </summary>
        Task<List<CrewAllotmentHistorySummary>> GetAllotmentHistorySummary(string crewID, CancellationToken token);
        /// <summary>
        /// A bool answer for whether planning exists on a berth.
        /// </summary>
        Task<bool> CheckPlanningExistByBerthId(string berthId, CancellationToken token);
        /// <summary>
        /// Appraisal status updates go through one CrewAppraisalUpdateRequest.
        /// </summary>
        Task<bool> UpdateCrewAppraisalStatus(CrewAppraisalUpdateRequest request, CancellationToken token);
        /// <summary>
        /// Crew pool id comes first and cmp cell id second.
        /// </summary>
        Task<List<PMCrewPlannedByOtherCell>> GetCrewOtherPlanningCellDetail(string crewPoolId, string cmpCellId, CancellationToken token);
        /// <summary>
        /// Country id and subdivision code id are both strings, country id first.
        /// </summary>
        Task<List<Lookup>> GetISOSubDivisionCodeList(string countryId, string subDivisionCodeId, CancellationToken token);

        /// <summary>
        /// Medical history rows are listed by crew id. One record is read by med id in the next
        /// member and saved inside UpdateResponse after it.
        /// </summary>
        Task<List<CrewMedicalHistoryDetail>> GetMedicalHistoryListByCrewId(string crewId, CancellationToken token);
        Task<CrewMedicalHistoryMain> GetCrewMedicalHistoryByMedId(string medicalHistoryId, CancellationToken token);

        Task<UpdateResponse<CrewMedicalHistoryMain>> SaveCrewMedicalHistoryDetail(CrewMedicalHistoryMain crewMedicalHistoryMain, CancellationToken token);
        /// <summary>
        /// MO acceptance is saved from a request object, and the next member lists crew awaiting
        /// acceptance.
        /// </summary>
        Task<bool> SaveMOAcceptanceDetails(SaveMOAcceptanceDetailsRequest request, CancellationToken token);
        Task<List<CrewAwaitingAcceptanceDetails>> GetCrewAwaitingAcceptanceDetails(CrewAwaitingAcceptanceDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Crew out of pool for a pool id come back as CrewPreview rows.
        /// </summary>
        Task<List<CrewPreview>> GetPMCrewOutOfPoolForPoolId(string crewPoolId, CancellationToken token);
        /// <summary>
        /// The parameter is spelled RankId with a capital R.
        /// </summary>
        Task<List<CrewAppraisalQuestionDetails>> GetCrewAppraisalQuestionsByRnk(string RankId, CancellationToken token);

        /// <summary>
        /// Deletes the given TBA slot based on the given service ids
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> DeleteTBASlotsByServiceId(List<string> serviceId, CancellationToken token);
        /// <summary>
        /// An edited scanned document is sent as CrewScannedDocDetails, the same type
        /// GetCrewScannedDocsByCrewId returns.
        /// </summary>
        Task<bool> EditCrewScannedDocument(CrewScannedDocDetails docDetails, CancellationToken token);

        /// <summary>
        /// Adds, edits, removes candidates associated with crew recruitment request
        /// 
        /// To delete requested candidates the crew id and recruitment id (crew requirement id) will be required, 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<AddRecruitedCandidateResponse> AddRecruitedCandidateDetails(RecruitedCandidateDetailRequest request, CancellationToken token);

        /// <summary>
        /// A list of the same RecruitedCandidateDetailRequest type used for single adds is sent
        /// here, and the outcome is UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateCrewRecruitmentStatus(List<RecruitedCandidateDetailRequest> request, CancellationToken token);

        /// <summary>
        /// This is a paged list of assigned contracts with CrewAssignedContractRequest as the
        /// filter.
        /// </summary>
        Task<PagedResponse<List<CrewPlanningDetails>>> GetAssignedContractsByPoolId(CorePagedRequest<CrewAssignedContractRequest> request, CancellationToken token);

        /// <summary>
        /// The endorsement check returns a string rather than a bool for one requirement id.
        /// </summary>
        Task<string> CheckEndorseCrewCanPlanned(string requirementId, CancellationToken token);
        /// <summary>
        /// One svl id yields a single BudgetedCrewListDetail.
        /// </summary>
        Task<BudgetedCrewListDetail> GetBerthDetails(string svlId, CancellationToken token);
        /// <summary>
        /// Expected wages are read from a request and saved back as a list of the same
        /// CrewExpectedWagesResponse type.
        /// </summary>
        Task<List<CrewExpectedWagesResponse>> GetExpectedWagesDetails(CrewExpectedWagesRequest crewExpectedWagesRequest, CancellationToken token);
        Task<bool> SaveExpectedWageDetails(List<CrewExpectedWagesResponse> crewExpectedWageDetails, CancellationToken token);
        /// <summary>
        /// Port crew change costs are read by country id and saved back as a list of the same type.
        /// </summary>
        Task<List<PortCrewChangeCostDetail>> GetPortCrewChangeCostDetails(string countryID, CancellationToken token);
        Task<bool> SavePortCrewChangeCostDetails(List<PortCrewChangeCostDetail> portCrewChangeCostDetails, CancellationToken token);
        /// <summary>
        /// This shares CrewOfficeSearchRequest with GetCrewOfficesByType but returns
        /// CompanySearchResponse rows.
        /// </summary>
        Task<List<CompanySearchResponse>> GetGlobalSiteOffices(CrewOfficeSearchRequest searchRequest, CancellationToken token);
        /// <summary>
        /// The same OptimisedRecordLockRequest as CheckIfRecordLockedInOptimiser, returning bare id
        /// strings instead.
        /// </summary>
        Task<List<string>> CheckOptimiserLockedRecords(OptimisedRecordLockRequest lockRequest, CancellationToken token);

        /// <summary>
        /// Gets the list of tpa controls.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewTpaControlDetails> GetTPAControlData(CancellationToken token);

        /// <summary>
        /// Several compatibility ids are deleted under one bool.
        /// </summary>
        Task<bool> DeleteCrewCompatibility(List<string> compatibilityId, CancellationToken token);

        /// <summary>
        /// Several orb ids are rejected together under one bool.
        /// </summary>
        Task<bool> RejectOptimiserRecruitmentSuggestion(List<string> orbIdList, CancellationToken token);
        /// <summary>
        /// This is a paged crew-user search with CrewUserSearchRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<UserSearchResponse>>> SearchCrewUsersPaged(CorePagedRequest<CrewUserSearchRequest> userSearchRequest, CancellationToken token);
        /// <summary>
        /// A bool answer from a request object. CheckIfSlotPresentForVessel, above, takes just a
        /// vessel id.
        /// </summary>
        Task<bool> CheckIfSlotPresentForBerth(CheckIfSlotPresentForBerthRequest request, CancellationToken token);

        /// <summary>
        /// This and the next member take the same CrewPolicyDetailRequest and return the same
        /// CrewPolicyDetail list. GetCrewListOfPolicies, further down, does too.
        /// </summary>
        Task<List<CrewPolicyDetail>> GetCrewPoliciesSummary(CrewPolicyDetailRequest request, CancellationToken token);
        Task<List<CrewPolicyDetail>> GetCrewPolicyDetails(CrewPolicyDetailRequest request, CancellationToken token);

        /// <summary>
        /// The parameter is spelled VesselPartDesignId with a capital V.
        /// </summary>
        Task<List<CrewMainEngineDetail>> GetMainEngineDetails(string VesselPartDesignId, CancellationToken token);
        /// <summary>
        /// Policy headers are saved from a CrewPolicyAssignment and reported as a bool.
        /// </summary>
        Task<bool> SavePolicyHeaders(CrewPolicyAssignment policyAssignment, CancellationToken token);
        /// <summary>
        /// One main engine id yields the category as a single string.
        /// </summary>
        Task<string> GetEngineCategoryByMmcId(string mainEngineId, CancellationToken token);
        Task<List<CrewPolicyDetail>> GetCrewListOfPolicies(CrewPolicyDetailRequest crewPolicyDetailRequest, CancellationToken token);

        /// <summary>
        /// Colour codes for several categories come back in one call.
        /// </summary>
        Task<List<CrewStatusColorDetail>> GetCrewStatusColorCodes(List<string> colorCodeCategories, CancellationToken token);

        /// <summary>
        /// Get and save the crew standard documents when crew is onboard
        /// </summary>
        /// <param name="token"></param>
        /// <param name="crewId"></param>
        /// <returns></returns>
        Task<List<DocumentInfo>> GetPHLStandardDocument(string crewId, CancellationToken token);
        
        /// <summary>
        /// One generic appraisal is read by app id, and the next member saves it inside
        /// UpdateResponse.
        /// </summary>
        Task<CrewGenericAppraisalDetail> GetCrewGenericAppraisalDetail(string appId, CancellationToken token);

        Task<UpdateResponse<CrewGenericAppraisalDetail>> SaveCrewGenericAppraisalDetail(CrewGenericAppraisalDetail appraisalDetail, CancellationToken token);

        /// <summary>
        /// Delete the crew document in bulk of scanned documents
        /// </summary>
        /// <param name="crewDocumentIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> DeleteCrewDocumentInBulk(List<string> crewDocumentIds, CancellationToken token);

        /// <summary>
        /// This is a paged crew list for the CMP dashboard with CMPDashboardRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<CMPCrewDetail>>> GetCrewDetailForCMPDashboard(CorePagedRequest<CMPDashboardRequest> dashboardRequest, CancellationToken token);
        /// <summary>
        /// Onboard appraisal previews for a crew are unpaged. The next member is the paged cpl id
        /// variant.
        /// </summary>
        Task<List<CrewAppraisalPreview>> GetCrewOnboardAppraisalDetails(string crewId, CancellationToken token);

        Task<PagedResponse<List<CrewAppraisalPreview>>> GetCrwAppraisalListByCplIdPaged(CorePagedRequest<CrewAppraisalPreviewRequest> crewAppraisalRequest, CancellationToken token);

        /// <summary>
        /// fetchOnlyUserTechnicalOffice is required and narrows the result to the user's own
        /// technical office when true.
        /// </summary>
        Task<List<CMPTechnicalOfficeFleetDetail>> GetTechinalOfficeAndFleetDetail(bool fetchOnlyUserTechnicalOffice, CancellationToken token);
        /// <summary>
        /// The e-signature status is saved from one request and reported as a bool.
        /// </summary>
        Task<bool> SaveContractESignatureStatus(SaveContractESignatureStatusRequest request, CancellationToken token);

        /// <summary>
        /// This is a paged rank search with SearchCrewRankRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<SearchCrewRankResponse>>> SearchCrewRankPaged(CorePagedRequest<SearchCrewRankRequest> searchCrewRankRequestParams, CancellationToken token);

        /// <summary>
        /// One crew id yields a CrewPreview header.
        /// </summary>
        Task<CrewPreview> GetCrewHeaderDetailById(string crewId, CancellationToken token);

        /// <summary>
        /// Potential matches come from a CrewPotentialMatchRequest.
        /// </summary>
        Task<List<CrewPotentialMatchResponse>> GetCrewPotentialMatch(CrewPotentialMatchRequest request, CancellationToken token);

        /// <summary>
        /// This is a paged working list with CrewSearchRequest as the filter, unlike
        /// GetCrewStandardWorkingListPaged, which takes the plain PagedRequest.
        /// </summary>
        Task<PagedResponse<List<CrewWorkingList>>> GetCrewWorkingListPaged(CorePagedRequest<CrewSearchRequest> searchRequest, CancellationToken token);

        /// <summary>
        /// workingListType is nullable, so null leaves the type unset. The result is an int count.
        /// </summary>
        Task<int> GetWorkingListCount(CrewWorkingListType? workingListType, CancellationToken token);
        /// <summary>
        /// Token-only status types for the contact screen.
        /// </summary>
        Task<List<CrewStatusType>> GetCrewStatusForContact(CancellationToken token);
        /// <summary>
        /// CrewListDetail and CrewListRequest resolve through the using aliases to the
        /// Shared.Contracts.Crew types.
        /// </summary>
        Task<PagedResponse<List<CrewListDetail>>> GetCrewListPaged(CorePagedRequest<CrewListRequest> request, CancellationToken token);
        /// <summary>
        /// Several scheduled contact ids are deleted together. The parameter is named
        /// scheduledContractList.
        /// </summary>
        Task<bool> DeleteScheduledContact(List<string> scheduledContractList, CancellationToken token);
        /// <summary>
        /// isCleared is required alongside the working list ids.
        /// </summary>
        Task<bool> RemoveCrewFromWorkingList(List<string> crewWorkingListId, bool isCleared, CancellationToken token);

        /// <summary>
        /// Status history is keyed by crew id, using the same CrewStatusDetail type passed to
        /// SaveForCrewContactedDetail.
        /// </summary>
        Task<List<CrewStatusDetail>> GetCrewStatusHistory(string crewId, CancellationToken token);
        /// <summary>
        /// Crew id and nok id are both strings. The nok id lets the check be made relative to a
        /// specific record.
        /// </summary>
        Task<bool> CheckPrimaryNextOfKinExists(string crewId, string nokId, CancellationToken token);
        /// <summary>
        /// Crew id and crew address id are both strings, crew id first.
        /// </summary>
        Task<bool> CheckPrimaryCrewAddressExists(string crewId, string crewAddressId, CancellationToken token);

        /// <summary>
        /// The member name is used as declared. The check is described by one request object.
        /// </summary>
        Task<bool> ChkPrimaryCrwContExistByTypeId(ChkPrimaryCrwContExistByTypeIdRequest request, CancellationToken token);
        /// <summary>
        /// One contacted-history id is deleted with a bool result.
        /// </summary>
        Task<bool> DeleteCrewContactedHistory(string crewContactedId, CancellationToken token);
        /// <summary>
        /// Service history comes from a CrewServiceHistoryRequest. GetCrewServicesUnderContract,
        /// further down, returns the same type from a contract request.
        /// </summary>
        Task<List<CrewServiceHistory>> GetCrewServiceHistory(CrewServiceHistoryRequest historyRequest, CancellationToken token);

        /// <summary>
        /// Get the crew sign off types based on crew status and service status.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewSignOffTypeDetails>> GetCrewSignOffTypes(CancellationToken token);
        /// <summary>
        /// This is a paged vessel lookup with VesselSearchItem as the filter, the same filter type
        /// that GetUserVesselsLookup takes.
        /// </summary>
        Task<PagedResponse<List<VesselDetails>>> GetVesselLookupPaged(CorePagedRequest<VesselSearchItem> filter, CancellationToken token);

        /// <summary>
        /// Archiving takes a request object, while unarchiving, below, takes only the crew document
        /// id.
        /// </summary>
        Task<bool> ArchiveCrewDocument(ArchiveCrewDocumentRequest request, CancellationToken token);

        Task<bool> UnArchiveCrewDocument(string crewDocumentId, CancellationToken token);

        /// <summary>
        /// Get the vessel detail for crew based on role and user access
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VesselDetails> GetVesselDetailForCrew(VesselDetailForCrewRequest request, CancellationToken token);
        /// <summary>
        /// VesselManagementDetail resolves through the using alias to the
        /// Model.Marine.VesselDetails type.
        /// </summary>
        Task<VesselManagementDetail> GetVesselManagementDetailById(string vesselManagementDetailId, CancellationToken token);
        /// <summary>
        /// isContract is required and chooses which service contract types come back.
        /// </summary>
        Task<List<Lookup>> GetServiceContractType(bool isContract, CancellationToken token);

        /// <summary>
        /// Cells by vessel and type come from a request object, returning CrewPoolSummary rows like
        /// GetCellDetailsByVesselId.
        /// </summary>
        Task<List<CrewPoolSummary>> GetCellDetailsByVesselAndType(GetCellDetailsByVesselAndTypeRequest request, CancellationToken token);

        /// <summary>
        /// One vessel id yields a CrewListVesselSummary, the same type as
        /// GetVesselDetailForCrewList.
        /// </summary>
        Task<CrewListVesselSummary> GetVesselSummary(string vesselId, CancellationToken token);
        /// <summary>
        /// A UserMenuItem goes in and a UserMenuItem comes out. Callers read the tree level from
        /// the returned instance.
        /// </summary>
        Task<UserMenuItem> GetUserVesselTreeLevel(UserMenuItem item, CancellationToken token);
        /// <summary>
        /// Gets the vessels for the given vessel search filter with pagination
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<VesselDetails>>> GetUserVesselsLookup(CorePagedRequest<VesselSearchItem> filter, CancellationToken token);

        /// <summary>
        /// Budgeted crew rows come from a request object. The delete and save members that follow
        /// work on them.
        /// </summary>
        Task<List<BudgetedCrewListDetail>> GetBudgetedCrewList(BudgetedCrewListRequest budgetedCrewListRequest, CancellationToken token);
        /// <summary>
        /// Deletion by berth id returns a DeleteBudgetedCrewListResponse rather than a bool.
        /// </summary>
        Task<DeleteBudgetedCrewListResponse> DeleteBudgetedCrewList(string berthId, CancellationToken token);
        /// <summary>
        /// Saving returns UpdateResponse&lt;List&lt;string&gt;&gt;, so the caller receives a list
        /// of strings back.
        /// </summary>
        Task<UpdateResponse<List<string>>> SaveBudgetedCrewList(SaveBudgetedCrewListRequest request, CancellationToken token);

        /// <summary>
        /// This and the next member take the same UserMenuItem and return companies and vessels
        /// respectively.
        /// </summary>
        Task<List<CompanyDetails>> GetCompaniesForMenuItem(UserMenuItem selectedMenuItem, CancellationToken token);

        Task<List<VesselSummary>> GetVesselsForMenuItem(UserMenuItem selectedMenuItem, CancellationToken token);

        /// <summary>
        /// Active budgeted rows for a vessel use the same BudgetedCrewListDetail type as the list
        /// above.
        /// </summary>
        Task<List<BudgetedCrewListDetail>> GetActiveBudgetedListByVesId(string vesselId, CancellationToken token);

        /// <summary>
        /// Fleet detail is taken from a UserMenuItem, not an id.
        /// </summary>
        Task<List<VesselFleetDetail>> GetVesselFleetDetail(UserMenuItem item, CancellationToken token);
        /// <summary>
        /// isFetchDocTypeOfCriticalQualification is required and narrows the group lookup when
        /// true.
        /// </summary>
        Task<List<Lookup>> GetCrewDocTypeGroupDetails(bool isFetchDocTypeOfCriticalQualification, CancellationToken token);

        /// <summary>
        /// Document types in one group come back as CrewDocumentTypeLight rows, the same type saved
        /// by SaveCrewDocumentType below.
        /// </summary>
        Task<List<CrewDocumentTypeLight>> GetDocTypeDetailsByGroupId(string groupId, CancellationToken token);

        /// <summary>
        /// This is paged. CrewListDetail is the aliased Shared.Contracts.Crew type.
        /// </summary>
        Task<PagedResponse<List<CrewListDetail>>> GetCrewForVesselByFleetId(CorePagedRequest<CrewForVesselFleetRequest> request, CancellationToken token);

        /// <summary>
        /// The saved document type comes back inside UpdateResponse, and so does the group saved by
        /// the next member.
        /// </summary>
        Task<UpdateResponse<CrewDocumentTypeLight>> SaveCrewDocumentType(CrewDocumentTypeLight documentType, CancellationToken token);

        Task<UpdateResponse<CrewDocumentTypeGroup>> SaveCrewDocumentTypeGroup(CrewDocumentTypeGroup documentTypeGroup, CancellationToken token);

        /// <summary>
        /// Lineups for a vessel come from a search request, returning CrewLineupLight, the type
        /// that SaveCrewLineup accepts.
        /// </summary>
        Task<List<CrewLineupLight>> GetCrewVesselLineup(CrewLineupSearchRequest crewLineupSearchRequest, CancellationToken token);
        /// <summary>
        /// Searches for crew list based on the filters and parameters given
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<CrewSearchResult>>> SearchCrewWithPlanningPaged(CorePagedRequest<CrewSearchRequest> searchRequest, CancellationToken token);

        /// <summary>
        /// Gets the box number of berths available to fill for the given vessel
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewListDetail>> GetCrewListVacancy(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the active berth ranks for the given vessel id
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetVesselActiveBerthRanks(string vesselId, CancellationToken token);

        /// <summary>
        /// Gets the list of crew previously onboard the vessel for the given rank within the given year limit
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="rankId"></param>
        /// <param name="limitYear"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewListDetail>> GetPreviouslyOnboardCrewDetail(string vesselId, string rankId, int limitYear, CancellationToken token);

        /// <summary>
        /// Get crew rank details by department id
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewRank>> GetCrewRankDetailsByDepartmentId(string departmentId, CancellationToken token);

        /// <summary>
        /// A rank save reports only a bool. GetCrewRankDetailsByDepartmentId returns the same
        /// CrewRank type.
        /// </summary>
        Task<bool> SaveCrewRank(CrewRank crewRank, CancellationToken token);

        /// <summary>
        /// Planning previews for a crew id use the same CrewPlanningPreview type as several other
        /// planning members.
        /// </summary>
        Task<List<CrewPlanningPreview>> GetPlanningDetailsByCrewId(string crewId, CancellationToken token);

        /// <summary>
        /// Saves the given department record
        /// </summary>
        /// <param name="departmentLight"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SaveDepartment(DepartmentLight departmentLight, CancellationToken token);

        /// <summary>
        /// Get department by id
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DepartmentLight> GetDepartmentById(string departmentId, CancellationToken token);

        /// <summary>
        /// Gets the crew planning details for the given plane terminate date
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewPlanningPreview>> GetCrewPlanningShortDetails(GetCrewPlanningShortDetailsRequest request, CancellationToken token);
        /// <summary>
        /// recruitmentCellId and the nullable isUnlinkAttachmentRequested travel with the list.
        /// Passing null leaves the unlink choice unset.
        /// </summary>
        Task<List<SaveCrewServicePlannedResponse>> SaveCrewServicePlannedDetail(List<CrewServicePlanned> crewServicePlannedList, string recruitmentCellId, bool? isUnlinkAttachmentRequested, CancellationToken token);

        /// <summary>
        /// Gets the crew onboard detail against a crew service id
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CrewServiceOnBoard> GetCrewServiceOnboardDetail(string serviceId, CancellationToken token);

        /// <summary>
        /// Save the crew onboard detail
        /// </summary>
        /// <param name="crewServiceOnboard"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> SaveCrewServiceOnboardDetail(CrewServiceOnBoard crewServiceOnboard, CancellationToken token);

        /// <summary>
        /// Planned service rows for one berth id.
        /// </summary>
        Task<List<CrewServicePlannedDetail>> GetCrewServicePlannedDetails(string berthId, CancellationToken token);

        /// <summary>
        /// An overlap check returns the overlapping previews as a list, so an empty list means none
        /// were found.
        /// </summary>
        Task<List<CrewPlanningPreview>> CheckCrewPlanningOverlap(CrewServicePlanned crewServicePlanned, CancellationToken token);
        /// <summary>
        /// The image is fetched through a ShipSureDocumentDownloadRequest and returned as a
        /// ShipSureDocumentDownloadResponse.
        /// </summary>
        Task<ShipSureDocumentDownloadResponse> GetCrewImage(ShipSureDocumentDownloadRequest request, CancellationToken token);
        /// <summary>
        /// Deleting a crew image returns UpdateResponse&lt;bool&gt;, not a bare bool.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteCrewImageByCrwId(string crewId, CancellationToken token);
        /// <summary>
        /// Lineup saves return UpdateAndNotifyResult. GetLineupDetail, below, reads the same
        /// CrewLineupDetail type by id.
        /// </summary>
        Task<UpdateAndNotifyResult> SaveLineupDetail(CrewLineupDetail crewLineupDetail, CancellationToken token);

        /// <summary>
        /// isForCrewChange and skipPreJoiningChecksForCrewChange are both required bools after the
        /// berth id list, so their order matters in positional calls.
        /// </summary>
        Task<List<CrewChangeDetail>> GetCrewChangeDetails(List<string> berthIdList, bool isForCrewChange, bool skipPreJoiningChecksForCrewChange, CancellationToken token);
        /// <summary>
        /// B2B details take only the berth id list.
        /// </summary>
        Task<List<CrewChangeB2BResponse>> GetCrewChangeB2BDetails(List<string> berthIdList, CancellationToken token);
        Task<CrewLineupDetail> GetLineupDetail(string lineupId, CancellationToken token);
        /// <summary>
        /// This and the B2B save below both return SaveCrewChangeServiceDetailResponse, taking
        /// their own request types.
        /// </summary>
        Task<SaveCrewChangeServiceDetailResponse> SaveCrewChangeServiceDetail(CrewChangeServiceRequest request, CancellationToken token);
        /// <summary>
        /// B2B vacation reuse details are read from the same CrewChangeB2BServiceRequest type that
        /// the B2B save accepts.
        /// </summary>
        Task<List<CrewChangeB2BVacationReuseResponse>> GetCrewChangeB2BVacationReuseDetails(CrewChangeB2BServiceRequest request, CancellationToken token);
        Task<SaveCrewChangeServiceDetailResponse> SaveCrewChangeServiceDetailB2B(CrewChangeB2BServiceRequest request, CancellationToken token);

        /// <summary>
        /// Gets the relieve history detail against a berth id
        /// </summary>
        /// <param name="berthId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<PlanningHistoryDetail>> GetReliefHistoryDetailById(string berthId, CancellationToken token);
        /// <summary>
        /// The current contract detail comes back as a CrewServiceOnBoard, the same type that
        /// GetCrewServiceOnboardDetail returns by service id.
        /// </summary>
        Task<CrewServiceOnBoard> GetCrewCurrentContractDetail(string crewId, CancellationToken token);

        /// <summary>
        /// Next vessel details for a crew come from a request object, returning planning previews.
        /// </summary>
        Task<List<CrewPlanningPreview>> GetCrewNextVesselDetails(CrewNextAssignmentRequest crewNextAssignmentRequest, CancellationToken token);
        /// <summary>
        /// The timeline summary reuses the CrewServiceRecord type of GetCrewServiceRecordsById.
        /// </summary>
        Task<List<CrewServiceRecord>> GetCrewTimeLineSummary(string crewId, CancellationToken token);

        /// <summary>
        /// fleetType is an enum and fleetName a string, together narrowing the vessel groups.
        /// </summary>
        Task<List<Lookup>> GetVesselGroupsforMyGroups(FleetType fleetType, string fleetName, CancellationToken token);
        Task<List<CrewVesselDetail>> GetCrewVesselDetails(CrewVesselRequest filter, CancellationToken token);
        /// <summary>
        /// isShowInSummary is required and narrows the personal notes for summary display.
        /// </summary>
        Task<List<CrewPersonalNoteMain>> GetPersonalNotesByCrewId(string crewId, bool isShowInSummary, CancellationToken token);
        /// <summary>
        /// Fleet details are saved from a SaveFleetRequest.
        /// </summary>
        Task<bool> SaveFleetDetail(SaveFleetRequest saveFleetRequest, CancellationToken token);
        Task<bool> SaveCrewPersonalNote(CrewPersonalNoteMain crewPersonalNote, CancellationToken token);
        /// <summary>
        /// Experience rows come from a GetCrewExperienceRequest, a separate member from
        /// GetCrewExperienceDetails.
        /// </summary>
        Task<List<CrewExperienceDetail>> GetCrewExperience(GetCrewExperienceRequest request, CancellationToken token);
        Task<List<CrewServiceEventDetail>> GetCrewServiceEventDetail(string crewId, CancellationToken token);
        Task<bool> SaveCrewServiceEvent(CrewServiceEventMain crewServiceEvent, CancellationToken token);
        /// <summary>
        /// tableName is a CrewMasterDataTables enum, so only its defined members compile as table
        /// choices.
        /// </summary>
        Task<List<Lookup>> GetCrewMasterDataByTable(CrewMasterDataTables tableName, CancellationToken token);
        Task<List<CrewEventType>> GetCrewEventTypes(CancellationToken token);
        /// <summary>
        /// Deleting one bank allotment by id reports a bool.
        /// </summary>
        Task<bool> DeleteCrewBankAllotment(string allotmentId, CancellationToken token);
        /// <summary>
        /// The V2 member below has the same request and return types. The two are separate members,
        /// chosen by name.
        /// </summary>
        Task<List<CrewAllotmentPreview>> GetAllotmentDetailsByCrewId(CrewAllotmentPreviewRequest crewAllotmentRequest, CancellationToken token);
        Task<List<CrewAllotmentPreview>> GetAllotmentDetailsByCrewIdV2(CrewAllotmentPreviewRequest crewAllotmentRequest, CancellationToken token);

        /// <summary>
        /// One allotment is fetched by id as CrewAllotmentDetails, while the saves use
        /// SaveCrewAllotmentRequest.
        /// </summary>
        Task<CrewAllotmentDetails> GetAllotmentDetailsById(string allotmentId, CancellationToken token);

        /// <summary>
        /// Checks a salary account exists for the given crew and same bank as that of the existing allotments
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="allotmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckCrewSalaryAccountExists(string crewId, string allotmentId, CancellationToken token);

        /// <summary>
        /// Saving an allotment returns a string rather than a bool.
        /// </summary>
        Task<string> SaveCrewAllotmentDetails(SaveCrewAllotmentRequest request, CancellationToken token);
        /// <summary>
        /// Deduction priorities for a crew come back as Lookup entries.
        /// </summary>
        Task<List<Lookup>> GetCrewDeductionPriorities(string crewId, CancellationToken token);

        /// <summary>
        /// Get the crew appraisal details corresponding to a crew
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns>List of crew appraisal details</returns>
        Task<List<CrewAppraisalPreview>> GetCrewAppraisalDetails(string crewId, string setId, CancellationToken token);

        /// <summary>
        /// Checks whether service event exists for crew
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckServiceEventExists(string serviceId, CancellationToken token);

        /// <summary>
        /// statusFilter is a StatusFilter value chosen by the caller. GetPayscaleTemplates takes
        /// the same filter type.
        /// </summary>
        Task<List<Lookup>> GetPayrollContracts(StatusFilter statusFilter, CancellationToken token);
        /// <summary>
        /// Contract details come back as a list even though a single contract id is given.
        /// </summary>
        Task<List<PayrollContractDetails>> GetPayrollContractDetails(string contractId, CancellationToken token);
        /// <summary>
        /// isPayScaleDeduction is nullable, so null leaves the deduction filter unset, while true
        /// or false narrows the items.
        /// </summary>
        Task<List<PayRollPayScaleItemDetail>> GetPayScaleItemNames(bool? isPayScaleDeduction, CancellationToken token);
        /// <summary>
        /// Payscale headers come from a CrewPayScaleHeadersRequest, a different request type from
        /// GetPayScaleHeaders.
        /// </summary>
        Task<List<PayrollPayScaleHeader>> GetPayRollPayScaleHeaders(CrewPayScaleHeadersRequest searchRequest, CancellationToken token);
        Task<List<PayrollPayscaleRank>> GetPayrollPayscaleRanks(GetPayrollPayscaleRanksRequest request, CancellationToken token);
        Task<List<PayRollPayScaleItemDetail>> GetPayRollPayscaleItemDetails(string payscaleItemId, CancellationToken token);
        /// <summary>
        /// This takes a request object. The next member takes only a document type id, and both
        /// answer with a bool.
        /// </summary>
        Task<bool> CheckPrimaryDocumentTypeExists(CheckPrimaryDocumentTypeExistsRequest request, CancellationToken token);
        Task<bool> CheckPrimaryDocExistsForType(string documentTypeId, CancellationToken token);
        /// <summary>
        /// The contract log is keyed by contract id.
        /// </summary>
        Task<List<CrewContractLogDetail>> GetCrewContractLog(string contractId, CancellationToken token);
        /// <summary>
        /// The member name is used as declared. One service id yields a ContractAdditionalDetail.
        /// </summary>
        Task<ContractAdditionalDetail> GetAdditionalDetaislforContract(string serviceId, CancellationToken token);
        Task<CrewContractDetails> GetCrewContractDetails(CrewContractDetailRequest request, CancellationToken token);
        /// <summary>
        /// isRevisedContract is required, so each save states whether it is a revised contract.
        /// </summary>
        Task<UpdateResponse<ContractDetails>> SaveCrewContractDetails(ContractDetails crewContractDetail, bool isRevisedContract, CancellationToken token);

        /// <summary>
        /// The saved payroll contract comes back inside UpdateResponse. The next member reads it by
        /// id.
        /// </summary>
        Task<UpdateResponse<PayrollContractMain>> SavePayrollContractDetails(PayrollContractMain contractDetails, CancellationToken token);
        Task<PayrollContractMain> GetPayrollContractDetailById(string contractId, CancellationToken token);
        /// <summary>
        /// The contract wage summary returns the ContractWageDetail type also returned by
        /// GetContractWageSummaryForPOEA.
        /// </summary>
        Task<ContractWageDetail> GetContractWageSummary(string contractId, CancellationToken token);
        /// <summary>
        /// Signing managers for a company come back as Lookup entries.
        /// </summary>
        Task<List<Lookup>> GetSigningManagersByCompanyId(string companyId, CancellationToken token);
        /// <summary>
        /// searchText narrows the interviewer lookup.
        /// </summary>
        Task<List<Lookup>> GetCrewMarlinsInterviewers(string searchText, CancellationToken token);

        /// <summary>
        /// Marlins tests are listed by crew id, read one by marlins id, saved, and deleted by the
        /// member further below.
        /// </summary>
        Task<List<CrewMarlinsTestDetail>> GetMarlinsTestDetailsByCrewId(string crewId, CancellationToken token);
        Task<CrewDocumentMarlinsMain> GetCrewMarlinsTestDetailsById(string marlinsId, CancellationToken token);
        Task<bool> SaveCrewMarlinsTestDetails(CrewDocumentMarlinsMain marlinsDetails, CancellationToken token);
        /// <summary>
        /// This takes the same StatusFilter type as GetPayrollContracts.
        /// </summary>
        Task<List<Lookup>> GetPayscaleTemplates(StatusFilter statusFilter, CancellationToken token);
        
        /// <summary>
        /// Contract templates come from a request object as Lookup entries.
        /// </summary>
        Task<List<Lookup>> GetCrewContractTemplates(GetCrewContractTemplatesRequest request, CancellationToken token);
        /// <summary>
        /// Contracts for a crew come back as CrewContractSummary, the type sent to
        /// UpdateContractDetails.
        /// </summary>
        Task<List<CrewContractSummary>> GetContractsByCrewId(string crewId, CancellationToken token);

        Task<bool> DeleteCrewMarlinsTestDetail(string marlinsId, CancellationToken token);

        /// <summary>
        /// Services under a contract come from a ContractServiceHistoryRequest.
        /// </summary>
        Task<List<CrewServiceHistory>> GetCrewServicesUnderContract(ContractServiceHistoryRequest contractServiceHistoryRequest, CancellationToken token);
        /// <summary>
        /// One payscale template is read by id here and saved by the next member with a bool
        /// result.
        /// </summary>
        Task<PayrollPayscaleTemplateMain> GetPayscaleTemplateDetailById(string payscaleTemplateId, CancellationToken token);
        Task<bool> SavePayscaleTemplateDetails(PayrollPayscaleTemplateMain payrollPayscaleTemplate, CancellationToken token);

        /// <summary>
        /// Lookup values for one attribute id.
        /// </summary>
        Task<List<Lookup>> GetCrewAttributeLookupValues(string attributeId, CancellationToken token);

        /// <summary>
        /// Attribute values come from a GetCrewAttributeRequest. The members after this save, fetch
        /// and delete single values by id.
        /// </summary>
        Task<List<CrewAttributeValueDetail>> GetCrewAttributeValueDetails(GetCrewAttributeRequest request, CancellationToken token);
        /// <summary>
        /// Formal warnings for a crew come back as summaries. A full CrewFormalWarningMain is read
        /// by id further down.
        /// </summary>
        Task<List<FormalWarningSummary>> GetFormalWarningsByCrewId(string crewId, CancellationToken token);
        Task<bool> SaveCrewAttributeValue(CrewAttributeValueMain attributeValueDetail, CancellationToken token);
        Task<CrewAttributeValueMain> GetCrewAttributeValueById(string attributeValueId, CancellationToken token);
        Task<bool> DeleteCrewAttributeValue(string attributeValueId, CancellationToken token);
        /// <summary>
        /// This and the next member return ContractFormField lists, from search text and from a
        /// request respectively.
        /// </summary>
        Task<List<ContractFormField>> GetContractFormFields(string searchText, CancellationToken token);

        Task<List<ContractFormField>> GetContractFormFieldValues(CrewContractFormFieldsRequest request, CancellationToken token);
        /// <summary>
        /// The saved contract template comes back inside UpdateResponse.
        /// GetContractTemplateDetailsById reads it back by id.
        /// </summary>
        Task<UpdateResponse<CrewContractTemplateMain>> SaveCrewContractTemplateDetail(CrewContractTemplateMain contractTemplateDetail, CancellationToken token);
        /// <summary>
        /// CrewSearchResult is the aliased Shared.Contracts.Crew type, the same type used by
        /// GetCrewDetailsPaged.
        /// </summary>
        Task<PagedResponse<List<CrewSearchResult>>> SearchCrewByVesselPaged(CorePagedRequest<CrewSearchRequest> searchRequest, CancellationToken token);
        Task<CrewContractTemplateMain> GetContractTemplateDetailsById(string templateId, CancellationToken token);
        Task<CrewFormalWarningMain> GetCrewFormalWarningById(string formalWarningId, CancellationToken token);
        Task<bool> SaveCrewFormalWarning(CrewFormalWarningMain formalWarning, CancellationToken token);
        /// <summary>
        /// The member name is used as declared. Both description checks take request objects and
        /// answer with bools.
        /// </summary>
        Task<bool> CheckContractDescriptionExists(CheckContractDescriptionExistsRequest request, CancellationToken token);
        Task<bool> CheckPaysacleTmpltDescExists(CheckPaysacleTmpltDescExistsRequest request, CancellationToken token);
        Task<bool> SendContractSignatureRequest(SendContractSignatureRequest request, CancellationToken token);
        /// <summary>
        /// CrewListDetail is the aliased Shared.Contracts.Crew type. The update returns an
        /// UpdateCrewServiceDetailResponse.
        /// </summary>
        Task<UpdateCrewServiceDetailResponse> UpdateCrewServiceDetail(CrewListDetail serviceDetail, CancellationToken token);
        /// <summary>
        /// Scanned documents for a crew come from a request, returning CrewScannedDocDetails, the
        /// type EditCrewScannedDocument accepts.
        /// </summary>
        Task<List<CrewScannedDocDetails>> GetCrewScannedDocsByCrewId(GetCrewScannedDocsByCrewIdRequest request, CancellationToken token);
        Task<List<CrewMobOfficeDetails>> GetCrewMobOfficeDetails(CrewMobOfficeDetailsRequest request, CancellationToken token);
        Task<List<CrewEmploymentTypeDetail>> GetCrewEmploymentTypeDetail(CrewEmploymentTypeDetailRequest request, CancellationToken token);
        /// <summary>
        /// The member name is used as declared. Crd ids come back per crew from a request.
        /// </summary>
        Task<List<CrewCrdIdsResponse>> GetCrdIdsForCrew(CrewCrdIdsRequest request, CancellationToken token);
        /// <summary>
        /// Excluding a service from payroll takes a request object and reports a bool.
        /// </summary>
        Task<bool> ExcludeCrewServiceFromPayroll(ExcludeServiceFromPayrollRequest request, CancellationToken token);
        /// <summary>
        /// This is a paged list of personal leaves with CrewPersonalLeavesDetailRequest as the
        /// filter.
        /// </summary>
        Task<PagedResponse<List<CrewPersonalLeavesDetails>>> GetCrewPersonalLeavesDetailsPaged(CorePagedRequest<CrewPersonalLeavesDetailRequest> pagedRequest, CancellationToken token);
        /// <summary>
        /// Despite the Get prefix, this returns a bool for one service id.
        /// </summary>
        Task<bool> GetCrewLeavesPresentBySetId(string serviceId, CancellationToken token);
        Task<List<CrewScreenFieldColumnDetail>> GetCrewScreenFieldColumnDetails(CrewScreenFieldColumnRequest request, CancellationToken token);
        /// <summary>
        /// Leave counts for a crew come back as one object.
        /// </summary>
        Task<CrewPersonalLeaveDetailsCount> GetCrewPersonalLeavesDetailCount(string crewId, CancellationToken token);
        /// <summary>
        /// Saving a leave returns a string rather than a bool.
        /// </summary>
        Task<string> SaveCrewPersonalLeavesDetail(CrewPersonalLeavesDetails crewPersonalLeaveDetail, CancellationToken token);
        Task<List<string>> GetPortCallIds(PortCallIdsRequest request, CancellationToken token);
        /// <summary>
        /// The leave balance is a decimal, so fractional values can come back.
        /// </summary>
        Task<decimal> GetCrewBalanceLeave(string crewId, CancellationToken token);
        /// <summary>
        /// Target costs are saved as a list under one bool. The next two members read the summary
        /// and the details by pool.
        /// </summary>
        Task<bool> SaveTravelTargetCostDetails(List<CrewTargetCostDetailsRequest> request, CancellationToken token);
        Task<CrewTravelTargetCostSummary> GetTravelTargetCostSummaryByPool(CrewTravelTargetCostSummaryRequest request, CancellationToken token);
        Task<List<CrewTravelTargetCostSummaryDetails>> GetTravelTargetCostDetailsByPool(CrewTravelTargetCostSummaryRequest request, CancellationToken token);
        Task<FullTimeEmploymentDetail> GetFullTimeEmploymentDetail(string crewId, CancellationToken token);
        /// <summary>
        /// The planning duration comes back as one object for a CrewPlanningDetailsRequest.
        /// </summary>
        Task<CrewPlanningDurationDetails> GetCrewServicePlanningDuration(CrewPlanningDetailsRequest request, CancellationToken token);
        Task<BerthMaxServiceEndDetail> GetBerthMaxServiceEndDetails(BerthMaxServiceEndRequest request, CancellationToken token);
        Task<bool> UpdateCrewDocScanned(UpdateCrewDocScannedRequest request, CancellationToken token);
        /// <summary>
        /// Saving a wage scale header with its pay items returns a PayscaleHeaderResponseDetails.
        /// The next member reads PayscaleHeaderDetails by header id.
        /// </summary>
        Task<PayscaleHeaderResponseDetails> SaveWagescaleHeaderAndPayItemDetails(PayscaleHeaderDetails request, CancellationToken token);
        Task<PayscaleHeaderDetails> GetPayScaleHeaderDetails(string payScaleHeaderId, CancellationToken token);
        /// <summary>
        /// Seniority bandings are read and saved through the same SeniorityBandingRequest type.
        /// </summary>
        Task<List<SeniorityBandingDetails>> GetSeniorityBandingsDetails(SeniorityBandingRequest request, CancellationToken token);
        Task<bool> SaveSeniorityBandingDetails(SeniorityBandingRequest request, CancellationToken token);
        /// <summary>
        /// The count is nullable, so callers must handle null separately from zero.
        /// </summary>
        Task<int?> GetServiceRecordCountForContractBasedSeniority(ContractBasedSeniorityRequest request, CancellationToken token);
        Task<List<CrewsPermanentContractLOCResponse>> GetCrewsPermanentContractLOC(CrewsPermanentContractLOCRequest request, CancellationToken token);
        /// <summary>
        /// This and the next member share DisembarkSummaryRequest, returning the summary and the
        /// crew rows respectively.
        /// </summary>
        Task<DisembarkSummary> GetCrewDisembarkSummaryByPoolId(DisembarkSummaryRequest request, CancellationToken token);
        Task<List<DisembarkCrewDetails>> GetCrewDisembarkDetailsByPoolId(DisembarkSummaryRequest request, CancellationToken token);

        /// <summary>
        /// This uses UpdateChecklistItemDetail, unlike ConfirmCheckListDetails, which takes
        /// ApproveChecklistItemDetail.
        /// </summary>
        Task<bool> UpdateChecklistConfirmationDetails(UpdateChecklistItemDetail request, CancellationToken token);

        /// <summary>
        /// Recipient statuses for a task id come back in the same UserTaskRecipientStatus type that
        /// UpdateUTRecipientStatus writes.
        /// </summary>
        Task<List<UserTaskRecipientStatus>> GetUTRecipientStatusById(string taskId, CancellationToken token);
        /// <summary>
        /// Column ids come back as ints from a token-only call.
        /// </summary>
        Task<List<int>> GetAvailablePayscaleItemColIds(CancellationToken token);
        /// <summary>
        /// Update the crew dispensation bulk
        /// </summary>
        /// <param name="crewDispensationDetail"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateAndNotifyResult> UpdateCrewDispensationInBulk(UpdateCrewDispensationInBulkRequest crewDispensationDetail, CancellationToken token);
        /// <summary>
        /// CrewListRequest is the aliased Shared.Contracts.Crew type, also used by
        /// GetCrewListPaged. The result here is bare strings.
        /// </summary>
        Task<List<string>> GetCrewListDetailsForExportToKronos(CrewListRequest request, CancellationToken token);

        /// <summary>
        /// Get the list of active crew rank details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetCrewRank(CancellationToken token);

        /// <summary>
        /// Get the list of active crew rank details with filter
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<Lookup>> GetCrewRankV2(CrewRankRequest request, CancellationToken token);
        /// <summary>
        /// This is a token-only LOI reject reason lookup.
        /// </summary>
        Task<List<Lookup>> GetCrewLOIRejectReason(CancellationToken token);

        /// <summary>
        /// Gets the crew availability detail based on the crew id
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CrewAvailabilityNotificationMain>> GetCrewAvailabilityByCrewId(string crewId, CancellationToken token);
        
        /// <summary>
        /// Saving availability reports a bool and takes the same CrewAvailabilityNotificationMain
        /// type that the availability reads return.
        /// </summary>
        Task<bool> SaveCrewAvailability(CrewAvailabilityNotificationMain crewAvailabilityNotification, CancellationToken token);
        /// <summary>
        /// This is a paged bank lookup with BankSearchRequest as the filter.
        /// </summary>
        Task<PagedResponse<List<Lookup>>> GetCrewAllotmentBanksPaged(CorePagedRequest<BankSearchRequest> request, CancellationToken token);
        Task<List<Lookup>> GetCrewBeneficiaryByCrewId(string crewId, CancellationToken token);
        /// <summary>
        /// isCRA is nullable, so null leaves that document status filter unset.
        /// </summary>
        Task<List<Lookup>> GetCrewDocumentStatus(bool? isCRA, CancellationToken token);

        /// <summary>
        /// This is a paged airport search with SearchAirportsInput as the filter.
        /// </summary>
        Task<PagedResponse<List<SearchAirportResponse>>> SearchAirportsPaged(CorePagedRequest<SearchAirportsInput> request, CancellationToken token);
        /// <summary>
        /// GetNationalities, near the top, is a separate member with the same parameterless
        /// List&lt;Lookup&gt; signature.
        /// </summary>
        Task<List<Lookup>> GetNationality(CancellationToken token);

        /// <summary>
        /// This is a token-only list of static payscale items.
        /// </summary>
        Task<List<PayScaleItemResponse>> GetStaticPayscales(CancellationToken token);

        /// <summary>
        /// Gets the logged in crew info
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<LoggedInCrewDetail> GetLoggedInCrewInfo(CancellationToken token);

        /// <summary>
        /// Gets the logged in crew details
        /// </summary>
        /// <param name="crewId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UserRejoinDetail> GetLoggedInCrewPersonalDetail(string crewId, CancellationToken token);
        /// <summary>
        /// Validation while rejoining returns UpdateResponse&lt;bool&gt; from a request object.
        /// </summary>
        Task<UpdateResponse<bool>> ValidateUserDetailWhileRejoining(ValidateUserDetailWhileRejoiningRequest request, CancellationToken token);
        /// <summary>
        /// Report crew control rows come from a ReportCrewControlSearchRequest.
        /// </summary>
        Task<List<ReportCrewControlResponse>> GetReportControlCrewList(ReportCrewControlSearchRequest searchRequest, CancellationToken token);

        /// <summary>
        /// The member name mentions a PCN number, but the parameters are crewId and crewIdTemp,
        /// both strings, crewId first.
        /// </summary>
        Task<VesselCrewMember> GetCrewMemberDetailByPCNNumber(string crewId, string crewIdTemp, CancellationToken token);
        /// <summary>
        /// The result is a nullable bool, so callers must handle three outcomes: true, false and
        /// null.
        /// </summary>
        Task<bool?> ValidateUserForVesselLogin(ValidateUserForVesselLoginRequest request, CancellationToken token);
        /// <summary>
        /// This and the next member share EnvironmentalTrainingComplianceRequest. The first returns
        /// summary view models and the second returns detail rows.
        /// </summary>
        Task<List<BaseSummaryViewModel>> GetTMDBVesselCountEnviromentalCompliance(EnvironmentalTrainingComplianceRequest request, CancellationToken token);
        Task<List<EnvironmentalTrainingComplianceDetail>> GetTMDBVesselDetailEnviromentalCompliance(EnvironmentalTrainingComplianceRequest request, CancellationToken token);
    }
}
