using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// items for extra crew adjustment
    /// </summary>
    public class ExtraCrewTransactionDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the transaction identifier.
        /// </summary>
        /// <value>
        /// The transaction identifier.
        /// </value>
        public string TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the pay scale name identifier.
        /// </summary>
        /// <value>
        /// The pay scale name identifier.
        /// </value>
        public string PayScaleNameId { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal? Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deduction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deduction; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeduction { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale.
        /// </summary>
        /// <value>
        /// The name of the pay scale.
        /// </value>
        public string PayScaleName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is multi trans allowed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is multi trans allowed; otherwise, <c>false</c>.
        /// </value>
        public bool IsMultiTransAllowed { get; set; }

        /// <summary>
        /// Gets or sets the pay scale name identifier list.
        /// </summary>
        /// <value>
        /// The pay scale name identifier list.
        /// </value>
        public List<string> PayScaleNameIdList { get; set; }

        /// <summary>
        /// Gets or sets the adjustment reason.
        /// </summary>
        /// <value>
        /// The adjustment reason.
        /// </value>
        public string AdjustmentReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is marked cancelled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is marked cancelled; otherwise, <c>false</c>.
        /// </value>
        public bool IsMarkedCancelled { get; set; }

        #endregion
    }
}
