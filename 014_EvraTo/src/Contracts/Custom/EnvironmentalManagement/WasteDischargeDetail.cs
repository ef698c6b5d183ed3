/*
 * Defines the discharge header WasteDischargeDetail and a set of request and response shapes for
 * environmental logbooks; all of them are property bags for Json.NET with no behaviour. Several
 * event wrappers here and in the other contracts embed WasteDischargeDetail as their header and
 * pair it with an oil record, tank lists, additional detail mappings or an auto-approval flag. The
 * logbook query types carry a vessel, a logbook type and an optional date window. The sign-off
 * requests carry the list of response rows being signed off. Enum-typed members use
 * StringEnumConverter, so they cross the wire as member names.
 */
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    /// <summary>
    /// Common header for a discharge or operation event. It records where and when the event
    /// happened, who certified it, approver comments, its hierarchy placement and descriptive
    /// fields, and wrapper types embed it instead of repeating these fields.
    /// </summary>
    public class WasteDischargeDetail
    {
        #region Properties
        public string VesselId { get; set; }
        public string DischargeId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        /// <summary>
        /// StartDate is the only non-nullable date in this header, so a payload that omits it
        /// deserializes to DateTime.MinValue rather than null; EndDate stays null when absent.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Positions are split into nullable degrees and minutes with a separate direction string
        /// for start and end latitude and longitude, and an unknown position leaves the numbers
        /// null.
        /// </summary>
        public decimal? StartLatitudeDeg { get; set; }
        public decimal? StartLatitudeMin { get; set; }
        public string StartLatDirection { get; set; }
        public decimal? EndLatitudeDeg { get; set; }
        public decimal? EndLatitudeMin { get; set; }
        public string EndLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string StartLongDirection { get; set; }
        public decimal? EndLongitudeDeg { get; set; }
        public decimal? EndLongitudeMin { get; set; }
        public string EndLongDirection { get; set; }
        public string Remarks { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// CertifiedBy holds an identifier, and the next four fields carry the certifier's name and
        /// rank as display text alongside it.
        /// </summary>
        public string CertifiedBy { get; set; }
        public string CertifiedByFirstName { get; set; }
        public string CertifiedByLastName { get; set; }
        public string CertifiedByRankShortCode { get; set; }
        public string CertifiedByRankDescription { get; set; }       
        public bool IsDeleted { get; set; }
        public string ApproverComments { get; set; }
        public string Receiver { get; set; }
        /// <summary>
        /// Null when the JSON omits it, so code that iterates these mappings has to check for null
        /// first.
        /// </summary>
        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }
        /// <summary>
        /// Plain int, so an absent value reads as 0.
        /// </summary>
        public int EnhType { get; set; }
        public string ParentEnhId { get; set; }

        public string PreviouslyCarriedCargo { get; set; }
        public decimal? ShipSpeed { get; set; }
        public string Description { get; set; }
        public string InspectingAuthority { get; set; }
        public string Position { get; set; }
        public string EnoTypeCode { get; set; }
        public string EnoTypeDescription { get; set; }
        public string EnoId { get; set; }
        /// <summary>
        /// Nullable and serialized by member name; null when not given.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }
        public string BargeName { get; set; }
        public string DischargeTypeId { get; set; }
        public string VoyId { get; set; }
        public string EalIdOprationCarriedOut { get; set; }
        public string OprationCarriedOutName { get; set; }
        public string OprationCarriedOutDescription { get; set; }
        #endregion

    }
    /// <summary>
    /// Request for tank details around one event: a vessel, EnhId, an optional event date and a
    /// DischargeType.
    /// </summary>
    public class WasteROBTankDetailRequest
    {
        public string VesselId { get; set; }
        public string EnhId { get; set; }
        public DateTime? EventDate { get; set; }

        /// <summary>
        /// Unlike the other DischargeType members in this file, this one is not nullable, so an
        /// omitted value deserializes to the enum value 0.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType DischargeType { get; set; }
        public string DischargeId { get; set; }
    }
    /// <summary>
    /// Pairs the discharge header with an oil record and its additional detail mappings.
    /// </summary>
    public class AccidentallyOilDischargeDetailsResponse
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
    /// <summary>
    /// Pairs a header with an auto-approval flag that reads false when omitted.
    /// </summary>
    public class AdditionalOperationalGeneralRemarkDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public bool IsAutoApproved { get; set; }
    }

    /// <summary>
    /// Pairs the header with additional detail mappings and carries no oil record.
    /// </summary>
    public class AdditionalOperationalProcedureTemplateDetailsResponse
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public List<EnvironmentAdditionalDetailEventMappingResponse> AdditionalDetails { get; set; }
    }
    /// <summary>
    /// Describes ballasting or cleaning of fuel tanks with the header, an oil record, the cleaned
    /// tank detail, the ballast tank rows as BallastTankDetailResponse items, and an auto-approval
    /// flag.
    /// </summary>
    public class BallastingCleaningFuelTankDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }
        public OilRecord OilRecord { get; set; }
        public InternalWasteDischarge CleaningTankDetail { get; set; }
        public List<BallastTankDetailResponse> BallastTankDetail { get; set; }  
        public bool IsAutoApproved { get; set; }
    }

    /// <summary>
    /// Logbook state for one vessel and logbook type: a status id, an optional lock date and an
    /// annexure id.
    /// </summary>
    public class EnvironmentalLogbookDetail
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public string StatusId { get; set; }
        public DateTime? LogbookLockDate { get; set; }
        public string EalIdAnnexure { get; set; }
    }
    /// <summary>
    /// One lookup entry with code, name, description, short code, a nullable decimal sort order, an
    /// extra Param1 string, an image string and a deletion flag.
    /// </summary>
    public class EnvironmentalManagerAttributeLookup
    {
        public string EalId { get; set; }
        public string LookupCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }       
        public bool IsDeleted { get; set; }
        public string ShortCode { get; set; }
        public decimal? SortOrder { get; set; }
        public string Param1 { get; set; }
        public string VectorImage { get; set; }
    }
    /// <summary>
    /// Sign-off payload for the garbage logbook. It holds the logbook type by name, the vessel, the
    /// sign-off date, the rows being signed off, the last approved cut-off date, and whether the
    /// logbook is active along with the start of its inactive period.
    /// </summary>
    public class EnvironmentGarbageLogbookDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalManagerLogbookType? LogbookType { get; set; }
        public string VesselId { get; set; }
        public DateTime? LogbookSignOffDate { get; set; }
        public List<EnvironmentGarbageLogbookResponse> LogbookSignOffDetail { get; set; }
        public DateTime? LastApprovedCutOffDate { get; set; }
        public bool IsLogbookActivated { get; set; }
        public DateTime? InactiveLogbookStartDate { get; set; }
    }
    /// <summary>
    /// Query for garbage logbook rows of one vessel and logbook type, with an optional FromDate to
    /// ToDate window, a status string and a single RecordId; both bool flags default to false when
    /// omitted.
    /// </summary>
    public class EnvironmentGarbageLogbookRequest
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public bool GetDeletedRecords { get; set; }
        public string RecordId { get; set; }
        public bool IsValidateElectronicLogbookDate { get; set; }
    }
    /// <summary>
    /// One garbage logbook row with times and positions, category, port, receiver and berth,
    /// status, and the reporter, approver and verifier with their ranks and dates. It also carries
    /// deletion details and quantities split by sea, port and incineration.
    /// </summary>
    public class EnvironmentGarbageLogbookResponse
    {
        public string RecordId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Positions here are single strings, unlike the split degree, minute and direction fields
        /// of WasteDischargeDetail.
        /// </summary>
        public string StartLatitude { get; set; }
        public string StartLongitude { get; set; }
        public string EndLatitude { get; set; }
        public string EndLongitude { get; set; }
        public string CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryDescription { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string Receiver { get; set; }
        public string Berth { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Remark { get; set; }
        public string ReportedById { get; set; }
        public string Reporter { get; set; }
        public string ApproverId { get; set; }
        public string Approver { get; set; }
        public string VerifierId { get; set; }
        public string Verifier { get; set; }
        public string ReopenComment { get; set; }
        public bool IsDeleted { get; set; }
        public string ReporterRank { get; set; }
        public string ApproverRank { get; set; }
        public string VerifierRank { get; set; }
        /// <summary>
        /// AtPort and AtSea are two separate flags, and the sea, port and incinerated quantities
        /// are each nullable.
        /// </summary>
        public bool AtPort { get; set; }
        public bool AtSea { get; set; }
        public decimal? SeaDischargeQuantity { get; set; }
        public decimal? PortDischargeQuantity { get; set; }
        public decimal? IncineratedQuantity { get; set; }       
        public DateTime? ReportedDate { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public DateTime? VerifiedDate { get; set; }
        public bool IsRecordUpdated { get; set; }
        public string DeleteReason { get; set; }
        public string DeletedByName { get; set; }
        public string DeletedByRank { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string RecordStatus {  get; set; }
        public bool IsValidated { get; set; }
        /// <summary>
        /// Nullable and written by member name, so rows without a discharge type carry null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }
        public string EntId { get; set; }
        /// <summary>
        /// Plain int, so it reads 0 when absent.
        /// </summary>
        public int EntCode { get; set; }
        public string EventName { get; set; }
    }

    /// <summary>
    /// Carries only a logbook type id.
    /// </summary>
    public class EnvironmentLogbookDischargeEventRequest
    {
        public string LogbookTypeId { get; set; }
    }
    /// <summary>
    /// Document query with vessel, logbook type, annexure, SsmId, EtxId and an optional date
    /// window.
    /// </summary>
    public class EnvironmentLogbookDocumentRequest
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public string AnnexureId { get; set; }
        public string SsmId { get; set; }
        public string EtxId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
    /// <summary>
    /// One logbook document entry: ids, file name, month label, last-modified and to dates, the
    /// verifier, and a completion flag.
    /// </summary>
    public class EnvironmentLogbookDocumentResponse
    {
        public string EttId { get; set; }
        public string DatId { get; set; }
        public string FileName { get; set; }
        public string Month { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string VerifiedBy { get; set; }
        public bool IsCompleted { get; set; }
    }
    /// <summary>
    /// Setup lookup keyed only by vessel.
    /// </summary>
    public class EnvironmentLogbookSetupDetailRequest
    {
        public string VesselId { get; set; }
    }
    /// <summary>
    /// Per-logbook setup row for a vessel. It holds the type and annexure, ordering values, pending
    /// and approval-pending counts, the start date, the user's name, role and rank, a PDF storage
    /// path, and an activation flag.
    /// </summary>
    public class EnvironmentLogbookSetupDetailResponse
    {
        public string LogbookTypeId { get; set; }
        public string LogbookTypeName { get; set; }
        public string AnnexureId { get; set; }
        public decimal? SortOrder { get; set; }
        /// <summary>
        /// DisplayOrder and both counts are plain ints and read 0 when absent, while SortOrder is a
        /// nullable decimal.
        /// </summary>
        public int DisplayOrder { get; set; }
        public int PendingCount {  get; set; }
        public int ApprovalPendingCount { get; set; }
        public DateTime? LogbookStartDate { get; set; }
        public string UserFirstName { get; set; }        
        public string UserLastName { get; set; }        
        public string RoleIdentifier { get; set; }
        public string PrimaryRole { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string PathToStorePDF { get; set; }
        public bool IsActivated { get; set; }
        public string VesselId { get; set; }   
    }
    /// <summary>
    /// Statistics query that covers several annexures at once through AnnexureIds, with an optional
    /// date window.
    /// </summary>
    public class EnvironmentLogbookStatisticRequest
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public List<string> AnnexureIds { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
    /// <summary>
    /// Sign-off payload shaped like the garbage one with EalIdAnnexure added, and its rows are
    /// EnvironmentODSLogbookResponse items.
    /// </summary>
    public class EnvironmentODSLogbookDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalManagerLogbookType? LogbookType { get; set; }
        public string VesselId { get; set; }
        public string EalIdAnnexure { get; set; }
        public DateTime? LogbookSignOffDate { get; set; }
        public List<EnvironmentODSLogbookResponse> LogbookSignOffDetail { get; set; }
        public DateTime? LastApprovedCutOffDate { get; set; }
        public bool IsLogbookActivated { get; set; }
        public DateTime? InactiveLogbookStartDate { get; set; }
    }
    /// <summary>
    /// Row query with the same fields as EnvironmentGarbageLogbookRequest plus EalIdAnnexure.
    /// </summary>
    public class EnvironmentODSLogbookRequest
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public string EalIdAnnexure { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public bool GetDeletedRecords { get; set; }
        public string RecordId { get; set; }
        public bool IsValidateElectronicLogbookDate { get; set; }
    }

    /// <summary>
    /// One ODS logbook row. Besides the record, position, status, audit and deletion fields it has
    /// in common with the garbage row, it carries grouped fields for machinery parts, equipment,
    /// activity and work orders.
    /// </summary>
    public class EnvironmentODSLogbookResponse
    {
        public string RecordId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool AtPort { get; set; }
        public bool AtSea { get; set; }
        public string StartLatitude { get; set; }
        public string StartLongitude { get; set; }
        public string EndLatitude { get; set; }
        public string EndLongitude { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string Berth { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Remark { get; set; }
        public string ReportedById { get; set; }
        public string Reporter { get; set; }
        public string ReporterRank { get; set; }
        public DateTime? ReportedDate { get; set; }
        public string ApproverId { get; set; }
        public string Approver { get; set; }
        public string ApproverRank { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string VerifierId { get; set; }
        public string Verifier { get; set; }
        public string VerifierRank { get; set; }
        public DateTime? VerifiedDate { get; set; }
        public string ReopenComment { get; set; }
        public bool IsDeleted { get; set; }
        public string DeleteReason { get; set; }
        public string DeletedByName { get; set; }
        public string DeletedByRank { get; set; }
        public DateTime? DeleteDate { get; set; }
        public bool IsValidated { get; set; }
        //Fuel Oil Machinery Items
        public string TypeDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string PartName { get; set; }
        public string Maker { get; set; }
        public string DrawingPosition { get; set; }
        public string SerialNumber { get; set; }
        public string GasType { get; set; }
        /// <summary>
        /// Quantity is nullable, while RowNumber is a plain int that reads 0 when absent.
        /// </summary>
        public decimal? Quantity { get; set; }
        public int RowNumber { get; set; }
        //Equipment Items
        public string EquipmentId { get; set; }
        public string EquipmentName { get; set; }
        public string EquipmentMaker { get; set; }
        public string EquipmentSerialNumber { get; set; }
        public string Model { get; set; }
        //Activity Items
        public string ActivityDescription { get; set; }
        //WorkOrder Items
        public string PwhId { get; set; }
        public string PjbId { get; set; }
        public string PstId { get; set; }
        public string PwoId { get; set; }        
        public string WorkOrderName { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public string EntId { get; set; }
        /// <summary>
        /// Holds both an int DischargeTypeCode and a nullable DischargeType enum serialized by
        /// name, and nothing in this type keeps the two in step.
        /// </summary>
        public int DischargeTypeCode { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }
        public bool IsOriginalRecord { get; set; }
        public string VivId { get; set; }
        public string PartComponentId { get; set; }
        public string PgrId { get; set; }
        /// <summary>
        /// Bool flags such as this one read false when a payload omits them.
        /// </summary>
        public bool CreateEventUsingLandingForm { get; set; }

    }

    /// <summary>
    /// Office-side setup query with a vessel, a menu type string and an identifier.
    /// </summary>
    public class EnvironmentOfficeLogbookSetupRequest
    {
        public string VesselId { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
    }
    /// <summary>
    /// Office view of one vessel and logbook: vessel particulars, the logbook type, whether it
    /// applies and is active with its message text, ElsId and a nullable sort order.
    /// </summary>
    public class EnvironmentOfficeLogbookSetupResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselShipsureVersion { get; set; }
        public string LogbookTypeId { get; set; }
        public string LogbookTypeName { get; set; }
        public bool IsLogbookApplicable { get; set; }
        public bool IsLogbookActivated { get; set; }
        public string ActivationMessage { get; set; }
        public string ActivationDescription { get; set; }
        public string ElsId { get; set; }
        public string VesselType { get; set; }
        public string VesselImoNumber { get; set; }
        public string VesselFlag { get; set; }
        public string PrimaryClassSociety { get; set; }
        public string TechnicalOffice { get; set; }
        public decimal? SortOrder { get; set; }
    }
    /// <summary>
    /// Sign-off payload shaped like the garbage one, and its rows are
    /// EnvironmentORBPartALogbookReportResponse items.
    /// </summary>
    public class EnvironmentORBPartALogbookDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalManagerLogbookType? LogbookType { get; set; }
        public string VesselId { get; set; }
        public DateTime? LogbookSignOffDate { get; set; }
        public List<EnvironmentORBPartALogbookReportResponse> LogbookSignOffDetail { get; set; }
        public DateTime? LastApprovedCutOffDate { get; set; }
        public bool IsLogbookActivated { get; set; }
        public DateTime? InactiveLogbookStartDate { get; set; }
    }
    /// <summary>
    /// Report query like the garbage request, with a nullable DischargeTypeCode added, where null
    /// means no code was given, and a ForPrint flag that defaults to false.
    /// </summary>
    public class EnvironmentORBPartALogbookReportRequest
    {
        public string VesselId { get; set; }
        public string LogbookTypeId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public bool GetDeletedRecords { get; set; }
        public string RecordId { get; set; }
        public int? DischargeTypeCode { get; set; }
        public bool ForPrint { get; set; }
        public bool IsValidateElectronicLogbookDate { get; set; }
    }
}
