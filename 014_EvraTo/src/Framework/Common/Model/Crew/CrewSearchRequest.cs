using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Paged crew search filter. Unset strings, lists and nullables mean the matching filter is not
    /// applied, so list fields may arrive as null.
    /// </summary>
    public class CrewSearchRequest : BasePagedRequest
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string MarineOperationsCrewingOfficeId { get; set; }
        public List<string> StatusIds { get; set; }
        public List<string> MobilisationCellIdList { get; set; }
        /// <summary>
        /// Plain bools always have a value, so these filters are always sent with false as the
        /// default.
        /// </summary>
        public bool IsInActive { get; set; }
        public string VesselId { get; set; }
        public List<string> RankIdList { get; set; }
        public List<string> ClientPoolIds { get; set; }
        public string TechnicalOfficeId { get; set; }
        public string ThirdPartyAgentId { get; set; }
        /// <summary>
        /// Nullable enum, so null means no service status filter, which is different from the
        /// enum's first value.
        /// </summary>
        public CrewSearchServiceStatus? CrewSearchServiceStatus { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? PreferredOnboard { get; set; }
        public string ContactDetail { get; set; }
        /// <summary>
        /// Experience filters are nullable ints, so null means no minimum is required. They are
        /// paired with the matching CrewExperienceRange properties.
        /// </summary>
        public int? RankExperienceRequired { get; set; }
        public List<string> NationalitiesRequired { get; set; }
        public string PlanningRestrictedStatusId { get; set; }
        public int? VesselTypeGroupExperienceRequired { get; set; }
        /// <summary>
        /// Values coming in this field is intended for searching crew document
        /// ie. Having higher license.
        /// </summary>
        public string VesselGroupId { get; set; }
        /// <summary>
        /// Nullable bool with three states: null does not filter, true or false filters on the
        /// flag.
        /// </summary>
        public bool? ReadyForPromotion { get; set; }
        public List<string> OwnerFleetsRequired { get; set; }
        public bool? IsOutOfPool { get; set; }
        public bool IsExcludeOnboard { get; set; }
        public List<string> DocumentIdList { get; set; }
        public List<string> AttributeTypeIdList { get; set; }
        public List<string> PlanningCellIds { get; set; }
        /// <summary>
        /// Declared as List&lt;String&gt;, which is the same type as List&lt;string&gt;.
        /// </summary>
        public List<String> CrewRecruitmentCellIds { get; set; }
        /// <summary>
        /// Based on Seleced vesseltype we share this list
        /// </summary>
        public List<string> VesselTypeIdList { get; set; }
        /// <summary>
        /// Experience minimum periodrequired for the selected vessel type
        /// </summary>
        public int? VesselTypeExperienceRequired { get; set; }
        /// <summary>
        /// Null range means the vessel type experience filter has no range restriction.
        /// </summary>
        public CrewExperienceRange? VesselTypeExperienceRange { get; set; }
        public DateTime? DOB { get; set; }
        /// <summary>
        /// Null or false fetches crew regardless of vaccination, true limits the results to
        /// vaccinated crew.
        /// </summary>
        public bool? FetchOnlyCovidVaccinatedCrew { get; set; }
        public int? VMSExperienceRequired { get; set; }
        public CrewExperienceRange? VesGenTypeExperienceRange { get; set; }
        /// <summary>
        /// names of engine categories
        /// </summary>
        public List<string> EngineCategoryIds { get; set; }
        /// <summary>
        /// exact value of years for engine exp filter
        /// </summary>
        public int? EngineExpRequired { get; set; }
        public CrewExperienceRange? EngineExperienceRange  { get; set; }
        public List<string> PlanningStatuses { get; set; }
        public List<string> EngineMakerIds { get; set; }
        public List<string> EngineModelIds { get; set; }
        public List<string> FleetIds { get; set; }
        public List<string> CMPCellIds { get; set; }
        public string SFCId { get; set; }
        public string Residence { get; set; }
        /// <summary>
        /// Extra columns asked for in the result set.
        /// </summary>
        public List<CrewSearchAddtionalColumns> AdditionalColumn { get; set; }

        /// <summary>
        /// Attribute filters, which are separate from AttributeTypeIdList.
        /// </summary>
        public List<AttributeSearchFilterDetails> AttributeSearchFilterDetails { get; set; }
        public string VesselName { get; set; }
        public List<SaveSearchParameterForCrewSearchExperienceType> CrewSearchExperienceTypesList { get; set; }
        public bool IsCrewLookup { get; set; }
        public bool IsCrewAdvancedLookup { get; set; }
        public bool IsFetchOnboard { get; set; }
        public bool IsFetchPlanning { get; set; }

        /// <summary>
        /// The rank that the crew lookups search in.
        /// </summary>
        public string RankId { get; set; }
        public bool IsClientFilterRequired { get; set; }
        public bool IsFetchHistorical { get; set; }

        /// <summary>
        /// When set, only crew whose service overlaps StartDate to EndDate are returned.
        /// </summary>
        public bool IsDateFilterRequired { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The working list whose crew are searched; null searches no working list.
        /// </summary>
        public CrewWorkingListType? CrewWorkingListType { get; set; }
    }
}
