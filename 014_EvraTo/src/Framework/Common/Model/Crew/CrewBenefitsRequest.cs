using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Filter for crew benefit searches, with paging taken from BasePagedRequest. The list filters
    /// are null until the caller assigns them.
    /// </summary>
    public class CrewBenefitsRequest : BasePagedRequest
    {
        /// <summary>
        /// Gets or sets the value of the personal company number.
        /// </summary>
        /// <value>The personal company number.</value> 
        public string PersonalCompanyNumber { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewID.
        /// </summary>
        /// <value>The value of CrewID.</value>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the value of RankIds.
        /// </summary>
        /// <value>The value of RankIds.</value>
        public List<string> RankCategoryIds { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewStatusIds.
        /// </summary>
        /// <value>The value of CrewStatusIds.</value>
        public List<string> StatusIds { get; set; }
        /// <summary>
        /// Gets or sets the value of CrewBenefitIds.
        /// </summary>
        /// <value>The value of CrewBenefitIds.</value>
        public List<string> BenefitIds { get; set; }
        /// <summary>
        /// Gets or sets the value of BenefitTypes.
        /// </summary>
        /// <value>The value of BenefitTypes.</value>
        public List<string> BenefitTypeIds { get; set; }

        /// <summary>
        /// Gets or sets the value of BenefitStatus.
        /// </summary>
        /// <value> The value of BenefitStatus.</value>
        public List<string> BenefitStatus { get; set; }
        /// <summary>
        /// Booleam varible to include InActive records.
        /// </summary>
        public bool IsIncludeInactive { get; set; }

        /// <summary>
        /// Kept separate from IsIncludeInactive. Both flags can be set together, and this class
        /// does not resolve a conflict between them.
        /// </summary>
        public bool IsFetchOnlyActiveRecords { get; set; }
    }
}
