namespace EvraTo.Contracts.Custom.Common
{
    using System;
    using System.Collections.Generic;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    public class FormAllocationRequest
    {
        /// <summary>
        /// Only VesselIds and FormIds start as empty lists. FormCategoryIds and FormGroupIds have
        /// no initializer and stay null until assigned.
        /// </summary>
        public FormAllocationRequest()
        {
            // When JSON deserializes into this type, a missing array leaves the empty list in
            // place, while an explicit null in the JSON replaces it with null.
            this.VesselIds = new List<string>();
            this.FormIds = new List<string>();
        }

        public List<string> VesselIds
        {
            get; set;
        }

        public List<string> FormIds
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the form category ids.
        /// </summary>
        /// <value>
        /// The form category ids.
        /// </value>
        public List<string> FormCategoryIds { get; set; }

        /// <summary>
        /// Has no initializer, unlike VesselIds and FormIds, so check it for null before
        /// enumerating.
        /// </summary>
        public List<string> FormGroupIds
        {
            get; set;
        }
    }

    public class FormDetail
    {
        public string FormId
        {
            get; set;
        }

        public string FormName
        {
            get; set;
        }

        public string TemplateId
        {
            get; set;
        }

        /// <summary>
        /// Has no initializer, so a form with no allocated vessels may carry null here.
        /// </summary>
        public List<FormVesselAllocationDetail> MappedVessels
        {
            get; set;
        }
    }

    public class FormVesselAllocationDetail
    {
        public string FormVesselAllocationId
        {
            get; set;
        }

        public string VesselId
        {
            get; set;
        }

        public string VesselName
        {
            get; set;
        }

        /// <summary>
        /// Allocation rows are flagged rather than removed, so readers must filter on this flag
        /// themselves.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string VesselImonumber { get; set; }

        public string VesselVesFlag { get; set; }

        public string VesselVtyId { get; set; }


        public string VestypeDesc { get; set; }


        public string VesselOwner { get; set; }

    }

    /// <summary>
    /// The lower-case property names become the JSON member names as written, unless a contract
    /// resolver renames them. Renaming a property changes what the service expects on the wire.
    /// </summary>
    public class GetOilGradeTypePagedServiceRequest
    {
        public string searchText { get; set; }

        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each list element. Every value
        /// therefore travels as its enum member name, and renaming a member breaks existing
        /// payloads.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<OillGradeTypeSpecification> oilGradeSpecificValues { get; set; }
    }

    /// <summary>
    /// One navigable menu entry returned by the global search.
    /// </summary>
    public class GlobalSearchResponse
    {
        public string SMNId { get; set; }

        public string MenuName { get; set; }

        public string ToolTip { get; set; }

        public string ParentSMNId { get; set; }

        public bool IsQuickLink { get; set; }

        public string NavigationType { get; set; }

        public string WPFModuleName { get; set; }

        public string WPFViewName { get; set; }

        public string WPFIconGeometryResourceName { get; set; }

        /// <summary>
        /// Carries a JSON document inside a string. It needs its own parse step and is not bound as
        /// a nested object.
        /// </summary>
        public string WPFNavigationParametersJson { get; set; }

        /// <summary>
        /// The same sequence is offered both as int and as decimal. The decimal form can express
        /// positions between whole numbers.
        /// </summary>
        public int? MenuSequence { get; set; }

        public decimal? MenuSequenceDec { get; set; }

        public string ModuleIdentifier { get; set; }

        public string MenuPath { get; set; }

        /// <summary>
        /// Typed as int, not bool, so the JSON carries a number here. Changing the type alters the
        /// wire format.
        /// </summary>
        public int IsVesselView { get; set; }
    }

    /// <summary>
    /// Both a single RelatedToId and a RelatedToIds list are offered. Each is independently
    /// optional.
    /// </summary>
    public class LinkedHazoccListRequest
    {
        public string VesselId { get; set; }

        public string SourceId { get; set; }

        public string VlkAssociationType { get; set; }

        /// <summary>
        /// StringEnumConverter sends the enum member name rather than its number. Renaming members
        /// of VesselModuleAssociationTable breaks stored or in-flight requests.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationTable SourceEntity { get; set; }

        public string RelatedToId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationTable RelatedEntity { get; set; }

        public List<string> RelatedToIds { get; set; }
    }

    /// <summary>
    /// A safety analysis linked to another record. VmaId identifies the link row, and JsaId
    /// identifies the analysis itself.
    /// </summary>
    public class LinkedJsaDetail
    {
        public string VmaId { get; set; }

        public string JsaId { get; set; }

        public string JobName { get; set; }

