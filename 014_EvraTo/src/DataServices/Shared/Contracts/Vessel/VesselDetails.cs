using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
        public bool IsForwardPlanningApplicable { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselDeadWeightTonnage { get; set; }
        public string GrossTon { get; set; }
        public DateTime? BuiltDate { get; set; }
        public string CountryId { get; set; }
        public List<EvraTo.Contracts.Custom.Crew.VesselEngineSpecification> VesselEnginesSpecification { get; set; }
        public List<string> VlkIds { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool IsOptimiserEnabled { get; set; }
    }
}
