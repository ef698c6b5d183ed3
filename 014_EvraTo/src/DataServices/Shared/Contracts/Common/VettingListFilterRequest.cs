/*
 * Holds the filters for a vetting request list: search text, lists of category, company type and
 * status ids, sign-off, credit control and failed flags, and several renewal filters.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingListFilterRequest
    {
        public string VettingRequestId { get; set; }
        public string SearchedText { get; set; }
        public List<string> CategoryIds { get; set; }
        public List<string> CompanyTypeIds { get; set; }
        public List<string> VattingStatusIds { get; set; }
        public bool IsShowVettigSignOffRequest { get; set; }
        public bool IsCreditControl { get; set; }
        public bool ShowFailedRequests { get; set; }
        /// <summary>
        /// RenewalDays is an int and reads 0 when unset, while the start and end dates stay null.
        /// The class does not check these against one another.
        /// </summary>
        public int RenewalDays { get; set; }
        public DateTime? RenewalEndDate { get; set; }
        public DateTime? RenewalStartDate { get; set; }
        public bool ShowOverdueRenewalRequest { get; set; }
        public bool ShowLessThan5DaysRequests { get; set; }
        public bool ShowGreaterThan5DaysRequests { get; set; }
    }
}
