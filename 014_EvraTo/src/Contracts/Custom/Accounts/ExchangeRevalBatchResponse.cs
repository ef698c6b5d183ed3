namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// Entity Class to Export the data into Excel
    /// </summary>
    public class ExchangeRevalBatchResponse
    {
        /// <summary>
        /// Gets or sets the ErbID
        /// </summary>
        public string BatchRequestId { get; set; }

        /// <summary>
        /// Gets or sets the ErbDate
        /// </summary>
        public DateTime BatchCreationDate { get; set; }

        /// <summary>
        /// Gets or sets the ErbOriginatorID
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the ErbProcessed
        /// </summary>
        public byte IsCommit { get; set; }

        /// <summary>
        /// Gets or sets the ErbStatus
        /// </summary>
        public string BatchStatus { get; set; }

        /// <summary>
        /// Gets or sets the ErpId
        /// </summary>
        public string ExchangeRevalPrintId { get; set; }

        /// <summary>
        /// Gets or sets the IrsID
        /// </summary>
        public string IrpSalesId { get; set; }

        /// <summary>
        /// Gets or sets the IrpID
        /// </summary>
        public string IrpPurchaseId { get; set; }

        /// <summary>
        /// Gets or sets the LastRevaluationDate
        /// </summary>
        public DateTime LastRevaluationDate { get; set; }

        /// <summary>
        /// Gets or sets the TotalCount
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// SuccessCount is a plain int, so it is 0 when unset. It is reported alongside TotalCount,
        /// and nothing in this class checks that it is at most TotalCount.
        /// </summary>
        public int SuccessCount { get; set; }

        /// <summary>
        /// Gets or sets the Irsgrnid
        /// </summary>
        public string IrpGRNIId { get; set; }
    }
}
