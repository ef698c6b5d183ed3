namespace EvraTo.Framework.VoyageReporting.Model
{
    /// <summary>
    /// Cargo Particulars that get added on the grid
    /// </summary>
    public class CargoParticulars
    {
        /// <summary>
        /// The cargo particulars identifier
        /// </summary>
        public int CargoParticularId { get; set; }
        /// <summary>
        /// The Compartment
        /// </summary>
        public string Compartment { get; set; }
        /// <summary>
        /// The arrival cargo type identifier
        /// </summary>
        public int ArrivalCargoTypeId { get; set; }
        /// <summary>
        /// The loading cargo type identifier
        /// </summary>
        public int LoadingCargoTypeId { get; set; }
        /// <summary>
        /// The arrival ship figures
        /// </summary>
        public string ArrivalShipFigures { get; set; }
        /// <summary>
        /// The departure ship figures
        /// </summary>
        public string DepartureShipFigures { get; set; }
        /// <summary>
        /// The departure shore figures
        /// </summary>
        public string DepartureShoreFigures { get; set; }
        /// <summary>
        /// The arrival bol figures
        /// </summary>
        public string ArrivalBOLFigures { get; set; }
        /// <summary>
        /// The departure bol figures
        /// </summary>
        public string DepartureBOLFigures { get; set; }
        /// <summary>
        /// The quantity for discharge
        /// </summary>
        public string QuantityForDischarge { get; set; }
        /// <summary>
        /// The final quantity on departure
        /// </summary>
        public string FinalQuantityOnDep { get; set; }
        /// <summary>
        /// The cargo rob
        /// </summary>
        public string CargoROB { get; set; }
        /// <summary>
        /// confirms whether the row has been selected or not
        /// </summary>
        public bool IsCargoDischargeSelected { get; set; }
        /// <summary>
        /// confirms whether the data has been discharged or not
        /// </summary>
        public bool IsDischarged { get; set; }
    }
}
