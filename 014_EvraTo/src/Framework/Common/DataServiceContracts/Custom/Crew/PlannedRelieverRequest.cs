/*
 * Request with an optional berth ID and an optional TBAStartDate.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class PlannedRelieverRequest
    {
        public string? BerthId { get; set; }
        public DateTime? TBAStartDate { get; set; }
    }
}