        public string UpdatedSite { get; set; }

        public string ReferenceNumber { get; set; }

        public string SystemArea { get; set; }

        public string Status { get; set; }

        public string Responsibility { get; set; }

        public DateTime? ProposedStartDate { get; set; }

        public DateTime? EstimatedEndDate { get; set; }

        public string JobDetail { get; set; }

        public string StatusId { get; set; }

        /// <summary>
        /// The nested type names resolve against the enclosing EvraTo.Contracts.Custom
        /// namespaces. Moving this class to another namespace can stop them resolving.
        /// </summary>
        public List<JobSafetyAnalysis.JSAAttributeDetail> JsaPermitList { get; set; }

        /// <summary>
        /// Non-nullable, so an analysis without a risk factor arrives as 0.
        /// </summary>
        public int RiskFactor { get; set; }

        public string RiskFactorDescription { get; set; }

        public List<Framework.Common.Model.Marine.VesselEPermit.LinkedEPermitDetailResponse> LinkedEPermits { get; set; }
        
        public string SourceId { get; set; }
    }

    /// <summary>
    /// Model used to fetch mapped records details based on source entity(JSA,Equipment,Deck Asset,PMS,Defect)
    /// </summary>
    public class LinkedModuleDetailRequest
    {
        public string VesselId { get; set; }

        public string SourceId { get; set; }

        public string AssociationTypeId { get; set; }

        /// <summary>
        /// Either JSA,Defect,Component,Deck Asset
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// Plain string with no enum converter, so spelling must match what the service compares
        /// against.
        /// </summary>
        public string RelatedToName { get; set; }

        /// <summary>
        /// Either Related Item Id or JSA Id etc.
        /// </summary>
        public string RelatedId { get; set; }

        /// <summary>
        /// Either Related Item Id or JSA Id etc.
        /// </summary>
        public List<string> RelatedIds { get; set; }

        /// <summary>
        /// Either Related Item Id or JSA Id etc.
        /// </summary>
        public List<string> SourceIds { get; set; }

        /// <summary>
        /// Equipment =TPTR, Deck Asset =TDAT
        /// </summary>
        public string ModId { get; set; }

        /// <summary>
        /// if it true then we need link to other module backward if it false then we need link to module.
        /// </summary>
        public bool IsSource { get; set; }
    }

    /// <summary>
    /// A work order linked to another record. VmaId identifies the link, and SourceId and
    /// RelatedToId carry its two ends.
    /// </summary>
    public class LinkedWorkOrderDetail
    {
        public string VmaId { get; set; }

        public string WorkOrderId { get; set; }

        public string WorkOrderName { get; set; }

        public DateTime? DueDate { get; set; }

        public string JobTypeId { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public string ComponentName { get; set; }

        public string ResponsibilityRankShortCode { get; set; }

        public string ResponsibilityRankDescription { get; set; }

        public string IntervalTypeId { get; set; }

        public string IntervalTypeShortCode { get; set; }

        public string IntervalTypeDescription { get; set; }

        /// <summary>
        /// IntervalValue and IntervalToValue are both nullable. A missing bound stays null instead
        /// of becoming 0.
        /// </summary>
        public int? IntervalValue { get; set; }

        public int? IntervalToValue { get; set; }

        public string PstId { get; set; }

        public string PgrId { get; set; }

        public string PtrId { get; set; }

        public string JobId { get; set; }

        public string IndicationTypeId { get; set; }

        public int? RescheduleCount { get; set; }

        public string DwoId { get; set; }

        public string ParentPtrId { get; set; }

        public string SourceId { get; set; }

        public string RelatedToId { get; set; }
    }

