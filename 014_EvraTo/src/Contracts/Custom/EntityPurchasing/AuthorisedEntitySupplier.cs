using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// to retrieve set of supplier
    /// </summary>
    public class AuthorisedEntitySupplier
    {
        /// <summary>
        /// supplier id
        /// </summary>
        public string SupplierId { get; set; }
        /// <summary>
        /// Company id of the supplier.
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// Currency the supplier quotes in.
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// total work days required to deliver cost
        /// </summary>
        public int? EsoExWorkDays { get; set; }

        /// <summary>
        /// total cost required to deliver order request
        /// </summary>
        public decimal? EsoTotalCost { get; set; }

        /// <summary>
        /// Service Charges for delievry of order.
        /// </summary>
        public decimal? EsoFrieghtCost { get; set; }
        /// <summary>
        /// Delivery details of the supplier company.
        /// </summary>
        public EntitySupplierDeliveryDetails CompanyInfo { get; set; }

        /// <summary>
        /// True once the supplier audit has been completed.
        /// </summary>
        public bool IsSupplierAuditCompleted { get; set; }

        /// <summary>
        /// Start of the supplier audit; null when none.
        /// </summary>
        public System.DateTime? SupplierAuditStartDate { get; set; }

        /// <summary>
        /// End of the supplier audit; null when none.
        /// </summary>
        public System.DateTime? SupplierAuditEndDate { get; set; }

        /// <summary>
        /// last supplier notes.
        /// </summary>
        public string Notes { get; set; }

    }
}
