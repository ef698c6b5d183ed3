/*
 * Models for crew line-ups built from plain settable properties. LineupDetail describes one
 * line-up with its vessel, port, agent, dates and state flags. It holds a list of LineupCrewDetail
 * for off-signers, another for on-signers, and a list of MemoDetail notes. LineupSummaryDetails is
 * a smaller standalone header shape. No member has an initialiser, so every list stays null until
 * a caller assigns one, and consumers must allow for null as well as for empty lists.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// One crew row on a line-up. It carries the onboard crew member, the Reliever… fields and the
    /// Offsigner… fields side by side as flat properties, so nothing links these people beyond
    /// sitting on the same object.
    /// </summary>
    public class LineupCrewDetail
    {
        public string SvlId { get; set; }
        public string CrewId{get;set;}
        public string VesselName{get;set;}
        public string RankId{get;set;}
        public string Rank{get;set;}
        public string RankDescription{get;set;}
        public string Nationality{get;set;}
        public string CrewFirstName{get;set;}
        public string CrewMiddleName{get;set;}
        public string CrewLastName{get;set;}
        public DateTime? CrewSignOn{get;set;}
        public DateTime? CrewDueRelief{get;set;}
        public string Notes{get;set;}
        public string RelieverId{get;set;}
        public string RelieverPCN{get;set;}
        public string RelieverFirstName{get;set;}
        public string RelieverMiddleName{get;set;}
        public string RelieverLastName{get;set;}
        public string VesselId{get;set;}
        public string CrewServiceId{get;set;}
        public string CrewCurrentStatus{get;set;}
        public int? ContractDays { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlanningStatusId { get; set; }
        public string LineupId { get; set; }
        public string SourceLineupId { get; set; }
        public string LineupName { get; set; }
        /// <summary>
        /// Document counts are plain ints, so an unset count reads as 0, the same as a real count
        /// of none. CrewLineupDocCount further down is nullable and can tell the two apart.
        /// </summary>
        public int PassportCount { get; set; }
        public int SeamanBookCount { get; set; }
        public int MedicalCertificateCount { get; set; }
        public string CrewGender { get; set; }
        public string RankCategoryId { get; set; }
        public string RankCategoryName { get; set; }
        public string RankDepartmentType { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string CrewContractDetailId { get; set; }
        public int RankSequenceNumber { get; set; }
        public string CrewContractStatusId { get; set; }
        public string TravelId { get; set; }
        /// <summary>
        /// Task progress is held as two independent counts, and no member checks that the completed
        /// count stays within the total. Integer division by a TotalTaskCount of 0 throws, so any
        /// ratio must guard that case.
        /// </summary>
        public int TotalTaskCount { get; set; }
        public int CompletedTaskCount { get; set; }
        public string TravelBookingRef { get; set; }
        public int TravelHotelDetailsCount { get; set; }
        public int TravelFlightDetailsCount { get; set; }
        public int TravelTransferDetailsCount { get; set; }
        public bool IsCrewDigitalPresent { get; set; }
        public string CrewDigitalIdentifier { get; set; }
        public string CrewDigitalDescription { get; set; }
        public string CrewDigitalLongDescription { get; set; }
        public DateTime? EstReadinessDate { get; set; }
        public string CrewCoordinatorName { get; set; }
        public bool IsOfficer { get; set; }
        public string CrewWagesContractId { get; set; }
        public bool IsOnboardCrewTPA { get; set; }
        public bool IsCrewEmpTypeTPA { get; set; }
        public bool IsRelieverTPA { get; set; }
        public bool IsUserTPA { get; set; }
        public string MobilisationCellId { get; set; }
        public string MobilisationCellDesc { get;set;}
        public string TPAOfficeId { get; set; }
        public string TPAOffice { get; set; }
        public string SfcOfficeId { get; set; }
        public string SfcOffice { get; set; }
        public int AgreedPolicyCount { get; set; }
        public int TotalPolicyCount { get; set; }
        public int USAVisaCount { get; set; }
        public int SchengenVisaCount { get; set; }
        public int? CrewLineupDocCount { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public string RelieverOwnerPoolId { get; set; }
        public bool IsOnBoardPermanentContract { get; set; }
        public string JsaJobDetailId { get; set; }
        public string JsaJobDetailName { get; set; }
        public string TORVALIXStatusId { get; set; }
        public string TORVALIXStatusDescription { get; set; }
        public string TorvalixStatusShortCode { get; set; }
        public string TorvalixStatusColorCode { get; set; }
        public DateTime? PmosDate { get; set; }
        public DateTime? PmosEndDate { get; set; }
        /// <summary>
        /// Travel data comes in two parallel sets: Onboard… here and Reliever… starting at
        /// RelieverTravelId. Each set has an id, status, booking reference, provider, dates, route
        /// and cost, with the status and provider ids as nullable ints and their codes and
        /// descriptions as strings.
        /// </summary>
        public string OnboardTravelId { get; set; }
        public int? OnboardTravelStatusId { get; set; }
        public string OnboardTravelStatusDesc { get; set; }
        public string OnboardTravelStausShortCode { get; set; }
        public string OnboardTravelStausBgColorCode { get; set; }
        public string OnboardTravelBookingRefNo { get; set; }
        public int? OnboardTravelProvider { get; set; }
        public string OnboardTravelProviderShortCode { get; set; }
        public string OnboardTravelProviderColorCode { get; set; }
        public string OnboardTravelProviderDesc { get; set; }
        public string RelieverTravelId { get; set; }
        public int? RelieverTravelStatusId { get; set; }
        public string RelieverTravelStatusDesc { get; set; }
        public string RelieverTravelStausShortCode { get; set; }
        public string RelieverTravelStausBgColorCode { get; set; }
        public string RelieverTravelBookingRefNo { get; set; }
        public int? RelieverTravelProvider { get; set; }
        public string RelieverTravelProviderShortCode { get; set; }
        public string RelieverTravelProviderColorCode { get; set; }
        public string RelieverTravelProviderDesc { get; set; }
        /// <summary>
        /// Nullable bools, so null is a third state and a check for false does not cover an unknown
        /// value.
        /// </summary>
        public bool? IsOnboardCrewHasFlightDetail { get; set; }
        public bool? IsRelieverCrewHasFlightDetail { get; set; }
        public DateTime? OnboardTravelDepartureDate { get; set; }
        public DateTime? OnboardTravelArrivalDate { get; set; }
        public string OnboardTravelFrom { get; set; }
        public string OnboardTravelTo { get; set; }
        public DateTime? RelieverTravelDepartureDate { get; set; }
        public DateTime? RelieverTravelArrivalDate { get; set; }
        public string RelieverTravelFrom { get; set; }
        public string RelieverTravelTo { get; set; }
        public string RelieverChecklistId { get; set; }
        public string RelieverChecklistStatusId { get; set; }
        public string RelieverChecklistStatusDesc { get; set; }
        public string RelieverChecklistStatusShortCode { get; set; }
        public string RelieverChecklistStatusColorCode { get; set; }
        public bool IsUserHavePlanningCellAccess { get; set; }
        /// <summary>
        /// Each cost pairs a nullable decimal with its own currency string, so two costs can only
        /// be compared or summed when their currency strings match. TravelCostInUSD further down is
        /// a separate property that nothing here derives from these.
        /// </summary>
        public decimal? OnboardTravelCost { get; set; }
        public string OnboardTravelCostCurrency { get; set; }
        public decimal? RelieverTravelCost { get; set; }
        public string RelieverTravelCostCurrency { get; set; }
        public string OnboardSignOffReason { get; set; }
        public int? BerthPlannedCount { get; set; }
        /// <summary>
        /// The Offsigner… fields describe one further person with planning status, sign-on date,
        /// rank, id, names and service id, stored as flat properties rather than as a nested
        /// LineupCrewDetail.
        /// </summary>
        public string OffsignerRelieverPlanningStatusId { get; set; }
        public DateTime? OffsignerRelieverRelieverCrewSignOn { get; set; }
        public string OffsignerRelieverRank { get; set; }
        public string OffsignerRelieverCrewId { get; set; }
        public string OffsignerRelieverSurname { get; set; }
        public string OffsignerRelieverMiddleName { get; set; }
        public string OffsignerRelieverForename { get; set; }
        public string OffsignerRelieverServiceId { get; set; }
        public bool HasLoungeAccess { get; set; }
        public string ResponsibleForTravel { get;set; }
        public string AirportCodeId { get; set; }
        public string AirportCodeDesc { get; set; }
        public string PrimaryMobile { get; set; }
        public string PrimaryEmail { get; set; }
        public int? SasId { get; set; }
        public decimal? TravelCostInUSD { get; set; }
        /// <summary>
        /// Target costs are nullable decimals with no currency field of their own.
        /// </summary>
        public decimal? OnSignerTargetCost { get; set; }
        public decimal? OffSignerTargetCost { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
        public string TravelAcceptedBy { get; set; }
        public string TravelPIC { get; set; }
        public string PlanningStatusShortCode { get; set; }
    }
   /// <summary>
   /// One line-up header. OffSigners and OnSigners share the LineupCrewDetail shape, which has no
   /// direction field, so the list a row sits in is the only mark of which side it belongs to.
   /// </summary>
   public class LineupDetail
    {
        public string LineupId { get; set; }
        public string VesselGenType { get; set; }
        public string LineupName { get; set; }
        public string VesselId { get; set; }
        public string VesselName{get;set;}
        public string PortId { get; set; }
        public string PortName{get;set;}
        public string AgentId { get; set; }
        public string AgentName{get;set;}
        public string LineupNotes { get; set; }
        public string PositionId { get; set; }
        /// <summary>
        /// Arrival and departure are nullable, and nothing here checks that departure falls after
        /// arrival.
        /// </summary>
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public List<LineupCrewDetail> OffSigners { get; set; }
        public List<LineupCrewDetail> OnSigners { get; set; }
        public string ItineraryComment { get; set; }
        public string VoyageNumber { get; set; }
        public bool LineupActive { get; set; }
        /// <summary>
        /// Attachment and memo counts are nullable, so null means not supplied. LineupMemoCount is
        /// stored apart from LineupMemoDetails, and nothing keeps it equal to that list's Count.
        /// </summary>
        public int? NoOfAttachment { get; set; }
        public string PortCountryCode { get; set; }
        public string OwnerId { get; set; }
        public string OwnerName { get; set; }
        public int? LineupMemoCount { get; set; }
        /// <summary>
        /// The last-memo fields are stored separately from LineupMemoDetails, and nothing here ties
        /// them to any entry in that list.
        /// </summary>
        public string LastLineupMemoNote { get; set; }
        public string LastLineupMemoUpdatedBy { get; set; }
        public DateTime? LastLineupMemoUpdatedOn { get; set; }
        public List<MemoDetail> LineupMemoDetails { get; set; }
        public string LineupCreatedBy { get; set; }
        /// <summary>
        /// Unlike the other dates on this class, the creation time is non-nullable, so an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        public DateTime LineupCreatedOn { get; set; } 
        public string AirportId { get; set; }
        /// <summary>
        /// LineupActive and LineupCancelled are independent flags, so any combination of the two
        /// can be set.
        /// </summary>
        public bool LineupCancelled { get; set; }
        public string TravelClusterId { get; set; }
        public string TravelClusterName { get; set; }
    }
    /// <summary>
    /// A compact, standalone header with vessel, country, port and dates, holding no crew lists and
    /// no reference to LineupDetail.
    /// </summary>
    public class LineupSummaryDetails
    {
        public string LineupName { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselType { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string PortName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
    }
    /// <summary>
    /// One memo note carrying a HeaderId, used as the element type of
    /// LineupDetail.LineupMemoDetails.
    /// </summary>
    public class MemoDetail
    {
        public string MemoId { get; set; }
        public string HeaderId { get; set; }
        public string Notes { get; set; }
        public string CreatedByName { get; set; }
        /// <summary>
        /// CreatedDate is non-nullable while CreatedOnUTC is nullable. The UTC in the name is only
        /// a label, since the property enforces no DateTimeKind.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime? CreatedOnUTC { get; set; }
    }
}
