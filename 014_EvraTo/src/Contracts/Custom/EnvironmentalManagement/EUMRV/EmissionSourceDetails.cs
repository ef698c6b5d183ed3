/*
 * Describes one emission source on a vessel: its type, name, identification number, rating power,
 * Sfoc, installation year and uncertainty level. It also lists the fuel types, monitoring methods
 * and measuring equipment linked to the source.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EmissionSourceDetails
    {
        public string EasId { get; set; }
        public string VesId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceTypeDescription { get; set; }
        public string SourceName { get; set; }
        public string IdentificationNumber { get; set; }
        /// <summary>
        /// The numeric values are nullable, so a source can be sent without a rating power, Sfoc or
        /// installation year.
        /// </summary>
        public decimal? RatingPower { get; set; }
        public decimal? Sfoc { get; set; }
        public int? YearOfInstallation { get; set; }
        public string LevelOfUncertainitySourceId { get; set; }
        public string LevelOfUncertainitySource { get; set; }
        public decimal? LevelOfUncertainityValue { get; set; }
        public string TechnicalDescription { get; set; }
        /// <summary>
        /// Each nullable int factor is carried beside a string list for the same choice, and either
        /// one may be null on its own.
        /// </summary>
        public int? PotentialFuleTypeFactor { get; set; }
        public List<string> PotentialFuleTypes { get; set; }
        public int? MonitoringMethodsFactor { get; set; }
        public List<string> MonitoringMethods { get; set; }
        /// <summary>
        /// Equipment links use MeasuringEquipmentSource rows, which name both the source and the
        /// equipment.
        /// </summary>
        public List<MeasuringEquipmentSource> MeasuringEquipment { get; set; }
        public bool IsDeleted { get; set; }
    }
}
