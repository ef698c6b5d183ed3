using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Voyage Fuel Consumption details
    /// </summary>
    public class VoyageFuelConsumptionDetails
    {
        /// <summary>
        /// Gets and Sets the VesselId
        /// </summary>
        public string VesId { get; set; }


        /// <summary>
        /// Gets and Sets the PlaId
        /// </summary>
        public string PlaId { get; set; }

        /// <summary>
        /// Gets and Sets the VesselPositionIdentifier
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// Gets and Sets the SpaId
        /// </summary>
        public string SpaId { get; set; }


        /// <summary>
        /// Gets and Sets the PosId
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Gets and Sets the FuelTypeId
        /// </summary>
        public string FuelTypeId { get; set; }

        /// <summary>
        /// Gets and Sets the FuelTypeName
        /// </summary>
        public string FuelTypeName { get; set; }

        /// <summary>
        /// Gets and Sets the Consumption
        /// </summary>
        public Nullable<decimal> Consumption { get; set; }

        /// <summary>
        /// Consumption Divison factor used to calculate the consumption
        /// </summary>
        public Nullable<decimal> ConsumptionDivisionFactor { get; set; }

        /// <summary>
        /// Gets and Sets the CalculatedConsumption
        /// </summary>
        public Nullable<decimal> CalculatedConsumption { get; set; }

        /// <summary>
        /// Gets and Sets the ExpectedConsumption
        /// </summary>
        public Nullable<decimal> ExpectedConsumption { get; set; }

        /// <summary>
        /// Gets and Sets the FuelRob
        /// </summary>
        public Nullable<decimal> FuelROB { get; set; }

        /// <summary>
        /// Gets and Sets the FuelCapacity
        /// </summary>
        public Nullable<decimal> FuelCapacity { get; set; }
    }
}
