using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class CrewServiceOnBoard
    {
        public DateTime? SignOffDate { get; set; }
        public bool ExcludeFromPayroll { get; set; }
        public string ContractType { get; set; }
        public string ContractCompany { get; set; }
        public string ContractCompanyName { get; set; }
        public string CrewServiceId { get; set; }
        public string VesselId { get; set; }
        public string StxId { get; set; }
        public string VesselName { get; set; }
        public string Notes { get; set; }
        public string MobilisationServiceNotes { get; set; }
    }
}
