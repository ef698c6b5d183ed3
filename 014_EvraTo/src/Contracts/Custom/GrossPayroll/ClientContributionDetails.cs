/*
 * Groups a client's contribution settings: three nullable flags, a nullable
 * PFMaxContributionLimit, and lists of UnionFeesResponse and ContributionDetailsListResponse
 * items.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientContributionDetails
    {
        public bool? IsPensionFundApplicable { get; set; }

        public bool? IsUnionFeesApplicable { get; set; }

        public bool? IsPensionFundMatch { get; set; }

        public decimal? PFMaxContributionLimit { get; set; }

        /// <summary>
        /// Neither list is initialised, so each stays null until assigned.
        /// </summary>
        public List<UnionFeesResponse> UnionFeeList { get; set; }

        public List<ContributionDetailsListResponse> ContributionList { get; set; }

        public string ClientId { get; set; }
    }
}
