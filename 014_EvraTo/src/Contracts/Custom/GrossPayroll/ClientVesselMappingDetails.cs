/*
 * Links a ClientIdentifier to a VesselIdentifier with a travel-pay exclusion flag and period start
 * and end dates, which stay null when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientVesselMappingDetails
    {
        public string ClientIdentifier { get; set; }

        public string VesselIdentifier { get; set; }

        public bool IsTravelPayExcluded { get; set; }

        public DateTime? PeriodStartDate { get; set; }

        public DateTime? PeriodEndDate { get; set; }
    }
}
