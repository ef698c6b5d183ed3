namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model for import bulk adjustment multitype
    /// </summary>
    public class ImportBulkAdjustmentMultiTypeResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the PPC identifier.
        /// </summary>
        /// <value>
        /// The PPC identifier.
        /// </value>
        public string PpcId { get; set; }
        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew full.
        /// </summary>
        /// <value>
        /// The name of the crew full.
        /// </value>
        public string CrewFullName { get; set; }
        /// <summary>
        /// Gets or sets the crew PCN.
        /// </summary>
        /// <value>
        /// The crew PCN.
        /// </value>
        public string CrewPCN { get; set; }
        /// <summary>
        /// Gets or sets the type of the move.
        /// </summary>
        /// <value>
        /// The type of the move.
        /// </value>
        public string MovementType { get; set; }
        /// <summary>
        /// Gets or sets the service period.
        /// </summary>
        /// <value>
        /// The service period.
        /// </value>
        public string ServicePeriod { get; set; }
        /// <summary>
        /// Gets or sets the crew rank.
        /// </summary>
        /// <value>
        /// The crew rank.
        /// </value>
        public string CrewRank { get; set; }
        /// <summary>
        /// Gets or sets the adjustment type identifier.
        /// </summary>
        /// <value>
        /// The adjustment type identifier.
        /// </value>
        public string AdjustmentTypeId { get; set; }
        /// <summary>
        /// Gets or sets the type of the adjustment.
        /// </summary>
        /// <value>
        /// The type of the adjustment.
        /// </value>
        public string AdjustmentType { get; set; }
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal? Amount { get; set; }
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Gets or sets the set identifier.
        /// </summary>
        /// <value>
        /// The set identifier.
        /// </value>
        public string SetId { get; set; }

        /// <summary>
        /// Gets or sets the adjustment reason.
        /// </summary>
        /// <value>
        /// The adjustment reason.
        /// </value>
        public string AdjustmentReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is extra crew.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is extra crew; otherwise, <c>false</c>.
        /// </value>
        public bool IsExtraCrew { get; set; }

        #endregion
    }
}
