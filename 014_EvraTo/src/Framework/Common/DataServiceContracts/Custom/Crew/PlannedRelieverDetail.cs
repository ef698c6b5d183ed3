/*
 * Optional set ID with optional start and end dates; every field may be null.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class PlannedRelieverDetail
    {
        public string? SetId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
    }
}
