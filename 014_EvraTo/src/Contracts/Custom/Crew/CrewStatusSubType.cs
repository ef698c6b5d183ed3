/*
 * Describes a crew status sub-type by id, short code and text. It also holds a decimal leave
 * multiplier, a default flag and a non-nullable update time.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewStatusSubType
    {
        public string SubStatusId { get; set; }
        public string SubStatusShortCode { get; set; }
        public string SubStatusDescription { get; set; }
        public decimal LeaveMultiplier { get; set; }
        public bool IsDefault { get; set; }
        public DateTime UpdatedOn { get; set; }

    }
}
