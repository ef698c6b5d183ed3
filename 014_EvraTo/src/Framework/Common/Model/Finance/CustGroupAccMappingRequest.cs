/*
 * Request to save a customer group's account mapping: group ids and descriptions, a list of
 * CustGroupAccDetails lines, the indirect-customer fields and a CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CustGroupAccMappingRequest
    {
        public string GchId { get; set; }
        public string GcmId { get; set; }
        public string GroupDesc { get; set; }
        public string InvDesc { get; set; }
        /// <summary>
        /// Starts null, so callers must set it before adding lines.
        /// </summary>
        public List<CustGroupAccDetails> AccDetails { get; set; }
        public string PeriodDesc { get; set; }
        /// <summary>
        /// Null is distinct from false, and nothing here ties this flag to the IndirectCust string
        /// fields that follow.
        /// </summary>
        public bool? IsIndirectCustomer { get; set; }
        public string IndirectCustCmpId { get; set; }
        public string IndirectCustCmpName { get; set; }
        public string IndirectCustCoyId { get; set; }
        public string CoyId { get; set; }
    }
}
