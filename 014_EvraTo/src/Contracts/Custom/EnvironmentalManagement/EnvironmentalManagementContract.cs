using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{

    #region EEDI Calculation & Logging

    /// <summary>
    /// Environment Log Discharge Event Code Response
    /// </summary>
    public class EnvironmentLogbookDischargeEvent
    {
        /// <summary>
        /// Log Book Type Id
        /// </summary>
        public string LogbookTypeId { get; set; }
        /// <summary>
        /// Log Book Type Name
        /// </summary>
        public string LogbookTypeName { get; set; }
        /// <summary>
        /// Log Book Sort Order
        /// </summary>
        public decimal? LogbookTypeSortOrder { get; set; }
        /// <summary>
        /// Discharge Event Code
        /// </summary>
        public int DischargeEventCode { get; set; }
        /// <summary>
        /// Discharge Event Name
        /// </summary>
        public string DischargeEventName { get; set; }
        /// <summary>
        /// Discharge Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }
        /// <summary>
        /// View Name
        /// </summary>
        public string ViewName { get; set; }
        /// <summary>
        /// Applicable For Add
        /// </summary>
        public bool ApplicableForAdd { get; set; }
        /// <summary>
        /// Applicable For Filter
        /// </summary>
        public bool ApplicableForFilter { get; set; }
        /// <summary>
        /// Applicable for Copy
        /// </summary>
        public bool ApplicableForCopy { get; set; }
        /// <summary>
        /// Additional Eal Annexure
        /// </summary>
        public string EalIdAnnexure { get; set; }
        /// <summary>
        /// Discharge Event Group(Sea/Port/Both)
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// Discharge Event Id
        /// </summary>
        public string DischargeEventId { get; set; }
        /// <summary>
        /// Applicable For Sea
        /// </summary>
        public bool ApplicableForSea { get; set; }
        /// <summary>
        /// Applicable For Port
        /// </summary>
        public bool ApplicableForPort { get; set; }
        /// <summary>
        /// Param1 and Param2 are free-form strings with no fixed format in this contract, so
        /// callers must agree on what they hold.
        /// </summary>
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        /// <summary>
        /// Nullable, so a missing value reaches consumers as null rather than 0, and 0 stays a real
        /// value.
        /// </summary>
        public int? QuantityCalculation { get; set; }
        /// <summary>
        /// Nullable, so an event with no failure counterpart carries null instead of a code; 0
        /// cannot stand for "none".
        /// </summary>
        public int? FailureEventDischargeCode { get; set; }
        public string RequiredTankType { get; set; }
        public string EamId { get; set; }
        public string EadId { get; set; }
        /// <summary>
        /// EamIsActive, EamIsMandatory and EamSortNo are non-nullable, so when the JSON leaves them
        /// out they read as false, false and 0, and those cannot be told apart from real values.
        /// </summary>
        public bool EamIsActive { get; set; }
        public bool EamIsMandatory { get; set; }
        public int EamSortNo { get; set; }
        public string WalIdWorkflowTemplate { get; set; }
    }

    /// <summary>
    /// Environmental Logbook Statistic Response
    /// </summary>
    public class EnvironmentLogbookStatisticResponse
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Log Book Type Id
        /// </summary>
        public string LogbookTypeId { get; set; }

        /// <summary>
        /// Log Book Type Header
        /// </summary>
        public string LogbookTypeHeader { get; set; }

        /// <summary>
        /// Annexure Id
        /// </summary>
        public string AnnexureId { get; set; }

        /// <summary>
        /// Verification Date
        /// </summary>
        public DateTime? VerificationDate { get; set; }

        /// <summary>
        /// Approved Date
        /// </summary>
        public DateTime? ApprovedDate { get; set; }

        /// <summary>
        /// Approval Pending Count
        /// </summary>
        public int ApprovalPendingCount { get; set; }

        /// <summary>
        /// Awaiting Verification Count
        /// </summary>
        public int AwaitingVerificationCount { get; set; }

        /// <summary>
        /// Reopened Count
        /// </summary>
        public int ReopenedCount { get; set; }

        /// <summary>
        /// Is Log Book Activated
        /// </summary>
        public bool IsLogbookActivated { get; set; }

        /// <summary>
        /// Approval Pending Date
        /// </summary>
        public DateTime? ApprovalPendingDate { get; set; }

        /// <summary>
        /// Awaiting Verification Date
        /// </summary>
        public DateTime? AwaitingVerificationDate { get; set; }

        /// <summary>
        /// Reopened Date
        /// </summary>
        public DateTime? ReopenedDate { get; set; }

        /// <summary>
        /// Activation Message
        /// </summary>
        public string ActivationMessage { get; set; }

        /// <summary>
        /// Activation Description
        /// </summary>
        public string ActivationDescription { get; set; }

        /// <summary>
        /// Is Electronic Logbook Activated
        /// </summary>
        public bool? IsElectronicLogbookActivated { get; set; }

        /// <summary>
        /// Pending Count
        /// </summary>
        public int PendingCount { get; set; }

        /// <summary>
        /// Pending Date
        /// </summary>
        public DateTime? PendingDate { get; set; }

        /// <summary>
        /// Total Event Count
        /// </summary>
        public int TotalEventCount { get; set; }

        /// <summary>
        /// Minimum Sign Off Date
        /// </summary>
        public DateTime? MinimumSignOffDate { get; set; }

        /// <summary>
        /// Is Attachment Required
        /// </summary>
        public bool IsAttachmentRequired { get; set; }

        /// <summary>
        /// Attachment Outstanding Count
        /// </summary>
        public int AttachmentOutstandingCount { get; set; }
    }

    /// <summary>
    /// Both counts are plain ints, so a response without them deserializes to 0 rather than null.
    /// </summary>
    public class WasteCountResponse
    {
        /// <summary>
        /// At Sea Discharge Count
        /// </summary>
        public int AtSeaDischargeCount { get; set; }
        /// <summary>
        /// At Port Discharge Count
        /// </summary>
        public int AtPortDischargeCount { get; set; }
    }
    #endregion

    #region New Waste Discharge
    /// <summary>
    /// EnvironmentLogRequest
    /// </summary>
    public class EnvironmentLogRequest
    {
        public string VesselId { get; set; }
        public string RecordId { get; set; }
        /// <summary>
        /// The converter writes the enum member name rather than its number, so renaming a member
        /// of DischargeTypeMaster changes what clients send and receive. The property is not
        /// nullable, so a request that leaves it out deserializes to the enum's default value
        /// rather than failing.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeTypeMaster DischargeType { get; set; }
        /// <summary>
        /// DischargeTypeId is sent alongside the DischargeType enum. Nothing in this class keeps
        /// the two consistent, so senders must set them to agree.
        /// </summary>
        public string DischargeTypeId { get; set; }
    }

    /// <summary>
    /// One row of a record's change log. The UTC and local timestamps are separate fields, and
    /// nothing here converts one into the other.
    /// </summary>
    public class EnvironmentLogResponse
    {
        /// <summary>
        /// Non-nullable DateTime, so an absent value deserializes to DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime LogDateUTC { get; set; }
        public DateTime LogDateLocal { get; set; }
        public string Event { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// OldValue and NewValue are strings whatever the changed field's type, so consumers
        /// compare or show them as text.
        /// </summary>
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string SvlId { get; set; }
    }


    /// <summary>
    /// Port Inadequcy Request
    /// </summary>
    public class PortInadequacyRequest
    {
        /// <summary>
        /// Port Id
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        ///Show Deleted Flag
        /// </summary>
        public bool ShowDeleted { get; set; }

        /// <summary>
        /// Start Date
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Show Pending
        /// </summary>
        public bool ShowPendingInadequacy { get; set; }
    }

    /// <summary>
    /// Port Inadequacy Response
    /// </summary>
    public class PortInadequacyResponse
    {
        /// <summary>
        /// Arrival Date
        /// </summary>
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Primary unique identifier
        /// </summary>
        public string EnpId { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Port Name
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Crew Fore Name
        /// </summary>
        public string CrewForeName { get; set; }

        /// <summary>
        /// Crew Surname
        /// </summary>
        public string CrewSurname { get; set; }

        /// <summary>
        /// Is Deleted Flag
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalStatus Status { get; set; }
        /// <summary>
        /// Initiator
        /// </summary>
        public string InitiatorRole { get; set; }

        //Created date
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Carries the vessel identifier for the row next to the display-only VesselName.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Port Certified User Rank Description
        /// </summary>
        public string CertifiedByRankDescription { get; set; }
    }

    /// <summary>
    /// Port Inadequacies
    /// </summary>
    public class PortInadequacies
    {
        /// <summary>
        /// VesId
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// EnpId
        /// </summary>
        public string EnpId { get; set; }

        /// <summary>
        /// PortId
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// Berth
        /// </summary>
        public string Berth { get; set; }

        /// <summary>
        /// CompanyId
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// CompanyName
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// CompanyEmail
        /// </summary>
        public string CompanyEmail { get; set; }

        /// <summary>
        /// Port Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PortOperationType PortType { get; set; }
        /// <summary>
        /// PortTypeOtherDesc
        /// </summary>
        public string PortTypeOtherDesc { get; set; }

        /// <summary>
        /// Arrival Date
        /// </summary>
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Departure Date
        /// </summary>
        public DateTime DepartureDate { get; set; }

        /// <summary>
        /// Occurence Date
        /// </summary>
        public DateTime OccurenceDate { get; set; }

        /// <summary>
        /// Prior Notification
        /// </summary>
        public bool PriorNotification { get; set; }

        /// <summary>
        /// Confirmation
        /// </summary>
        public bool Confirmation { get; set; }

        /// <summary>
        /// List of Port Inadequacy Records
        /// </summary>
        public List<PortInadequacyRecords> PortInadequcyRecords { get; set; }

        /// <summary>
        /// Certified By
        /// </summary>
        public string CertifiedBy { get; set; }
        /// <summary>
        /// Certified By
        /// </summary>
        public string CertifierLastName { get; set; }
        /// <summary>
        /// Certified By
        /// </summary>
        public string CertifierFirstName { get; set; }

        /// <summary>
        /// Approver Comment
        /// </summary>
        public string ApproverComment { get; set; }
        /// <summary>
        /// Is Auto Approved
        /// </summary>
        public bool IsAutoApproved { get; set; }
    }

    /// <summary>
    /// Port Inadequacy Records
    /// </summary>
    public class PortInadequacyRecords
    {
        /// <summary>
        /// ENI ID
        /// </summary>
        public string EniId { get; set; }

        /// <summary>
        /// Waste Type Id
        /// </summary>
        public string WasteTypeId { get; set; }

        /// <summary>
        /// Waste Type
        /// </summary>
        public string WasteType { get; set; }

        /// <summary>
        /// Max Volume
        /// </summary>
        public decimal MaxVolume { get; set; }

        /// <summary>
        /// Discharge Rejected Volume
        /// </summary>
        public decimal DischargeRejectedVolume { get; set; }

        /// <summary>
        /// Port Facility Available
        /// </summary>
        public bool? PortFacilityAvailable { get; set; }

        /// <summary>
        /// Problem Encountered
        /// </summary>
        public string ProblemEncountered { get; set; }

        /// <summary>
        /// Problem Encountered Id
        /// </summary>
        public string ProblemEncounteredId { get; set; }

        /// <summary>
        /// Issue Reported
        /// </summary>
        public bool? IssueReported { get; set; }

        /// <summary>
        /// Reported To
        /// </summary>
        public string ReportedTo { get; set; }

        /// <summary>
        /// Response Record
        /// </summary>
        public string ResponseRecord { get; set; }

        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Marpol
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentCategoriesType Marpol { get; set; }
    }
    #endregion  

    /// <summary>
    /// Discharge Records
    /// </summary>
    public class VesselDischargeDetailsRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Start Date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Discharge Type
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<DischargeType> DischargeType { get; set; }

        /// <summary>
        /// Nullable, unlike the list filters around it, so leaving it null means no discharge
        /// method was given. A value is written as the member name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod? DischargeMethod { get; set; }

        /// <summary>
        /// Is Inactive
        /// </summary>
        public bool? Inactive { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<EnvironmentalStatus> Status { get; set; }

        /// <summary>
        /// Discharge type codes are plain integers, unlike the DischargeType list above, which is
        /// sent as enum names. The two lists are separate fields and are not reconciled here.
        /// </summary>
        public List<int> DischargeTypeCodes { get; set; }

        /// <summary>
        /// Status Ids
        /// </summary>
        public List<string> StatusIds { get; set; }

        /// <summary>
        /// Logbook Type Id
        /// </summary>
        public string LogbookTypeId { get; set; }

        /// <summary>
        /// Annexure Id
        /// </summary>
        public string AnnexureId { get; set; }

        /// <summary>
        /// Attachment Required
        /// </summary>
        public bool AttachmentRequired { get; set; }
    }

    /// <summary>
    /// VesselDischargeDetailsResponse
    /// </summary>
    public class VesselDischargeDetailsResponse
    {
        /// <summary>
        /// Discharge Id
        /// </summary>
        public string DischargeId { get; set; }
        /// <summary>
        /// Discharge Method
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }
        /// <summary>
        /// Start Date
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// End Date
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Discharge Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }
        /// <summary>
        /// Discharge Type Id
        /// </summary>
        public string DischargeTypeId { get; set; }
        /// <summary>
        /// All Categories
        /// </summary>
        public string Categories { get; set; }
        /// <summary>
        /// Category Description
        /// </summary>
        public string CategoryDesc { get; set; }
        /// <summary>
        /// Discharge Quantity
        /// </summary>
        public decimal DichargeQty { get; set; }
        /// <summary>
        /// Approver First Name
        /// </summary>
        public string ApproverFirstName { get; set; }
        /// <summary>
        /// Approver Last Name
        /// </summary>
        public string ApproverLastName { get; set; }
        /// <summary>
        /// Initiator
        /// </summary>
        public string InitiatorRole { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalStatus Status { get; set; }
        /// <summary>
        /// Created Date
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Position ID
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// GradeSpecification
        /// </summary>
        public string GradeSpecification { get; set; }
        /// <summary>
        /// High Sulphur Oil Grade Type Specification For Voyage
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OillGradeTypeSpecificationForVoyage? FuelType { get; set; }
        /// <summary>
        /// OilGradeTypeIsHighSulphur
        /// </summary>
        public bool OilGradeTypeIsHighSulphur { get; set; }
        /// <summary>
        /// LinkedServiceDate
        /// </summary>
        public DateTime? LinkedServiceDate { get; set; }
        /// <summary>
        /// StatusId
        /// </summary>
        public string StatusId { get; set; }
        /// <summary>
        /// StatusShortCode
        /// </summary>
        public string StatusShortCode { get; set; }
        /// <summary>
        /// StatusDescription
        /// </summary>
        public string StatusDescription { get; set; }

        /// <summary>
        /// The properties from here down have no doc comments. Non-nullable bools and ints default
        /// to false and 0 when absent from the JSON.
        /// </summary>
        public bool IsApplicableForCopy { get; set; }
        /// <summary>
        /// Nullable, so a record never updated can carry null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? MaxUpdatedUTCDate { get; set; }
        public string PortName { get; set; }
        public string EventName { get; set; }
        public string GarbageDischargeType { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsAttachmentRequired { get; set; }
        public string LogbookId { get; set; }
        public string LogbookName { get; set; }
        /// <summary>
        /// EntId is the string identifier, and EntCode below is its integer code. Both are sent,
        /// and nothing here checks that they match.
        /// </summary>
        public string EntId { get; set; }
        /// <summary>
        /// Shows Category Code.
        /// </summary>
        public int EntCode { get; set; }
        /// <summary>
        /// Shows reported by
        /// </summary>
        public string ReportedBy { get; set; }
        /// <summary>
        /// Shows voyage id
        /// </summary>
        public string VoyId { get; set; }
        
        /// <summary>
        /// Shows Categories 
        /// </summary>
        public string Param1 { get; set; }
    }

    /// <summary>
    /// Vessel Discharge
    /// </summary>
    public class VesselDischargeRequest
    {
        /// <summary>
        /// User Menu Item
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem Item { get; set; }

        /// <summary>
        /// Start Date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Menu Type
        /// </summary>
        public string MenuType { get; set; }

        /// <summary>
        /// FleetId
        /// </summary>
        public string FleetId { get; set; }

        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Attachment Required
        /// </summary>
        public bool IsAttachmentRequired { get; set; }
    }

    /// <summary>
    /// VesselDischargeResponse
    /// </summary>
    public class VesselDischargeResponse
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Vessel Description
        /// </summary>
        public string VesselDescription { get; set; }

        /// <summary>
        /// Vessel Built Date
        /// </summary>
        public DateTime? VesselBuiltDate { get; set; }

        /// <summary>
        /// Is Next Position Available
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }

        /// <summary>
        /// Garbage Discharge Count
        /// </summary>
        public int GarbageDischargeCount { get; set; }

        /// <summary>
        /// Sewage Discharge Count
        /// </summary>
        public int SewageDischargeCount { get; set; }

        /// <summary>
        /// Cargo Discharge Count
        /// </summary>
        public int CargoDischargeCount { get; set; }

        /// <summary>
        /// Sludge Discharge Count
        /// </summary>
        public int SludgeDischargeCount { get; set; }

        /// <summary>
        /// Oily Discharge Count
        /// </summary>
        public int OilyDischargeCount { get; set; }

        /// <summary>
        /// Ozone Waste Discharge Count
        /// </summary>
        public int OzoneWasteDischargeCount { get; set; }

        /// <summary>
        /// EEOI is decimal while the emission figures below are float, so the emissions carry
        /// binary rounding and EEOI does not. Converting between them can change the last digits.
        /// </summary>
        public decimal EEOI { get; set; }
        /// <summary>
        /// Non-nullable floats, so a vessel with no figures reports 0 rather than null. That
        /// differs from the nullable percentages below, where null can mean no value.
        /// </summary>
        public float CoEmission { get; set; }
        public float NoEmission { get; set; }
        public float SoEmission { get; set; }
        public float PMEmission { get; set; }
        /// <summary>
        /// Count fields default to 0 when absent.
        /// </summary>
        public int AdvancedNotificationCount { get; set; }
        public int InadequaciesCount { get; set; }

        /// <summary>
        /// Bilge Percent
        /// </summary>
        public float? BilgePercent { get; set; }

        /// <summary>
        /// Sludge Percent
        /// </summary>
        public float? SludgePercent { get; set; }

        /// <summary>
        /// Slop Percent
        /// </summary>
        public float? SlopPercent { get; set; }

        /// <summary>
        /// Sewage Percent
        /// </summary>
        public float? SewagePercent { get; set; }

        /// <summary>
        /// Logbook Statistics details
        /// </summary>
        public List<EnvironmentLogbookStatisticResponse> LogbookDetail { get; set; }

        /// <summary>
        /// SEEMP Details
        /// </summary>
        public List<SEEMP.SEEMPDetailResponse> SeempHeaderDetail { get; set; }

        /// <summary>
        /// Contains GHG Ratings for vessel
        /// </summary>
        public string GHGRating { get; set; }

        /// <summary>
        /// GHG Rating Background Color
        /// </summary>
        public string GHGRatingBackgroundColor { get; set; }

        /// <summary>
        /// GHG Rating Font Color
        /// </summary>
        public string GHGRatingFontColor { get; set; }
        
    }

    /// <summary>
    /// VesselNotificationRequest
    /// </summary>
    public class VesselNotificationRequest
    {
        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// StartDate
        /// </summary>
        public DateTime StartDate { get; set; }
        
        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// VesselNotificationResponse
    /// </summary>
    public class VesselNotificationResponse
    {
        /// <summary>
        /// Arrival Date
        /// </summary>
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public string Location { get; set; }
    }

    /// <summary>
    /// VesselVoyageRequest
    /// </summary>
    public class VesselVoyageRequest
    {
        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// SelectedDate
        /// </summary>
        public DateTime SelectedDate { get; set; }
    }

    /// <summary>
    /// VesselVoyageResponse
    /// </summary>
    public class VesselVoyageResponse
    {
        /// <summary>
        /// ChtCompany
        /// </summary>
        public string ChtCompany { get; set; }

        /// <summary>
        /// ChtVessel
        /// </summary>
        public string ChtVessel { get; set; }

        /// <summary>
        /// ChtType
        /// </summary>
        public string ChtType { get; set; }

        /// <summary>
        /// ChtVoyCode
        /// </summary>
        public string ChtVoyCode { get; set; }

        /// <summary>
        /// ChartererName
        /// </summary>
        public string ChartererName { get; set; }

        /// <summary>
        /// ChartererNumber
        /// </summary>
        public string ChartererNumber { get; set; }
    }

    #region ORB Register

    /// <summary>
    /// MachineryDischargeDetail
    /// </summary>
    public class MachineryDischargeDetail
    {
        /// <summary>
        /// WasteDischargeDetail
        /// </summary>
        public WasteDischargeDetail WasteDischargeDetail { get; set; }

        /// <summary>
        /// OilRecord
        /// </summary>
        public OilRecord OilRecord { get; set; }

        /// <summary>
        /// IsOws
        /// </summary>
        public bool? IsOws { get; set; }

        /// <summary>
        /// Is this an Internal transfer?
        /// </summary>
        public bool IsInternal { get; set; }

        /// <summary>
        /// Fields for Internal Transfer
        /// </summary>
        public InternalWasteDischarge InternalWasteDischarge { get; set; }

        /// <summary>
        /// IsAutoApproved
        /// </summary>
        public bool IsAutoApproved { get; set; }
        /// <summary>
        /// Voyage identifier for the discharge. It is a string like the other ids, and nothing here
        /// enforces that it is set.
        /// </summary>
        public string VoyId { get; set; }
    }

    /// <summary>
    /// InternalWasteDischarge
    /// </summary>
    public class InternalWasteDischarge
    {
        /// <summary>
        /// EidId
        /// </summary>
        public string EidId { get; set; }

        /// <summary>
        /// FromTankId
        /// </summary>
        public string FromTankId { get; set; }

        /// <summary>
        /// FromTankTypeId
        /// </summary>
        public string FromTankTypeId { get; set; }
         
        /// <summary>
        /// FromTank
        /// </summary>
        public string FromTank { get; set; }

        /// <summary>
        /// ToTankId
        /// </summary>
        public string ToTankId { get; set; }

        /// <summary>
        /// ToTankTypeId
        /// </summary>
        public string ToTankTypeId { get; set; }

        /// <summary>
        /// ToTank
        /// </summary>
        public string ToTank { get; set; }

        /// <summary>
        /// FromTankInitialQty
        /// </summary>
        public decimal FromTankInitialQty { get; set; }

        /// <summary>
        /// FromTankFinalQty
        /// </summary>
        public decimal FromTankFinalQty { get; set; }

        /// <summary>
        /// ToTankInitialQty
        /// </summary>
        public decimal ToTankInitialQty { get; set; }

        /// <summary>
        /// ToTankFinalQty
        /// </summary>
        public decimal ToTankFinalQty { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// PreviouslyCarriedCargo
        /// </summary>
        public string PreviouslyCarriedCargo	 { get; set; }

        /// <summary>
        /// IsTankCleaned
        /// </summary>
        public bool IsTankCleaned { get; set; }

        /// <summary>
        /// FromDate
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// StartLatDegree
        /// </summary>
        public decimal? StartLatDegree { get; set; }

        /// <summary>
        /// StartLatMin
        /// </summary>
        public decimal? StartLatMin { get; set; }

        /// <summary>
        /// StartLatIndicator
        /// </summary>
        public string StartLatIndicator { get; set; }

        /// <summary>
        /// StartLongDegree
        /// </summary>
        public decimal? StartLongDegree { get; set; }

        /// <summary>
        /// StartLongMin
        /// </summary>
        public decimal? StartLongMin { get; set; }

        /// <summary>
        /// StartLongIndicator
        /// </summary>
        public string StartLongIndicator { get; set; }

        /// <summary>
        /// ToDate
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// EndLatDegree
        /// </summary>
        public decimal? EndLatDegree { get; set; }

        /// <summary>
        /// EndLatMin
        /// </summary>
        public decimal? EndLatMin { get; set; }

        /// <summary>
        /// EndLatIndicator
        /// </summary>
        public string EndLatIndicator { get; set; }

        /// <summary>
        /// EndLongDegree
        /// </summary>
        public decimal? EndLongDegree { get; set; }

        /// <summary>
        /// EndLongMin
        /// </summary>
        public decimal? EndLongMin { get; set; }

        /// <summary>
        /// EndLongIndicator
        /// </summary>
        public string EndLongIndicator { get; set; }

        /// <summary>
        /// Method Applied Id
        /// </summary>
        public string EalIdMethodApplied { get; set; }

        /// <summary>
        /// Chemical Type
        /// </summary>
        public string ChemicalType { get; set; }

        /// <summary>
        /// Tank Type Id, Contains tank type to be discharged
        /// </summary>
        public string TankTypeId { get; set; }

        /// <summary>
        /// Tank Type, Contains tank type to be discharged
        /// </summary>
        public string TankType { get; set; }
        /// <summary>
        /// Method Applied Description
        /// </summary>
        public string MethodApplied { get; set; }

         /// <summary>
         /// The port where cargo has been dischanred
         /// </summary>
        public string PortId { get; set; }
        /// <summary>
        /// The Port name
        /// </summary>
        public string PortName { get; set; }
        /// <summary>
        /// The berth where cargo has been discharged
        /// </summary>
        public string BerthName { get; set; }
    }

    /// <summary>
    /// Oil record book entry details. The quantities are nullable decimals, so an unrecorded
    /// quantity is null and stays distinct from 0.
    /// </summary>
    public class OilRecord
    {

        /// <summary>
        /// WasteTypeCode
        /// </summary>
        public string WasteTypeCode { get; set; }

        /// <summary>
        /// WasteTypeCodeId
        /// </summary>
        public string WasteTypeCodeId { get; set; }

        /// <summary>
        /// WasteTypeSubItemId
        /// </summary>
        public string WasteTypeSubItemId { get; set; }

        /// <summary>
        /// WasteTypeSubItemCode
        /// </summary>
        public string WasteTypeSubItemCode { get; set; }

        /// <summary>
        /// WasteTypeSubItemDescription
        /// </summary>
        public string WasteTypeSubItemDescription { get; set; }

        /// <summary>
        /// Waste Type Sub Item Option Type
        /// </summary>
        public string WasteTypeSubItemOptionType { get; set; }

        /// <summary>
        /// OfficerId
        /// </summary>
        public string OfficerId { get; set; }

        /// <summary>
        /// BerthName
        /// </summary>
        public string BerthName { get; set; }

        /// <summary>
        /// DischargedQuantity
        /// </summary>
        public decimal? DischargedQuantity { get; set; }

        /// <summary>
        /// InitialQuantity
        /// </summary>
        public decimal? InitialQuantity { get; set; }

        /// <summary>
        /// WasteTypeDescription
        /// </summary>
        public string WasteTypeDescription { get; set; }

        /// <summary>
        /// OfficerFirstName
        /// </summary>
        public string OfficerFirstName { get; set; }

        /// <summary>
        /// OfficerLastName
        /// </summary>
        public string OfficerLastName { get; set; }

        /// <summary>
        /// WasteTypeSubItemIsLatLongApplicable
        /// </summary>
        public bool? WasteTypeSubItemIsLatLongApplicable { get; set; }
        /// <summary>
        /// Crew Certiifed By
        /// </summary>
        public string CrewIdTp { get; set; }
        /// <summary>
        /// EnrId
        /// </summary>
        public string EnrId { get; set; }
    }

    /// <summary>
    /// MachineryWasteTypeRequest
    /// </summary>
    public class MachineryWasteTypeRequest
    {
        /// <summary>
        /// DischargeMethod
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }

        /// <summary>
        /// DischargeType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType DischargeType { get; set; }

        /// <summary>
        /// IsOws
        /// </summary>
        public bool IsOws { get; set; }
    }

    /// <summary>
    /// MachineryWasteTypeResponse
    /// </summary>
    public class MachineryWasteTypeResponse
    {
        /// <summary>
        /// EnoId
        /// </summary>
        public string EnoId { get; set; }

        /// <summary>
        /// LongDescription
        /// </summary>
        public string LongDescription { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// One oil record item option. EnoParentId links an item to its parent EnoId, so items can form
    /// a tree.
    /// </summary>
    public class OilItems
    {
        public string EnoId { get; set; }
        public string EnoParentId { get; set; }
        /// <summary>
        /// ApplicableAtport and ApplicableAtSea are independent flags, so an item can apply in both
        /// places or in neither.
        /// </summary>
        public bool ApplicableAtport { get; set; }
        public bool ApplicableAtSea { get; set; }
        /// <summary>
        /// IsOptionType and IsValueType are separate bools, and nothing here stops both or neither
        /// from being set.
        /// </summary>
        public bool IsOptionType { get; set; }
        public bool IsValueType { get; set; }
        public string EalIdOptionType { get; set; }
        public string EnoDescription { get; set; }
        /// <summary>
        /// Nullable decimal, so item numbers can be fractional, and an item without a number sends
        /// null.
        /// </summary>
        public decimal? EnoItemNo { get; set; }
        /// <summary>
        /// Nullable, so "not specified" (null) is kept apart from false.
        /// </summary>
        public bool? IsLatLongApplicable { get; set; }
        public string EnoCode { get; set; }
    }
    #endregion

    #region ODS
    /// <summary>
    /// OzoneDischargeDetail
    /// </summary>
    public class OzoneDischargeDetail
    {
        /// <summary>
        /// WasteDischargeDetail
        /// </summary>
        public WasteDischargeDetail WasteDischargeDetail { get; set; }

        /// <summary>
        /// EquipmentId
        /// </summary>
        public string EquipmentId { get; set; }

        /// <summary>
        /// EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// OdsId
        /// </summary>
        public string OdsId { get; set; }

        /// <summary>
        /// OdsName
        /// </summary>
        public string OdsName { get; set; }

        /// <summary>
        /// Capacity
        /// </summary>
        public decimal? Capacity { get; set; }

        /// <summary>
        /// Rechargefull
        /// </summary>
        public bool? Rechargefull { get; set; }

        /// <summary>
        /// Mass
        /// </summary>
        public decimal? Mass { get; set; }

        /// <summary>
        /// DischargeAtmos
        /// </summary>
        public bool? DischargeAtmos { get; set; }

        /// <summary>
        /// DischargeShore
        /// </summary>
        public bool? DischargeShore { get; set; }

        /// <summary>
        /// DischargeOnboard
        /// </summary>
        public bool? DischargeOnboard { get; set; }

        /// <summary>
        /// Deliberate
        /// </summary>
        public bool? Deliberate { get; set; }

        /// <summary>
        /// AtmosMass
        /// </summary>
        public decimal? AtmosMass { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// ShoreMass
        /// </summary>
        public decimal? ShoreMass { get; set; }

        /// <summary>
        /// OnboardDate
        /// </summary>
        public DateTime OnboardDate { get; set; }

        /// <summary>
        /// OnboardMass
        /// </summary>
        public decimal? OnboardMass { get; set; }

        /// <summary>
        /// DutyOfficerId
        /// </summary>
        public string DutyOfficerId { get; set; }

        /// <summary>
        /// DutyOfficer
        /// </summary>
        public string DutyOfficer { get; set; }

        /// <summary>
        /// FacilityName
        /// </summary>
        public string FacilityName { get; set; }

        /// <summary>
        /// DutyOfficeRank
        /// </summary>
        public string DutyOfficeRank { get; set; }

        /// <summary>
        /// IsAutoApproved
        /// </summary>
        public bool IsAutoApproved { get; set; }
        /// <summary>
        /// To Hide certified by dropdown and radio button.
        /// </summary>
        public string CrwIdTp { get; set; }
        

    }
    #endregion


    #region Sewage

    /// <summary>
    /// SewageDischargeDetail
    /// </summary>
    public class SewageDischargeDetail
    {
        /// <summary>
        /// WasteDischargeDetail
        /// </summary>
        public WasteDischargeDetail WasteDischargeDetail { get; set; }

        /// <summary>
        /// OverBoardMethod
        /// </summary>
        public bool? OverBoardMethod { get; set; }

        /// <summary>
        /// DischargeVolume
        /// </summary>
        public decimal DischargeVolume { get; set; }

        /// <summary>
        /// InitialVolume
        /// </summary>
        public decimal? InitialVolume { get; set; }

        /// <summary>
        /// SewageType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeWasteType SewageType { get; set; }

        /// <summary>
        /// IsAutoApproved
        /// </summary>
        public bool IsAutoApproved { get; set; }
    }
    #endregion

    #region Garbage

    /// <summary>
    /// GarbageDischargeDetail
    /// </summary>
    public class GarbageDischargeDetail
    {
        /// <summary>
        /// WasteDischargeDetail
        /// </summary>
        public WasteDischargeDetail WasteDischargeDetail { get; set; }

        /// <summary>
        /// CategoryId
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// CategoryDescription
        /// </summary>
        public string CategoryDescription { get; set; }

        /// <summary>
        /// DischargeVolume
        /// </summary>
        public decimal? DischargeVolume { get; set; }

        /// <summary>
        /// DistanceFromNearestLand
        /// </summary>
        public decimal? DistanceFromNearestLand { get; set; }

        /// <summary>
        /// EgdId
        /// </summary>
        public string EgdId { get; set; }

        /// <summary>
        /// IsIncinerated
        /// </summary>
        public bool? IsIncinerated { get; set; }

        /// <summary>
        /// Garbage Auto Approved
        /// </summary>
        public bool IsAutoApproved { get; set; }

        /// <summary>
        /// Voyage id
        /// </summary>
        public string VoyId { get; set; }

        /// <summary>
        /// Garbage Discharge Type
        /// </summary>
        public string EntId { get; set; }
        /// <summary>
        /// Berth name as free text. This class has no berth identifier.
        /// </summary>
        public string BerthName { get; set; }
    }

    /// <summary>
    /// Garbage category and area description, with an optional message for display.
    /// </summary>
    public class GarbageDescriptionDetail
    {
        /// <summary>
        /// Same identifier name as GarbageDischargeDetail.EgdId, which lets a detail be matched to
        /// its description.
        /// </summary>
        public string EgdId { get; set; }

        public string CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public string CategoryCode { get; set; }

        public string AreaId { get; set; }

        public string AreaDescription { get; set; }
        /// <summary>
        /// Nullable, so an area without a distance sends null rather than 0.
        /// </summary>
        public decimal? DistanceFromNearestLand { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Free text. Nothing in this class sets or validates it.
        /// </summary>
        public string Message { get; set; }
    }
    #endregion

    #region
    /// <summary>
    /// Maintenance Log Mapped History Request
    /// </summary>
    public class MaintenanceLogMappedHistoryRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Work Order History Id
        /// </summary>
        public string WorkOrderHistoryId { get; set; }

        /// <summary>
        /// Discharge id
        /// </summary>
        public string DischargeId { get; set; }
    }
    #endregion

    #region ODSGasSupplytoShipDetail
    /// <summary>
    /// ODSGasSupplytoShipDetail
    /// </summary>
    public class ODSGasSupplytoShipDetail
    {
        /// <summary>
        /// VivId
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// RodId
        /// </summary>
        public string RodId { get; set; }

        /// <summary>
        /// PARTNAME
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// MAKERREFNO
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// DRWPOS
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// OdsGasTypeId
        /// </summary>
        public string OdsGasTypeId { get; set; }

        /// <summary>
        /// OdsGasType
        /// </summary>
        public string OdsGasType { get; set; }

        /// <summary>
        /// SubstanceName
        /// </summary>
        public string SubstanceName { get; set; }

        /// <summary>
        /// TotalBottleDrumCount
        /// </summary>
        public int TotalBottleDrumCount { get; set; }

        /// <summary>
        /// TotalMass
        /// </summary>
        public decimal? TotalMass { get; set; }

        /// <summary>
        /// PartSerialNumberDetail
        /// </summary>
        public List<ODSGasPartSerialNumberDetail> PartSerialNumberDetail { get; set; }

        /// <summary>
        /// SparePartDetail
        /// </summary>
        public PlannedMaintenance.SearchSparePartResponse SparePartDetail { get; set; }

        /// <summary>
        /// QUANTITYRECEIVED
        /// </summary>
        public int? QuantityReceived { get; set; }

        /// <summary>
        /// SsnId
        /// </summary>
        public string SsnId { get; set; }

        /// <summary>
        /// MASS
        /// </summary>
        public decimal? Mass { get; set; }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// SerialNumberDetail
        /// </summary>
        public List<UniqueIdentifierSerialNumberDetail> SerialNumberDetail { get; set; }

        /// <summary>
        /// Is New added entity Flag
        /// </summary>
        public bool IsNewEntity { get; set; }

        /// <summary>
        /// LfdId
        /// </summary>
        public string LfdId { get; set; }
    }

    /// <summary>
    /// ODSSupplyPartItemRequest
    /// </summary>
    public class ODSSupplyPartItemRequest
    {
        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// VivId
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// RodId
        /// </summary>
        public string RodId { get; set; }

        /// <summary>
        /// CoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// OrderNumber
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// EnzId
        /// </summary>
        public string EnzId { get; set; }
    }
    #endregion

    #region ENVIRONMENT ADDITIONAL DETAIL
    /// <summary>
    /// Save request that wraps a single library entry in Request.
    /// </summary>
    public class SaveEnvironmentAdditionalDetailLibraryRequest
    {

        /// <summary>
        /// The payload type is the response shape from the ORB_Maintainer namespace, so the same
        /// shape is used both to read and to save.
        /// </summary>
        public ORB_Maintainer.EnvironmentAdditionalDetailsLibraryResponse Request { get; set; }

        /// <summary>
        /// When true, the caller asks for the saved data to be read back in the response. When
        /// false or absent, it is not.
        /// </summary>
        public bool RefetchAfterSave { get; set; }

    }

    /// <summary>
    /// Save request for event mappings. Request is a list, so several mappings go in one call, and
    /// null and empty are both possible.
    /// </summary>
    public class SaveEnvironmentAdditionalDetailEventMappingRequest
    {
        public List<EnvironmentAdditionalDetailEventMappingResponse> Request { get; set; }

        /// <summary>
        /// Has the same meaning as in SaveEnvironmentAdditionalDetailLibraryRequest.
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
    #endregion

    #region Garbage Discharge

    /// <summary>
    /// VesDischargeTankDetail
    /// </summary>
    public class VesDischargeTankDetail
    {

        /// <summary>
        /// Identifier
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// TankQuantity
        /// </summary>
        public decimal? TankQuantity { get; set; }
    }

    #endregion
}
