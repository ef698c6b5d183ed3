using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching crew transaction
    /// </summary>
    public class CrewTransactionResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the transaction date.
        /// </summary>
        /// <value>
        /// The transaction date.
        /// </value>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay scale item.
        /// </summary>
        /// <value>
        /// The name of the pay scale item.
        /// </value>
        public string PayScaleItemName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deduction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deduction; otherwise, <c>false</c>.
        /// </value>
        public int? IsDeduction {  get; set; }

        /// <summary>
        /// Gets or sets the transaction amount.
        /// </summary>
        /// <value>
        /// The transaction amount.
        /// </value>
        public decimal? TransactionAmount { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the type of the transaction.
        /// </summary>
        /// <value>
        /// The type of the transaction.
        /// </value>
        public string TransactionType {  get; set; }

        #endregion
    }
}
