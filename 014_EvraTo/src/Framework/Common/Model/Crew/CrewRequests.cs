/*
 * Plain data-carrier classes for crew-related requests and responses. They cover payscale headers
 * with their items and seniority bandings, crew planning and service saves, travel-desk lineup and
 * cost queries, training booking searches, payroll cards, next-of-kin records and crew personal
 * details. None of the types holds logic: each is a set of auto-properties that a caller fills and
 * a serializer reads or writes. Several types nest others, so one object graph can travel in a
 * single call; for example, a payscale header carries its items and each item carries its
 * earnings. No property has an initializer, so every list and nested reference starts as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using System.ServiceModel.Activation;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// One seniority band row: a rank, a year range and an amount, tied to a banding header and a
    /// pay item. FromYear, ToYear and Amount are nullable, so a row can arrive with no range or no
    /// amount. The type does not relate FromYear to ToYear, so any ordering between them is up to
    /// the code that fills or reads the row.
    /// </summary>
    public class SeniorityBandingDetails
    {
        public string SeniorityBandingsId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public int? FromYear { get; set; }
        public int? ToYear { get; set; }
        public decimal? Amount { get; set; }
        public string SeniorityBandingsHeaderId { get; set; }
        public string PayItemId { get; set; }
        /// <summary>
        /// SeniorityType is a nullable int here, a plain int in PayscaleHeaderDetails and a
        /// nullable enum in SeniorityBandingRequest. Moving a value between these types needs a
        /// conversion, and a null must be handled before it reaches the header.
        /// </summary>
        public int? SeniorityType { get; set; }
    }

    /// <summary>
    /// A payscale header together with its items, so the whole graph can be read or saved as one
    /// unit. NationalityIds, WageGroupIds and PayscaleItems all start as null, so code that
    /// enumerates them must check for null first or treat null as empty.
    /// </summary>
    public class PayscaleHeaderDetails
    {
        /// <summary>
        /// Serializers bind by property name, so renaming this or any other property in these
        /// classes changes the field name that callers must send.
        /// </summary>
        public string PayscaleHeaderId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string TemplateId { get; set; }
        public DateTime? StartDate { get; set; }
        public string CurrecnyId { get; set; }
        public string WageAgreementId { get; set; }
        public string PayrollContractId { get; set; }
        public List<string> NationalityIds { get; set; }
        public List<string> WageGroupIds { get; set; }
        /// <summary>
        /// Plain bools default to false. A payload that omits IsEnableSeniorityRates or
        /// IsPayscaleHeaderActive therefore reads as disabled and inactive rather than as unknown.
        /// </summary>
        public bool IsEnableSeniorityRates { get; set; }
        public bool IsPayscaleHeaderActive { get; set; }
        public List<PayScaleItemDetails> PayscaleItems { get; set; }
        /// <summary>
        /// A plain int, so an omitted value arrives as 0 and cannot be told apart from an explicit
        /// 0.
        /// </summary>
        public int SeniorityType { get; set; }
        /// <summary>
        /// Declared with String, which is the same type as string.
        /// </summary>
        public String SeniorityPayPsnId { get; set; }
    }

    /// <summary>
    /// Selects which header's items to fetch by pairing a header id with a template id.
    /// </summary>
    public class PayScaleHeaderItemsRequest
    {
        public string PayScaleHeaderId { get; set; }
        public string TemplateId { get; set; }
    }

    /// <summary>
    /// Pairs a header id with an error message text in one reply.
    /// </summary>
    public class PayscaleHeaderResponseDetails
    {
        public string PayscaleHeaderId { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// One wage line of a payscale: a rank at a given seniority year, with its list of earnings and
    /// contributions. SeniorityYear and IsPayscaleActive are non-nullable, so omitted values arrive
    /// as 0 and false.
    /// </summary>
    public class PayScaleItemDetails
    {
        public string PayscaleWageId { get; set; }
        public string RankId { get; set; }
        public int SeniorityYear { get; set; }
        public bool IsPayscaleActive { get; set; }
        public List<EarningAndContribution> EarningAndContributions {get; set;}
    }

    /// <summary>
    /// Request to plan crew into slots, carrying the service records to plan, a compatibility-check
    /// flag and a recruitment cell id. CheckCrewCompatibility reads as false when the caller leaves
    /// it out.
    /// </summary>
    public class PlanCrewForSlotsRequest
    {
        public List<CrewServicePlanned> ServiceRecords { get; set; }
        public bool CheckCrewCompatibility { get; set; }
        public string RecruitmentCellId { get; set; }
    }

    public class PortDetailsForActiveHistoricalLineupResponse
    {
        public string PortId { get; set; }
        public string PortDescription { get; set; }
    }

    /// <summary>
    /// Identifies a job to reopen by its id, together with the status id to set and free-text
    /// remarks.
    /// </summary>
    public class ReOpenedTorvalixJobDetailsRequest
    {
        public string TorvalixJobId { get; set; }
        public string TorvalixStatusId { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// RecordsToBeAdded is a separate int and is not derived from BudgetedCrewListDetails.Count, so
    /// the two values travel independently. Both flags and the count default to false and 0 when
    /// omitted.
    /// </summary>
    public class SaveBudgetedCrewListRequest
    {
        public List<BudgetedCrewListDetail> BudgetedCrewListDetails { get; set; }
        public int RecordsToBeAdded { get; set; }
        public bool IsEditFromCrewList { get; set; }
    }

    public class SaveContractESignatureStatusRequest
    {
        /// <summary>
        /// Contract details travel as a JSON string rather than a typed object. The receiver must
        /// parse the string itself, so a malformed value only surfaces at that point.
        /// </summary>
        public string ContractDetailsOfTypeJson { get; set; }
        public bool IsContractUplaodedToCloud { get; set; }
    }

    /// <summary>
    /// Wraps one allotment with two flags, IsPriorityReorder and IsApprovedAllotment, both of which
    /// read as false when absent.
    /// </summary>
    public class SaveCrewAllotmentRequest
    {
        public CrewAllotmentDetails AllotmentDetails { get; set; }
        public bool IsPriorityReorder { get; set; }
        public bool IsApprovedAllotment { get; set; }
    }

    /// <summary>
    /// Carries a single service detail together with the planned services list, so both go in one
    /// request.
    /// </summary>
    public class SaveCrewServiceDetailFromGanttViewRequest
    {
        public CrewListDetail ServiceDetail { get; set; }
        public List<CrewServicePlanned> CrewServicePlannedList { get; set; }
    }

    /// <summary>
    /// Bundles a list of mobilisation acceptance requests with one service detail. The list starts
    /// as null when nothing is supplied.
    /// </summary>
    public class SaveMOAcceptanceDetailsRequest
    {
        public List<SaveMobilisationAcceptanceRequest> ListSaveMobilisationAcceptanceRequest { get; set; }
        public CrewListDetail ServiceLOCDetail { get; set; }
    }

    /// <summary>
    /// Type is an int code whose values are not defined in this class.
    /// </summary>
    public class SeafarerEventTypesResponse
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Instruction { get; set; }
        public int Type { get; set; }
        public string StsId { get; set; }
        public string StxId { get; set; }
    }

    /// <summary>
    /// Pairs one email message with the list of contract signature details it relates to.
    /// </summary>
    public class SendContractSignatureRequest
    {
        public ShipSureEmail EmailMessage { get; set; }
        public List<CrewContractSignatureDetail> CrewContractSignatureDetails { get; set; }
    }

    /// <summary>
    /// One seafarer's entry for an event, linking event, crew, service record and session ids with
    /// a response and a set of timestamps. Each timestamp is nullable, so an unset time is null
    /// rather than DateTime.MinValue. BookingStatus is a non-nullable enum, so when absent it takes
    /// the enum's zero value.
    /// </summary>
    public class SeafarerEventRequestTypeDetails
    {
        public string Id { get; set; }
        public string EventId { get; set; }
        public string CrewId { get; set; }
        public string ServiceRecordId { get; set; }
        public string SessionId { get; set; }
        public string RejectReasonId { get; set; }
        public string Response { get; set; }
        public DateTime? ResponseRequiredDateTime { get; set; }
        public DateTime? ReadDateTime { get; set; }
        public DateTime? InvitationSentDateTime { get; set; }
        public DateTime? BookingActionDateTime { get; set; }
        public DateTime? LastNotified { get; set; }
        public EventBookingStatusEnum BookingStatus { get; set; }
    }
     
    /// <summary>
    /// Scopes a banding save or query by payscale header, pay item and rank, and carries the
    /// banding rows themselves in SeniorityBandingDetails.
    /// </summary>
    public class SeniorityBandingRequest
    {
        public string PayscaleHeaderId { get; set; }
        public string PayItemId { get; set; }
        public string RankId { get; set; }
        /// <summary>
        /// Attaches StringEnumConverter to this property; that converter represents enum values by
        /// their member names rather than their integers.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SeniorityType? SeniorityType { get; set; }
        public List<SeniorityBandingDetails> SeniorityBandingDetails { get; set; }
    }

    /// <summary>
    /// Lists the approvers for one job, with a flag that defaults to false when omitted.
    /// </summary>
    public class SubmitTorvalixJobDetailsForApprovalRequest
    {
        public List<TorvalixJobApproverDetails> ApproverDetails { get; set; }
        public string TorvalixJobId { get; set; }
        public bool CanApproveTorvalix { get; set; }
    }

    /// <summary>
    /// A null list and an empty list are distinct values here; callers must decide how each is
    /// handled.
    /// </summary>
    public class CrewTravelSummaryRequest
    {
        public List<string> LineupIds { get; set; }
    }

    /// <summary>
    /// Per-lineup counts of on-signers and off-signers, each split into completed, in-progress and
    /// missing travel counts. All counts are plain ints that default to 0. The type enforces no
    /// relation between a total and its three splits; any such sum is up to the code that fills it.
    /// </summary>
    public class CrewTravelSummaryResponse
    {
        public string LineupId { get; set; }
        public int TotalOnsigners { get; set; }
        public int TotalOnsignersTravelProcessCompleted { get; set; }
        public int TotalOnsignersTravelProcessInprogress { get; set; }
        public int TotalOnsignersTravelProcessMissing { get; set; }
        public int TotalOffsigners { get; set; }
        public int TotalOffsignersTravelProcessCompleted { get; set; }
        public int TotalOffsignersTravelProcessInprogress { get; set; }
        public int TotalOffsignersTravelProcessMissing { get; set; }
    }

    /// <summary>
    /// Filters for a training booking search. Each list is a separate filter and starts as null.
    /// FromDate and ToDate are nullable, so either end of the range can be left open.
    /// BookingStatusList holds nullable longs, so a null entry can sit inside the list itself.
    /// </summary>
    public class TrainingBookingSearchRequest
    {
        public List<string> CrewIds { get; set; }
        public List<string> SceIds { get; set; }
        public List<string> EventTypeList { get; set; }
        public List<string> CrewPoolIdList { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string BookedBy { get; set; }
        public List<long?> BookingStatusList { get; set; }
        /// <summary>
        /// Reads as false unless the caller sets it.
        /// </summary>
        public bool IsFetchForOverlappingRecords { get; set; }
        public List<string> SetIds { get; set; }
    }

    /// <summary>
    /// Three independent int counts, each 0 by default.
    /// </summary>
    public class TrainingBookingsSummary
    {
        public int RequestedCount { get; set; }
        public int ApprovedCount { get; set; }
        public int BookedCount { get; set; }
    }

    /// <summary>
    /// Details of a service period, with its dates, status, vessel and lineup. IsAllowTraining and
    /// AllowOverlap are two separate flags, both false by default. The start and end dates are
    /// nullable, so an open-ended service shows as a null end date.
    /// </summary>
    public class TrainingOverlapServiceDetail
    {
        public int? ServiceActiveStatusId { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string PlanningStatusId { get; set; }
        public string ServiceStatusShortCode { get; set; }
        public string ServiceStatusDescription { get; set; }
        public bool IsAllowTraining { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string StsId { get; set; }
        public bool AllowOverlap { get; set; }
    }

    /// <summary>
    /// Carries the from and to ids for which a cost estimate is asked.
    /// </summary>
    public class TravelCostEstimateRequest
    {
        public string AicIdFrom { get; set; }
        public string AicIdTo { get; set; }
    }

    public class TravelCostEstimateResponse
    {
        public string AicIdFrom { get; set; }
        public string AicIdTo { get; set; }
        /// <summary>
        /// EstimatedCost is an int, so any fractional part is not represented in this response.
        /// </summary>
        public int EstimatedCost { get; set; }
        public string CurId { get; set; }

    }

    /// <summary>
    /// Filters for the travel desk lineup summary. VesselId sits beside VesselIds, so a request can
    /// carry a single id and a list at the same time; how the two combine is decided by the
    /// consumer. IsHistorical is a nullable bool with three states: true, false or null.
    /// </summary>
    public class TravelDeskLineupSummaryRequest
    {
        public List<string> CrewPoolIDs { get; set; }
        public bool? IsHistorical { get; set; }
        public List<string> PortIds { get; set; }
        public List<string> VesselIds { get; set; }
        public string VesselId { get; set; }
        public List<string> LineupIds { get; set; }
        public string AirportId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// A plain bool, so omitting it is the same as sending false.
        /// </summary>
        public bool IsFetchMissingArrivalAndDeparture { get; set; }
        public string CompanyId { get; set; }
        public List<string> PosIds { get; set; }
        public string OwnerId { get; set; }
        public List<string> TravelClusterIds { get; set; }
    }

    /// <summary>
    /// One summary row per lineup, joining vessel, port, airport and timing data. Arrival,
    /// departure and creation times are nullable and stay null when unknown.
    /// </summary>
    public class TravelDeskLineupSummaryResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string LineupId { get; set; }
        public string LineupName { get; set; }
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public string AirportShortCode { get; set; }
        public string AirportDescription { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string Agent { get; set; }
        public bool IsLogsAvailableForLineUp { get; set; }
        public bool IsLineupHistorical { get; set; }
        public string TravelCluster { get; set; }
        /// <summary>
        /// Nullable bool, so the response can carry true, false or no value.
        /// </summary>
        public bool? IsFly2CEnable { get; set; }
        public string VesStatusId { get; set; }
        public DateTime? LineupCreatedOn { get; set; }
        public string LineupCreatedBy { get; set; }

        public string CmpCellDescription { get; set; }
        public string CmpCellManager { get; set; }  
    }

    /// <summary>
    /// A travel form for one lineup, holding form-level fields and a list of per-crew entries in
    /// CrewDetails. TriStatus and TravelProviderType are nullable int codes whose values are not
    /// defined in this class.
    /// </summary>
    public class TravelFormRequest
    {
        public string LnpId { get; set; }
        public string TriTravelCluster { get; set; }
        public string TriPersonInCharge { get; set; }
        public string TriReasonForCrewChange { get; set; }
        public string TriRequestedBy { get; set; }
        public int? TriStatus { get; set; }
        public int? TravelProviderType { get; set; }
        public string TravelProviderName { get; set; }
        public List<CrewTravelFormRequest> CrewDetails { get; set; }
    }

    /// <summary>
    /// Payment card details for a crew member. The two dates are nullable and stay null when not
    /// set.
    /// </summary>
    public class CrewPaymentCardDetail
    {
        public string ProviderName { get; set; }
        public DateTime? AtbValueDate { get; set; } 
        public string PaymentCardStatus { get; set; }
        public string PaymentCardAttribute { get; set; }
        public DateTime? RegistrationOn { get; set; }
    }
    /// <summary>
    /// RegistrationStatusId is a plain int, so an omitted value arrives as 0.
    /// </summary>
    public class CrewPayrollCardDetailsRequest
    {
        public string CrewId { get; set; }
        public int RegistrationStatusId { get; set; }
    }
    /// <summary>
    /// Payroll card registration state, with the status id given alongside its description text.
    /// </summary>
    public class CrewPayrollCardDetailsResponse
    {
        public string CpcId { get; set; }
        public string BankId { get; set; }
        public int RegistrationStatusId { get; set; }
        public string RegistrationStatusDesc { get; set; }
        public DateTime? RegistrationOn { get; set; }
    }
    /// <summary>
    /// A full next-of-kin record. Nullable bools such as NokBeneficiary and NokDependant allow an
    /// unset state, while NokCancelled and NokPrimary are plain bools that default to false.
    /// Contacts, relationship type, address and nationality are nested objects, each null unless
    /// filled.
    /// </summary>
    public class CrewNextOfKinDetailsResponse
    {
        public string AddId { get; set; }
        public string CrrSupernCrwid { get; set; }
        public string CrwIdRelated { get; set; }
        public string NatId { get; set; }
        public bool? NokBeneficiary { get; set; }
        public bool NokCancelled { get; set; }
        public string NokCityBirth { get; set; }
        public string NokComment { get; set; }
        /// <summary>
        /// Nullable decimal, so a missing percentage is null instead of 0; this class enforces no
        /// range on it.
        /// </summary>
        public decimal? NokCompensationPercent { get; set; }
        public bool? NokDependant { get; set; }
        public DateTime? NokDob { get; set; }
        public string NokGender { get; set; }
        public string NokId { get; set; }
        public string NokMiddlenames { get; set; }
        public string NokName { get; set; }
        public string NokPhoneCode { get; set; }
        public bool NokPrimary { get; set; }
        public string NokSurname { get; set; }
        public string RelId { get; set; }
        public List<NextOfKinContactDetails> CrewContactDetails { get; set; }
        public CrewRelationTypeDetails CrewRelationshipType { get; set; }
        public CrewAddressDetails AddressMaster { get; set; }
        public NextOfKinNationalityDetails Nationality { get; set; }
        /// <summary>
        /// A plain int count that defaults to 0.
        /// </summary>
        public int NoOfAttachments { get; set; }
        public bool? NokEnglishSpeaker { get; set; }
        public bool? NokPreferredContact { get; set; }
        public string NokSourceAppId { get; set; }
    }

    /// <summary>
    /// Holds only the relationship description text.
    /// </summary>
    public class CrewRelationTypeDetails
    {
        public string RelDesc { get; set; }
    }

    /// <summary>
    /// One contact entry for a crew member. CcnPrimary and CcnActive default to false when omitted,
    /// and Country nests the country details.
    /// </summary>
    public class NextOfKinContactDetails
    {
        public string CcnValue { get; set; }
        public string CctId { get; set; }
        public string CntId { get; set; }
        public string CrwId { get; set; }
        public string CcnNote { get; set; }
        public bool CcnPrimary { get; set; }
        public bool CcnActive { get; set; }
        public string CcnId { get; set; }
        public string SourceAppId { get; set; }
        public CountryDetails Country { get; set; }
    }

    /// <summary>
    /// Also used as the Nationality type in CrewPersonalDetailsEntityResponse, so a change to it
    /// affects both records.
    /// </summary>
    public class NextOfKinNationalityDetails
    {
        public string NatId { get; set; }
        public string NatDescription { get; set; }
    }

    /// <summary>
    /// A flat crew personal record with nested lookup objects. Nullable fields stay null when
    /// absent, while the plain bool fields default to false. Several properties share a type: four
    /// use CompanyDetailsEntity and four use CrewPoolEntityDetails. The property name is therefore
    /// the only way to tell which relation each one holds.
    /// </summary>
    public class CrewPersonalDetailsEntityResponse
    {
        public string CrwSurname { get; set; }
        public string CrwMiddleNames { get; set; }
        public string CrwCityBirth { get; set; }
        public string CrwOriginCountry { get; set; }
        public string CrwForeName { get; set; }
        public string CtiId { get; set; }
        public string NatId { get; set; }
        public string CrwPid { get; set; }
        public string CrwEmployeeNo { get; set; }
        public string CrwGender { get; set; }
        public string CrwMarStatus { get; set; }
        public decimal? CrwPreferenceFactor { get; set; }
        public decimal? CrwExpectedWage { get; set; }
        public string CrwExpectedCur { get; set; }
        public string CrwCrewManagementOff { get; set; }
        public string CrwCrewSupplyOffice { get; set; }
        public string CrwShipManagementOff { get; set; }
        public string CrwEmploymentType { get; set; }
        public string CrwEmploymentEntity { get; set; }
        public int? CpdPlanRestrictType { get; set; }
        public string CplId { get; set; }
        public int? CrwHeight { get; set; }
        public int? CrwWeight { get; set; }
        public string CrwEyeColour { get; set; }
        public string CrwHairColour { get; set; }
        public int? CrwShoeSize { get; set; }
        public int? CrwBoilerSuit { get; set; }
        public bool IsRemoveFromPool { get; set; }
        public string RecruitmentTrackingId { get; set; }
        public string RecruitmentTrackingMemoNotes { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public int? RecruitmentStatusId { get; set; }
        public string AplId { get; set; }
        public string CcnId { get; set; }
        public string CctId { get; set; }
        public string CdsId { get; set; }
        public string CduId { get; set; }
        public string CetId { get; set; }
        public string CplIdCmp { get; set; }
        public string CplIdPlan { get; set; }
        public string CplIdPlanPrev { get; set; }
        public string CplIdRecruiter { get; set; }
        public string CpoId { get; set; }
        public string CrsId { get; set; }
        public string Crw3rdPartyAgent { get; set; }
        public int? CrwAge { get; set; }
        public bool CrwAlcPol { get; set; }
        public DateTime? CrwAlcPolSignDate { get; set; }
        public bool CrwAlien { get; set; }
        public string CrwAppraisalRequestedRank { get; set; }
        public string CrwBloodGroup { get; set; }
        public bool CrwCancelled { get; set; }
        public int? CrwCapSize { get; set; }
        public int? CrwChestMeasure { get; set; }
        public int? CrwCollarSize { get; set; }
        public string CrwComplexion { get; set; }
        public DateTime? CrwDateLeftCompany { get; set; }
        public DateTime? CrwDateRejoinedCompany { get; set; }
        public int? CrwDefDuration { get; set; }
        public string CrwDefDurationUnit { get; set; }
        public DateTime? CrwDob { get; set; }
        public string CrwEducBackGrd { get; set; }
        public string CrwEmailAdd { get; set; }
        public string CrwEmployerId { get; set; }
        public string CrwExpectedWageCur { get; set; }
        public string CrwFaxNo { get; set; }
        public int? CrwFinancialCode { get; set; }
        public string CrwId { get; set; }
        public int? CrwInsideLeg { get; set; }
        public string CrwIntPool { get; set; }
        public DateTime? CrwJoinedDate { get; set; }
        public DateTime? CrwLastContacted { get; set; }
        public DateTime? CrwLastOfficeVisit { get; set; }
        public bool? CrwLastPlanningRestricted { get; set; }
        public int? CrwLastPlanRestrictType { get; set; }
        public string CrwMedComm { get; set; }
        public bool CrwMedHistory { get; set; }
        public string CrwMobileNo { get; set; }
        public string CrwNearAirport { get; set; }
        public string CrwNearRailwayStation { get; set; }
        public string CrwNextVesId { get; set; }
        public int? CrwNid { get; set; }
        public string CrwOldId { get; set; }
        public string CrwOwnerPool { get; set; }
        public string CrwOwnerPoolPrev { get; set; }
        public bool CrwOwnerSeafarer { get; set; }
        public DateTime? CrwOwnerStartDate { get; set; }
        public string CrwPatriarchName { get; set; }
        public string CrwPatronym { get; set; }
        public bool CrwPayThroughSystem { get; set; }
        public string CrwPidOld { get; set; }
        public bool? CrwPlanningRestricted { get; set; }
        public bool? CrwReadyForPromotion { get; set; }
        public string CrwRequestedRank { get; set; }
        public bool CrwRestricted { get; set; }
        public string CrwSecondedOffice { get; set; }
        public DateTime? CrwSeniorityDate { get; set; }
        public string CrwShoeWidth { get; set; }
        public string CrwSocialSecNo { get; set; }
        public string CrwSocSecOrig { get; set; }
        public string CrwSourceId { get; set; }
        public string CrwSourceSystem { get; set; }
        public string CrwSpecSkills { get; set; }
        public int? CrwSweaterSize { get; set; }
        public string CrwTaxNo { get; set; }
        public string CrwTaxNoOrig { get; set; }
        public string CrwTelephone1 { get; set; }
        public string CrwTelephone2 { get; set; }
        public string CrwTelephone3 { get; set; }
        public string CrwTelephone4 { get; set; }
        public string CrwTrainingManager { get; set; }
        public string CrwWageType { get; set; }
        public int? CrwWaistMeasure { get; set; }
        public string FltId { get; set; }
        public string PopId { get; set; }
        public string RecruiterId { get; set; }
        public string RetId { get; set; }
        public string RnkId { get; set; }
        public string RnkIdForPromotion { get; set; }
        /// <summary>
        /// Plain bools that default to false, so a payload that omits these override flags carries
        /// false.
        /// </summary>
        public bool IsOverrideValidation { get; set; }
        public bool IsOverrideJoinedDateValidation { get; set; }
        public string RecruitmentTmtId { get; set; }
        /// <summary>
        /// Each nested object below is null unless the producer fills it; code reading a
        /// description through one must check for null first.
        /// </summary>
        public TitleDetails Title { get; set; }
        public NextOfKinNationalityDetails Nationality { get; set; }
        public CrewRankDetails CrewRank { get; set; }
        public CrewGenderDetails Gender { get; set; }
        public CrewRankDetails CrewRankForPromotion { get; set; }
        public CountryDetails Country1 { get; set; }
        public MaritalStatusDetails MaritalStatu { get; set; }
        public CompanyDetailsEntity Company { get; set; }
        public CompanyDetailsEntity Company1 { get; set; }
        public CompanyDetailsEntity Company2 { get; set; }
        public CompanyDetailsEntity Company3 { get; set; }
        public CrewPoolEntityDetails CrewPool { get; set; }
        /// <summary>
        /// CrewPool, CrewPool_, CrewPool__ and CrewPool___ differ only by trailing underscores, and
        /// serializers treat each as a separate field name.
        /// </summary>
        public CrewPoolEntityDetails CrewPool_ { get; set; }
        public CrewPoolEntityDetails CrewPool__ { get; set; }
        public CrewPoolEntityDetails CrewPool___ { get; set; }
        public FleetDetails Fleet { get; set; }
        /// <summary>
        /// The collections from here on start as null, not empty.
        /// </summary>
        public List<CrewServiceDetailsEntity> CrewServiceDetails { get; set; }
        public CompanyDetailsEntity CompanyCoordinatingOffice { get; set; }
        public CompanyDetailsEntity CompanyDirectEmployment { get; set; }
        public CompanyDetailsEntity CompanyThirdPartyAgent { get; set; }
        public List<CrewPersonalEducationDetails> CrewPersonalEducationDetails { get; set; }
        public List<CrewCadetProgramDetails> CRWCadetProgramDetails { get; set; }
        public List<CrewRestrictedFleetMappingDetails> CrewRestrictedFleetMappings { get; set; }
        public List<CrewDocumentEntityResponse> CrewDocuments { get; set; }
        public List<CrewContactDetailResponse> CrewContactDetails { get; set; }
    }
    /// <summary>
    /// Holds only the pool description text.
    /// </summary>
    public class CrewPoolEntityDetails
    {
        public string CplDescription { get; set; }
    }
    /// <summary>
    /// Company name and id; shared by seven properties of CrewPersonalDetailsEntityResponse.
    /// </summary>
    public class CompanyDetailsEntity
    {
        public string CmpName { get; set; }
        public string CmpId { get; set; }
    }
    public class MaritalStatusDetails
    {
        public string MarDesc { get; set; }
    }
    public class CrewGenderDetails
    {
        public string CrgDescription { get; set; }
    }
    /// <summary>
    /// Used for both CrewRank and CrewRankForPromotion, so one shape serves the current rank and
    /// the promotion rank.
    /// </summary>
    public class CrewRankDetails
    {
        public string RnkDescription { get; set; }
        public string RnkId { get; set; }
        public string RnkShortCode { get; set; }
        public string CcaId { get; set; }
    }
    /// <summary>
    /// Title abbreviation, description and id.
    /// </summary>
    public class TitleDetails
    {
        public string CtiAbbrev { get; set; }
        public string CtiDescription { get; set; }
        public string CtiId { get; set; }
    }
    /// <summary>
    /// One education entry. CedCancelled defaults to false, and the start and graduation dates are
    /// nullable.
    /// </summary>
    public class CrewPersonalEducationDetails
    {
        public bool CedCancelled { get; set; }
        public string CedCity { get; set; }
        public DateTime? CedGraduationDate { get; set; }
        public string CedGraduationScore { get; set; }
        public string CedId { get; set; }
        public string CedLevel { get; set; }
        public string CedName { get; set; }
        public string CedPartnerInstituteId { get; set; }
        public string CedSpecialty { get; set; }
        public DateTime? CedStartDate { get; set; }
        public string CntId { get; set; }
        public string CrwId { get; set; }
    }
    /// <summary>
    /// One cadet program entry. All of its dates are nullable, so any stage not yet reached can
    /// stay null.
    /// </summary>
    public class CrewCadetProgramDetails
    {
        public string CcpId { get; set; }
        public string CdtBatchNumber { get; set; }
        public DateTime? CdtEndDate { get; set; }
        public string CdtId { get; set; }
        public DateTime? CdtReadyForSea { get; set; }
        public DateTime? CdtStartDate { get; set; }
        public string CdtStudyStageId { get; set; }
        public string CrwId { get; set; }
        public DateTime? EstimatedCocReceipt { get; set; }
    }
}
