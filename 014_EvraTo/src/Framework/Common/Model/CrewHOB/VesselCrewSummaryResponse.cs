/*
 * Carries one crew member's summary row as plain settable properties with no logic, so a caller or
 * serializer can fill and read any of them freely. Identifiers for rank, service, berth type and
 * rank category are held as strings, next to their short codes and descriptions.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
     public class VesselCrewSummaryResponse
     {
        public string HrdId { get; set; }
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Sign-on and due-relief dates are nullable, so a row can lack either date.
        /// </summary>
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string RankId { get; set; }
        public string ServiceId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string CrewNationality { get; set; }
        /// <summary>
        /// The boolean flags default to false when not set.
        /// </summary>
        public bool ExcludeInReport { get; set; }
        public string ValideRuleIds { get; set; }
        public string ValidRuleDescriptions { get; set; }
        public string CrewReportComment { get; set; }
        public bool IsCrewConfirmed { get; set; }
        public string BerthTypeId { get; set; }
        public string BerthTypeShortCode { get; set; }
        public string BerthTypeDescription { get; set; }
        public string RankCategoryId { get; set; }
        public string RankCategoryShortName { get; set; }
        public string RankCategoryDescription { get; set; }
        public bool RemoveCrewFromReport { get; set; }

        public string CrewReportCommentId { get; set; }
    
        public string SupplyTypeShortCode { get; set; }
        public string BudgetRankNationality { get; set; }
        public bool IsCrewOnsigner { get; set; }
    }
}
