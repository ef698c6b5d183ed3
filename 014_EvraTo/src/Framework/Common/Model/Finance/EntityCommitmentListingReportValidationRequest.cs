/*
 * Carries a CoyId and a non-nullable AsAtDate for the commitment listing report check.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityCommitmentListingReportValidationRequest
    {
        public string CoyId { get; set; }
        public DateTime AsAtDate { get; set; }
    }
}
