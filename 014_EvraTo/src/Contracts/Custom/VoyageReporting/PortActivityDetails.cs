using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port activity details returned by GetSelectedPortCallDetail.
    /// </summary>
    public class PortActivityDetails
    {
        public string BerthStatus { get; set; }
        public DateTime? BerthTime { get; set; }
        public DateTime? Berthed { get; set; }
        public DateTime? CargoOperationTime { get; set; }
        public string ChtCompany { get; set; }
        public string ChtCompanyCode { get; set; }
        public string ChtNum { get; set; }
        public string ChtType { get; set; }
        public string ChtVessel { get; set; }
        public string ChtVoycode { get; set; }
        public DateTime? EOSP { get; set; }
        public string EospStatus { get; set; }
        public DateTime? Faop { get; set; }
        public string FaopStatus { get; set; }
        public List<EvraTo.Contracts.Custom.VoyageReporting.SeaPassageActivityFuelConsumptionDetails> FuelConsumptionList { get; set; }
        public DateTime? OutofserviceTime { get; set; }
        public string Port { get; set; }
        public DateTime? PortTime { get; set; }
        public DateTime? TotalTime { get; set; }
        public string UnBerthStatus { get; set; }
        public DateTime? UnBerthed { get; set; }
        public string ActivityDescription { get; set; }
    }
}
