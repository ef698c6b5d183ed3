/*
 * Supplier entry on a request for quotation: supplier and company identity, contact email, notes,
 * port, currency and credit terms, and certification, compliance and audit status.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class RFQSupplierDetail
    {
        public string SupplierOrderId { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierCompanyName { get; set; }

        public string ProcurementType { get; set; }
        public string SupplierCompanyEmail { get; set; }
        public string OrderNotes { get; set; }
        public bool HasOrderAttachment { get; set; }
        public string PortName { get; set; }

        //Certificate and Audit
        public string Currency { get; set; }
        public int? CreditDays { get; set; }

        public bool IsCompanyCertified { get; set; }
        public bool IsCompanyCompliance { get; set; }
        public string CompanyComplianceDocId { get; set; }
        /// <summary>
        /// The audit dates are nullable and not checked against this flag, so a completed audit can
        /// still carry null dates.
        /// </summary>
        public bool IsSupplierAuditCompleted { get; set; }
        public DateTime? SupplierAuditStartDate { get; set; }
        public DateTime? SupplierAuditEndDate { get; set; }
        public string ItsId { get; set; }


    }
}
