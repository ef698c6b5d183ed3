namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for fetching crew transaction detail
    /// </summary>
    public class CrewTransactionDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pay scale identifier.
        /// </summary>
        /// <value>
        /// The pay scale identifier.
        /// </value>
        public string PayScaleId { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale.
        /// </summary>
        /// <value>
        /// The name of the pay scale.
        /// </value>
        public string PayScaleName { get; set; }

        /// <summary>
        /// Gets or sets the pay scale value.
        /// </summary>
        /// <value>
        /// The pay scale value.
        /// </value>
        public decimal? PayScaleValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deduction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deduction; otherwise, <c>false</c>.
        /// </value>
        public bool? IsDeduction { get; set; }

        /// <summary>
        /// Gets or sets the column position.
        /// </summary>
        /// <value>
        /// The column position.
        /// </value>
        public int ColumnPosition { get; set; }

        /// <summary>
        /// Gets or sets the pay comment value.
        /// </summary>
        /// <value>
        /// The pay comment value.
        /// </value>
        public string PayCommentValue { get; set; }

        #endregion
    }
}
