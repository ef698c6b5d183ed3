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
        public int? VesselDeadWeightTonnage { get; set; }
        public float? GrossTon { get; set; }
        public DateTime? BuiltDate { get; set; }
        public string CountryId { get; set; }
        public List<EvraTo.Contracts.Custom.Crew.VesselEngineSpecification> VesselEnginesSpecification { get; set; }
        public List<string> VlkIds { get; set; }
        public string AccountingCompanyId { get; set; }
        public bool IsOptimiserEnabled { get; set; }
        /// <summary>
        /// The vessel's IMO number.
        /// </summary>
        public string InternationalMaritimeOrganizationNumber { get; set; }
        /// <summary>
        /// Set when the vessel was found through the vessel's name history rather than its
        /// current details.
        /// </summary>
        public bool IsFromVesselHistory { get; set; }
    }
}
