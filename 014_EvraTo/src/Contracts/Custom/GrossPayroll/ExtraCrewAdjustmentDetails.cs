using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// class to add adjustment for extra crew 
    /// </summary>
    public class ExtraCrewAdjustmentDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets the extra crew tran header identifier.
        /// </summary>
        /// <value>
        /// The extra crew tran header identifier.
        /// </value>
        public string ExtraCrewTranHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the transaction details.
        /// </summary>
        /// <value>
        /// The transaction details.
        /// </value>
        public List<ExtraCrewTransactionDetail> TransactionDetails { get; set; }

        #endregion
    }
}
