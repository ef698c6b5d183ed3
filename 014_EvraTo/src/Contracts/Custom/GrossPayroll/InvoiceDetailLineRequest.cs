namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for invoice detail 
    /// </summary>
    public class InvoiceDetailLineRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the index record number.
        /// </summary>
        /// <value>
        /// The index record number.
        /// </value>
        public int IndRecNumber { get; set; }

        /// <summary>
        /// Gets or sets the chart detail identifier.
        /// </summary>
        /// <value>
        /// The chart detail identifier.
        /// </value>
        public string ChartDetailId { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        /// <value>
        /// The account identifier.
        /// </value>
        public string AccountId { get; set; }

        /// <summary>
        /// Gets or sets the index description.
        /// </summary>
        /// <value>
        /// The index description.
        /// </value>
        public string IndDescription { get; set; }

        /// <summary>
        /// Gets or sets the index amount curr.
        /// </summary>
        /// <value>
        /// The index amount curreny.
        /// </value>
        public decimal? IndAmountCurr { get; set; }

        /// <summary>
        /// Gets or sets the index amount base.
        /// </summary>
        /// <value>
        /// The index amount base.
        /// </value>
        public decimal? IndAmountBase { get; set; }

        /// <summary>
        /// Gets or sets the index amount local.
        /// </summary>
        /// <value>
        /// The index amount local.
        /// </value>
        public decimal? IndAmountLocal { get; set; }

        /// <summary>
        /// Gets or sets the cur identifier.
        /// </summary>
        /// <value>
        /// The cur identifier.
        /// </value>
        public string CurId { get; set; }

        /// <summary>
        /// Gets or sets the index amount usd.
        /// </summary>
        /// <value>
        /// The index amount usd.
        /// </value>
        public decimal? IndAmountUsd { get; set; }

        /// <summary>
        /// Gets or sets the index amount euro.
        /// </summary>
        /// <value>
        /// The index amount euro.
        /// </value>
        public decimal? IndAmountEuro { get; set; }

        #endregion
    }
}
