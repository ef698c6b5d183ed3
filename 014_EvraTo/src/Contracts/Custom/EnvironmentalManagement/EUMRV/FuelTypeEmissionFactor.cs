/*
 * Describes one fuel type's emission factor for a vessel. The fuel origin, the fuel type and the
 * factor reference are each given as an id plus display text.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class FuelTypeEmissionFactor
    {
        public string EetId { get; set; }
        public string VesId { get; set; }
        public string FuelOriginId { get; set; }
        public string FuelOrigin { get; set; }
        public string FuelTypeId { get; set; }
        public string FuelType { get; set; }
        public string FactorReferenceId { get; set; }
        public string FactorReference { get; set; }
        /// <summary>
        /// Factor is a nullable decimal. DensityMethodValue is a nullable int carried beside the
        /// DensityMethods string list.
        /// </summary>
        public decimal? Factor { get; set; }
        public int? DensityMethodValue { get; set; }
        public List<string> DensityMethods { get; set; }
        /// <summary>
        /// OtherFuelType and Methodologies are free strings.
        /// </summary>
        public string OtherFuelType { get; set; }
        public string Methodologies { get; set; }
        public bool IsDeleted { get; set; }
    }
}
