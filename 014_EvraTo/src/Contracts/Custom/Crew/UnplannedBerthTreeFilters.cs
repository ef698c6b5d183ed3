using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Filters for building the unplanned berth tree; Item is the node being expanded.
    /// </summary>
    public class UnplannedBerthTreeFilters
    {
        public List<string> RankIdList { get; set; }

        public List<string> DepartmentIdList { get; set; }

        public List<string> RankCategoryIdList { get; set; }

        public List<string> VesselTypeList { get; set; }

        public DateTime? ReliefStartDate { get; set; }

        public DateTime? ReliefEndDate { get; set; }

        /// <summary>
        /// An alternative to the explicit relief date range, given in weeks.
        /// </summary>
        public int? PlanningHorizonInWeeks { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselPlanningType? VesselMainType { get; set; }

        public UnplannedBerthHierarchyItem Item { get; set; }

        /// <summary>
        /// indicates if Unplanned berth groups to include Optimiser Groups
        /// </summary>
        public bool IncludeOptimiser { get; set; }

        public List<string> BerthTypeId { get; set; }

        public string CrwOptimiserRequestId { get; set; }

        /// <summary>
        /// Indicates if empty slots are included in a berth group count. Default False.
        /// If true, unplanned berthgroups (vessels, ranks, dept) will represent total number of slots e.g unplanned berths + empty slots
        /// </summary>
        public bool IncludeEmptyBerth { get; set; }
    }
}
