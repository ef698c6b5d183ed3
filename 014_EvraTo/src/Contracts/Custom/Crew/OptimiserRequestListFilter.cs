/*
 * Filters a request list by status ids and an optional day count; either one may be null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRequestListFilter
    {
        public List<string> RequestStatusIds { get; set; }
        public int? NoOfDays { get; set; }
    }
}
