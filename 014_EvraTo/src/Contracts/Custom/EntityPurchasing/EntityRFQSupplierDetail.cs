/*
 * Describes one supplier on an RFQ: supplier order and company ids, name, email, procurement type,
 * notes, attachment flag, currency, credit days and audit status with nullable start and end
 * dates.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityRFQSupplierDetail
    {
        public string SupplierOrderId { get; set; }

        public string SupplierCompanyId { get; set; }

        public string SupplierCompanyName { get; set; }

        public string ProcurementType { get; set; }

        public string SupplierCompanyEmail { get; set; }

        public string OrderNotes { get; set; }

        public bool HasOrderAttachment { get; set; }

        public string Currency { get; set; }

        public int? CreditDays { get; set; }

        public bool IsSupplierAuditCompleted { get; set; }

        public DateTime? SupplierAuditStartDate { get; set; }

        public DateTime? SupplierAuditEndDate { get; set; }
    }
}
