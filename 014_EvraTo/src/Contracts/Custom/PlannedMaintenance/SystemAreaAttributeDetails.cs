namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SystemAreaAttributeDetails
    {
        #region Props
        
        /// <summary>
        /// Gets or sets the system area name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Is Dual Fuel Type is applicable.
        /// </summary>
        public bool IsDualFuelTypesApplicable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the system area COC is required or not.
        /// </summary>
        public bool IsCOCRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the system are to be considered for consumption reate calculation or not. 
        /// </summary>
        public bool ConsiderForConsumptionRateCalculation { get; set; }
        #endregion
    }
}
