/*
 * Describes one crew service with its rank, vessel, planning status, service dates and contract
 * length. ContractLength is a nullable count read together with the ContractLengthUnits string, so
 * a number alone carries no unit.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceLOCDetail
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string RankId { get; set; }
        public string SvlId { get; set; }
        public string PlanningStatusId { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnits { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public string VesselId { get; set; }
    }
}
