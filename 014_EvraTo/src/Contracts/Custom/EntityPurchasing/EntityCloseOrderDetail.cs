namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Closes one order, identified by OrderNo and CoyId.
    /// </summary>
    public class EntityCloseOrderDetail
    {
        /// <summary>
        /// Order To Close
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// Company that owns the order.
        /// </summary>
        public string CoyId { get; set; }
        /// <summary>
        /// Closing Order Notes
        /// </summary>
        public string CloseOrderNotes { get; set; }
        /// <summary>
        /// Stage to set when the order closes.
        /// </summary>
        public string PsoId { get; set; }

        /// <summary>
        /// Voucher number tied to the closing.
        /// </summary>
        public string VoucherNo { get; set; }
    }
}
