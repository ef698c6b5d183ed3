/*
 * Summary of one optimiser run: request id and number, run and solve type codes, requesting user,
 * date and status. It has the same fields as OptimiserRequestHeaderDetail, minus the summary
 * counts.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRunDetail
    {
        public string RequestId { get; set; }
        public int RunType { get; set; }
        public int SolveType { get; set; }
        public string UserId { get; set; }
        public string UserDisplayName { get; set; }
        public DateTime RequestDate { get; set; }
        public string RequestStatusId { get; set; }
        public string RequestStatusDescription { get; set; }
        public string RequestNumber { get; set; }
    }
}
