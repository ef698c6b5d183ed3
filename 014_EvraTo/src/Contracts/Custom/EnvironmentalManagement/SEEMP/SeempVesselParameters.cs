/*
 * Holds a vessel's SEEMP parameters: engine, tonnage, capacity, ballast, draft, trim, speed,
 * propeller and load figures, plus parameter rows and categories.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVesselParameters
    {
        public string VesselId { get; set; }
        /// <summary>
        /// The numeric fields mix decimal, float, double and int, and all are nullable, so any
        /// value that is not supplied stays null.
        /// </summary>
        public decimal? MainEngineNCR { get; set; }
        public float? GRT { get; set; }
        public float? CargoTankCapacity { get; set; }
        public float? BulkCarrierCapacity { get; set; }
        public float? ContainerCapacity { get; set; }
        public float? Ballast { get; set; }
        public double? Draft { get; set; }
        public decimal? VesselTrim { get; set; }
        public float? DesignSpeed { get; set; }
        public decimal? ServiceSpeed { get; set; }
        public float? PropellerPitch { get; set; }
        public int? ElectricalLoad { get; set; }  
        /// <summary>
        /// Per-parameter values and category links travel as lists of SeempVesParameter and
        /// SeempVesselCategory.
        /// </summary>
        public List<SeempVesParameter> VesselParameters { get; set; }
        public List<SeempVesselCategory> SeempVesselCategory { get; set; }   
        public decimal? EnergyEfficiencyDesignIndex { get; set; }
        public decimal? VcsShipAtBerth { get; set; }
        public decimal? VcsEexi { get; set; }
    }
}
