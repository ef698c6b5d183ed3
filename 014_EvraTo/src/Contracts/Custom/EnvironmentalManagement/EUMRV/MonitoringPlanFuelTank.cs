/*
 * Describes one fuel tank in a monitoring plan. It ties a fuel type and a tank to an uncertainty
 * level and its source. It also lists possible fuel types, monitoring methods, density methods and
 * measuring equipment.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class MonitoringPlanFuelTank
    {
        public string VesId { get; set; }
        public string EtfId { get; set; }
        public string FuelTypeId { get; set; }
        public string FuelType { get; set; }
        public string TankId { get; set; }
        public string Tank { get; set; }
        public string UncertaintyLevelSourceId { get; set; }
        public string UncertaintyLevelSource { get; set; }
        public decimal? UncertaintyLevel { get; set; }
        /// <summary>
        /// Each of the three nullable int factors is sent beside its matching string list, and
        /// either one may be null on its own.
        /// </summary>
        public int? PossibleFuelTypeFactor { get; set; }
        public List<string> PossibleFuelTypes { get; set; }
        public int? MonitoringMethodFactor { get; set; }
        public List<string> MonitoringMethods { get; set; }
        public int? DensityMethodFactor { get; set; }
        public List<string> DensityMethods { get; set; }
        /// <summary>
        /// Equipment links reuse MeasuringEquipmentSource, the same type that EmissionSourceDetails
        /// uses.
        /// </summary>
        public List<MeasuringEquipmentSource> MeasuringEquipment { get; set; }
        public bool IsDeleted { get; set; }
        public string TechnicalDescription { get; set; }
    }
}
