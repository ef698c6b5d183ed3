/*
 * Lists one service period: vessel, rank, start and end dates, and contract length with its unit.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceLogDetail
    {
        public string VesselName { get; set; }
        public string Rank { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
    }
}
