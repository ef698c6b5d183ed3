/*
 * Asks for accruals to be processed for a parent company at an accrual date, on behalf of a user.
 * It carries flags for report-only and invoice-accrual-only runs and, optionally, explicit lists
 * of order and invoice details. Both lists are null unless the sender sets them.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class ProcessAccrualsConsolidatedRequest
    {
        [System.Runtime.Serialization.DataMember()]
        public string ParentCoyId { get; set; }

        /// <summary>
        /// Nullable, so a request may carry no accrual date at all. Any default applied in that
        /// case is not chosen here.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime? AccrualDate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CurrentUser { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool IsReportOnly { get; set; }

        /// <summary>
        /// A single string, not a list, so several types would have to be packed into one value by
        /// an agreed format.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string InvoiceAscTypes { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool IsInvoiceAccrualOnly { get; set; }

        /// <summary>
        /// Both lists start as null and stay null when absent from the message. Code that reads
        /// them should check for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<AccrualsOrderDetails> OrderDetails { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public List<AccrualsInvoiceDetails> InvoiceDetails { get; set; }
    }
}
