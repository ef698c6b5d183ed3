/*
 * Bundles what one sales invoice save needs: the temporary header and detail lines, row guids of
 * lines to delete, a schedule request, recharge recovery documents and two further fields.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Marked [Serializable], like the other save and report requests here.
    /// </summary>
    [Serializable]
    public class SalesInvoiceSaveRequest
    {
        public InvoiceHeaderTemporaryMain InvoiceTemporaryHeader { get; set; }
        public List<InvoiceDetailTemporaryMain> InvoiceTemporaryDetail { get; set; }
        /// <summary>
        /// Lines to delete are named by row guid strings, not by position.
        /// </summary>
        public List<string> InvoiceDetailLinesRowGuidToDelete { get; set; }
        public CreateScheduleRequest InvoiceScheduleDetail { get; set; }
        public bool IsMultiPartInvoiceEdited { get; set; }
        public string InvoiceIdDocumentCopy { get; set; }
        public List<RechargeRecoveryDocumentResponse> RechargeRecoveryDocuments { get; set; }
    }
}