    /// <summary>
    /// Every enum field below is sent by member name through StringEnumConverter. Only SourceId and
    /// the list carry identifiers.
    /// </summary>
    public class LinkHazzocRequest
    {
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationTable SourceEntity { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationTable RelatedEntity { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselModuleAssociationType AssociationType { get; set; }

        public string SourceId { get; set; }

        /// <summary>
        /// Stays null unless the caller sets it, so the service sees null and empty as two
        /// different inputs.
        /// </summary>
        public List<string> MappedHazOccs { get; set; }
    }

    /// <summary>
    /// Same Cmp* field names as CompanyResponse, plus CmpTelex and a country description (CntDesc)
    /// next to CntId.
    /// </summary>
    public class MakerDetail
    {
        public string CmpId { get; set; }

        public string CmpName { get; set; }

        public string CmpAddr { get; set; }

        public string CmpTown { get; set; }

        public string CmpState { get; set; }

        public string CmpPostCode { get; set; }

        public string CmpFax { get; set; }

        public string CmpMobile { get; set; }

        public string CmpTelephone { get; set; }

        public string CmpTelex { get; set; }

        public string CmpEmail { get; set; }

        public string CmpWww { get; set; }

        public string CmpNote { get; set; }

        public string CntDesc { get; set; }

        public string CntId { get; set; }
    }

    public class NANAssignmentDetail
    {
        public string VesselName { get; set; }

        public string RankDescription { get; set; }

        /// <summary>
        /// Read together with LengthOfContractUnit. The number alone does not fix the duration.
        /// </summary>
        public int LengthOfContract { get; set; }

        public string LengthOfContractUnit { get; set; }

        /// <summary>
        /// Nullable, so an unknown deadweight stays null rather than 0.
        /// </summary>
        public int? DWT { get; set; }

        public string OwnerName { get; set; }

        public string VesselType { get; set; }

        public string Nationality { get; set; }

        public string ManagementOffice { get; set; }

        public DateTime? JoiningDate { get; set; }
    }

    /// <summary>
    /// SearchRequestType is converted to its name, but FleetTypes has no converter. By default
    /// those enum values travel as numbers, so reordering FleetType changes their meaning.
    /// </summary>
    public class SearchFleetRequest
    {
        public string SearchText { get; set; }

        /// <summary>
        /// Nullable enum, so leaving it out sends null rather than the first member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SearchFleetRequestType? SearchRequestType { get; set; }

        /// <summary>
        /// Technical, Supervisor or Regular.
        /// </summary>
        public List<FleetType> FleetTypes { get; set; }

        /// <summary>
        /// List of Department (shore department).
        /// </summary>
        public List<string> DepartmentIds { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is fetch all.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is fetch all; otherwise, <c>false</c>.
        /// </value>
        public bool IsFetchAll { get; set; }
    }

    /// <summary>
    /// All fields are optional strings. TemplateId is sent alongside TemplateName and is
    /// independent of it.
    /// </summary>
    public class TemplateValidationRequest
    {
        public string TemplateName { get; set; }

        public string ModuleId { get; set; }

        public string UserId { get; set; }

        public string TemplateId { get; set; }
    }

    /// <summary>
    /// The type name is used as written by its callers, so renaming the class breaks them.
    /// </summary>
    public class UserPreferenceCategoryDetailReposne
    {
        /// <summary>
        /// Gets or sets the pcd identifier.
        /// </summary>
        /// <value>
        /// The pcd identifier.
        /// </value>
        public string PcdId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parameter value.
        /// </summary>
        /// <value>
        /// The parameter value.
        /// </value>
        public string ParameterValue { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the office identifier.
        /// </summary>
        /// <value>
        /// The office identifier.
        /// </value>
        public string OfficeId { get; set; }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        /// <value>
        /// The country identifier.
        /// </value>
        public string CountryId { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>
        /// The created date.
        /// </value>
        public DateTime? CreatedDate { get; set; }
    }

    /// <summary>
    /// Carries both UpcId and UpcIdentifier as separate strings. Each must be filled according to
    /// what the service reads.
    /// </summary>
    public class UserPreferenceCategoryDetailRequest
    {
        /// <summary>
        /// Gets or sets the pcd identifier.
        /// </summary>
        /// <value>
        /// The pcd identifier.
        /// </value>
        public string PcdId { get; set; }

        /// <summary>
        /// Gets or sets the upc identifier.
        /// </summary>
        /// <value>
        /// The upc identifier.
        /// </value>
        public string UpcId { get; set; }

        /// <summary>
        /// Gets or sets the upc identifier.
        /// </summary>
        /// <value>
        /// The upc identifier.
        /// </value>
        public string UpcIdentifier { get; set; }


        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parameter value.
        /// </summary>
        /// <value>
        /// The parameter value.
        /// </value>
        public string ParameterValue { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the office identifier.
        /// </summary>
        /// <value>
        /// The office identifier.
        /// </value>
        public string OfficeId { get; set; }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        /// <value>
        /// The country identifier.
        /// </value>
        public string CountryId { get; set; }

    }

    /// <summary>
    /// VesselResponsibilityType has no StringEnumConverter, so by default it serializes as its
    /// numeric value. Reordering that enum changes stored meaning.
    /// </summary>
    public class UserResponsibilityDetail
    {
        /// <summary>
        /// Gets or sets the vessel responsibility service identifier.
        /// </summary>
        /// <value>
        /// The vessel responsibility service identifier.
        /// </value>
        public string VesselResponsibilityServiceId { get; set; }

        /// <summary>
        /// Gets or sets the type of the vessel responsibility.
        /// </summary>
        /// <value>
        /// The type of the vessel responsibility.
        /// </value>
        public VesselResponsibilityType VesselResponsibilityType { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public string UserIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the office identifier.
        /// </summary>
        /// <value>
        /// The office identifier.
        /// </value>
        public string OfficeId { get; set; }

        /// <summary>
        /// Gets or sets the name of the office.
        /// </summary>
        /// <value>
        /// The name of the office.
        /// </value>
        public string OfficeName { get; set; }
    }

    /// <summary>
    /// Codes are plain strings matched by the service, as in the examples in the summary. A null
    /// list is not the same as an empty one.
    /// </summary>
    public class VesselAttributeLookupRequest
    {
        /// <summary>
        /// Free Fire = "FIREDRILLCON", Free OFR = "OILRECDRILLCON"
        /// </summary>
        public List<string> LookupCode { get; set; }
    }

    /// <summary>
    /// Describes the user logged in on a vessel. The crew-related fields (CrewId, RankId, SvlId,
    /// SetId, CrwIdTp) apply to crew logins.
    /// </summary>
    public class VesselLoggedInUserDetail
    {
        /// <summary>
        /// Gets or sets the usr identifier.
        /// </summary>
        /// <value>
        /// The usr identifier.
        /// </value>
        public string UsrId { get; set; }

        /// <summary>
        /// Gets or sets the usr title.
        /// </summary>
        /// <value>
        /// The usr title.
        /// </value>
        public string UsrTitle { get; set; }

        /// <summary>
        /// Gets or sets the usr forename.
        /// </summary>
        /// <value>
        /// The usr forename.
        /// </value>
        public string UsrForename { get; set; }

        /// <summary>
        /// Gets or sets the usr surname.
        /// </summary>
        /// <value>
        /// The usr surname.
        /// </value>
        public string UsrSurname { get; set; }

        /// <summary>
        /// Gets or sets the user display name.
        /// </summary>
        /// <value>
        /// The user display name.
        /// </value>
        public string UserDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the office login identifier.
        /// </summary>
        /// <value>
        /// The office login identifier.
        /// </value>
        public string OfficeLoginId { get; set; }

        /// <summary>
        /// Gets or sets the email identifier.
        /// </summary>
        /// <value>
        /// The email identifier.
        /// </value>
        public string EmailId { get; set; }

        /// <summary>
        /// Gets or sets the site identifier.
        /// </summary>
        /// <value>
        /// The site identifier.
        /// </value>
        public string SiteId { get; set; }

        /// <summary>
        /// Gets or sets the pcnnumber.
        /// </summary>
        /// <value>
        /// The pcnnumber.
        /// </value>
        public string Pcnnumber { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>
        /// The rank identifier.
        /// </value>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the rank short code.
        /// </summary>
        /// <value>
        /// The rank short code.
        /// </value>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Gets or sets the rank description.
        /// </summary>
        /// <value>
        /// The rank description.
        /// </value>
        public string RankDescription { get; set; }

        /// <summary>
        /// Gets or sets the is hod.
        /// </summary>
        /// <value>
        /// The is hod.
        /// </value>
        public bool? IsHOD { get; set; }

        /// <summary>
        /// Gets or sets the equivalent rank identifier.
        /// </summary>
        /// <value>
        /// The equivalent rank identifier.
        /// </value>
        public string EquivalentRankId { get; set; }

        /// <summary>
        /// Gets or sets the dep identifier.
        /// </summary>
        /// <value>
        /// The dep identifier.
        /// </value>
        public string DepId { get; set; }

        /// <summary>
        /// Gets or sets the department short code.
        /// </summary>
        /// <value>
        /// The department short code.
        /// </value>
        public string DepartmentShortCode { get; set; }

        /// <summary>
        /// Gets or sets the department description.
        /// </summary>
        /// <value>
        /// The department description.
        /// </value>
        public string DepartmentDescription { get; set; }

        /// <summary>
        /// Gets or sets the SVL identifier.
        /// </summary>
        /// <value>
        /// The SVL identifier.
        /// </value>
        public string SvlId { get; set; }

        /// <summary>
        /// Gets or sets the set identifier.
        /// </summary>
        /// <value>
        /// The set identifier.
        /// </value>
        public string SetId { get; set; }

        /// <summary>
        /// Gets or sets the CRW identifier tp.
        /// </summary>
        /// <value>
        /// The CRW identifier tp.
        /// </value>
        public string CrwIdTp { get; set; }
    }

    /// <summary>
    /// Management and purchase periods each have a nullable start and end. A null end leaves that
    /// period open.
    /// </summary>
    public class VesselResponsibleUser
    {
        /// <summary>
        /// Gets or sets the accounting company id.
        /// </summary>
        /// <value>
        /// The accounting company id.
        /// </value>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the vessel management identifier.
        /// </summary>
        /// <value>
        /// The vessel management identifier.
        /// </value>
        public string VesselManagementIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the vessel management start date.
        /// </summary>
        /// <value>
        /// The vessel management start date.
        /// </value>
        public DateTime? VesselManagementStartDate { get; set; }

        /// <summary>
        /// Gets or sets the vessel management end date.
        /// </summary>
        /// <value>
        /// The vessel management end date.
        /// </value>
        public DateTime? VesselManagementEndDate { get; set; }

        /// <summary>
        /// Gets or sets the vessel management purchase start date.
        /// </summary>
        /// <value>
        /// The vessel management purchase start date.
        /// </value>
        public DateTime? VesselManagementPurchaseStartDate { get; set; }

        /// <summary>
        /// Gets or sets the vessel management purchase end date.
        /// </summary>
        /// <value>
        /// The vessel management purchase end date.
        /// </value>
        public DateTime? VesselManagementPurchaseEndDate { get; set; }

        /// <summary>
        /// Gets or sets the user responsibility details.
        /// </summary>
        /// <value>
        /// The user responsibility details.
        /// </value>
        public List<UserResponsibilityDetail> UserResponsibilityDetails { get; set; }
    }

    /// <summary>
    /// A flat row of a system area tree. ParentSystemAreaId and ParentSyaId link each row to its
    /// parent, so a consumer rebuilds the hierarchy from these rows.
    /// </summary>
    public class VesselSpecificAttributeHierarchy
    {
        /// <summary>
        /// Gets or sets the sys vessel sya identifier.
        /// </summary>
        /// <value>
        /// The sys vessel sya identifier.
        /// </value>
        public string SyaId { get; set; }

        /// <summary>
        /// Gets or sets the system area identifier.
        /// </summary>
        /// <value>
        /// The system area identifier.
        /// </value>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parent system area identifier.
        /// </summary>
        /// <value>
        /// The parent system area identifier.
        /// </value>
        public string ParentSystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the parent sys vessel sya identifier.
        /// </summary>
        /// <value>
        /// The parent sys vessel sya identifier.
        /// </value>
        public string ParentSyaId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is component mapped.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is component mapped; otherwise, <c>false</c>.
        /// </value>
        public bool IsComponentMapped { get; set; }
    }

    /// <summary>
    /// All four flags default to false, so an omitted flag hides or disables that field.
    /// </summary>
    public class InspectionTypesMandatoryDetails
    {
        public bool IsNextVisitDueVisible { get; set; }
        public bool IsNextVisitDueMandatory { get; set; }
        public bool IsReordPurposeLableVisible { get; set; }
        public bool IsNextVisitDueEnabled { get; set; }
    }

    /// <summary>
    /// A defect linked to another record through VmaId. RescheduleCount and LinkedRequisitionCount
    /// are null when unknown, not 0.
    /// </summary>
    public class LinkedDefectWorkOrderDetail
    {
        public string DefectNo { get; set; }

        public string DefectTitle { get; set; }

        public DateTime? CurrentDueDate { get; set; }

        public DateTime? DateCompleted { get; set; }

        public string DefectStatus { get; set; }

        public string DefectId { get; set; }

        public string VmaId { get; set; }

        public string PlannedFor { get; set; }

        public int? LinkedRequisitionCount { get; set; }

        public string DefectCategory { get; set; }

        public string DwcId { get; set; }

        public string DalIdCocStatus { get; set; }

        public string SourceId { get; set; }

        public int? RescheduleCount { get; set; }
    }

    /// <summary>
    /// Carries both PtrId and ParentPtrId, which places the defect's component within the component
    /// tree.
    /// </summary>
    public class DefectWorkOrderDetailResponse
    {
        public string VesselId { get; set; }

        public string DwoId { get; set; }

        public string PtrId { get; set; }

        public string PgrId { get; set; }

        public string ParentPtrId { get; set; }

        public string DefectNumber { get; set; }

        public string GuaranteeClaimNumber { get; set; }

        public string DefectName { get; set; }

        public DateTime? CurrentDueDate { get; set; }

        public DateTime? DateCompleted { get; set; }

        public string DefectStatus { get; set; }

        public string DefectStatusDescription { get; set; }

        public string PlannedFor { get; set; }

        public int? LinkedRequisitionCount { get; set; }
    }

}
