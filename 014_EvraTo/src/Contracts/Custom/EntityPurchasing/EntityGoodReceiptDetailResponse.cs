namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// DTO Response of getting Goods Receipt From Orders.
    /// </summary>
    public class EntityGoodReceiptDetailResponse
    {
        /// <summary>
        /// Order Line Id
        /// </summary>
        public string OrderLineId { get; set; }

        /// <summary>
        /// Part name of the line.
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Maker reference of the line.
        /// </summary>
        public string MakerRefNo { get; set; }

        /// <summary>
        /// Drawing position of the line.
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Unit of the line.
        /// </summary>
        public string Unit { get; set; }

        #region Order Status
        /// <summary>
        /// Quantity Order
        /// </summary>
        public int QuantityOrdered { get; set; }
        /// <summary>
        /// Primary Key
        /// </summary>
        public string PsoIdOrder { get; set; }
        /// <summary>
        /// Primary Key
        /// </summary>
        public string PsoId { get; set; }
        /// <summary>
        /// Purchase stage
        /// </summary>
        public string PsoDescription { get; set; }
        #endregion

        #region Goods Rceipt
        /// <summary>
        /// Received Qty of order
        /// </summary>
        public int? ReceivedQty { get; set; }
        /// <summary>
        /// Received date of order
        /// </summary>
        public System.DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// whether certificate is required
        /// </summary>
        public bool? CertificateRequired { get; set; }
        /// <summary>
        /// if certficate is required then whether certificate is received.
        /// </summary>
        public bool? CertificateReceived { get; set; }

        /// <summary>
        /// if in case a faulty item is to be delivered then check it as true.
        /// </summary>
        public bool PoorQuality { get; set; }
        /// <summary>
        /// if in case a faulty item is to be delivered then check it as true.
        /// </summary>
        public bool IncorrectItem { get; set; }
        /// <summary>
        /// Is Critical Order Line or Non-Critical
        /// </summary>
        public bool? IsCritical { get; set; }
        #endregion

        /// <summary>
        /// Inventory id of the part on the line.
        /// </summary>
        public string EpiId { get; set; }

        #region Component Details
        /// <summary>
        /// Entity Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Component Position
        /// </summary>
        public string ComponentPosition { get; set; }

        /// <summary>
        /// Component Class Code
        /// </summary>
        public string ComponentClassCode { get; set; }

        /// <summary>
        /// Component Model
        /// </summary>
        public string ComponentModel { get; set; }

        /// <summary>
        /// Component Maker
        /// </summary>
        public string ComponentMaker { get; set; }
        #endregion

        /// <summary>
        /// OrderLine Number can be Repeated or placed
        /// </summary>
        public int OrderLineNumber { get; set; }

        /// <summary>
        /// Order Priority
        /// </summary>
        public string PatIdOrderPriority { get; set; }
        /// <summary>
        /// Quantity Requested fO order line
        /// </summary>
        public int? QuantityRequested { get; set; }
        /// <summary>
        /// Entity Component Id
        /// </summary>
        public string EppId { get; set; }
        /// <summary>
        /// Unit Price
        /// </summary>
        public decimal? UnitCost { get; set; }
        /// <summary>
        /// this qty is evaluated in spareplanning based on remaining life span of critical components and its spare. when rob is less than tech min then entry will appear in daily orders view.
        /// </summary>
        public int? TechMinQty { get; set; }
        /// <summary>
        /// this qty is operational min qty of spare, configured by operators. 
        /// </summary>
        public int? OperationalMinQty { get; set; }
        /// <summary>
        /// this qty is min reorder qty of spare, configured by operators.
        /// </summary>
        public int? MinReorderLevel { get; set; }
        /// <summary>
        /// this qty is rob qty, this is most accurate qty because this qty update when consumption, delivery of order happen.
        /// </summary>
        public int? ROB { get; set; }

        /// <summary>
        /// Rating of packing; null when none given.
        /// </summary>
        public int? PackingQuality { get; set; }

        /// <summary>
        /// Quantity received damaged; RemarkForDamagedQuantity explains it.
        /// </summary>
        public int? DamagedQuantity { get; set; }
        /// <summary>
        /// Remark for Damaged quantity 
        /// </summary>
        public string RemarkForDamagedQuantity { get; set; }

        /// <summary>
        /// quantity to consume from delivery of order
        /// </summary>
        public int PartsUsedQuantity { get; set; }
        /// <summary>
        /// warranty date sets only when received quantity is consumed.
        /// </summary>
        public System.DateTime? WarrantyDate { get; set; }
        /// <summary>
        /// Suppliers for the line.
        /// </summary>
        public System.Collections.Generic.List<string> Suppliers { get; set; }

        /// <summary>
        /// Number of attachments.
        /// </summary>
        public int AttachmentCount { get; set; }

        /// <summary>
        /// Quantity received in earlier receipts.
        /// </summary>
        public int? PreviouslyReceivedQuantity { get; set; }

        /// <summary>
        /// Unit price from earlier receipts.
        /// </summary>
        public decimal? PreviouslyReceivedUnitPrice { get; set; }

        /// <summary>
        /// Discount percentage, e.g. 10 for ten percent.
        /// </summary>
        public decimal? DiscountPercent { get; set; }

        /// <summary>
        /// Quoted amount.
        /// </summary>
        public decimal? QuotedAmount { get; set; }

        /// <summary>
        /// Account for the line; AccountDecription holds its text.
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Description of AccountId.
        /// </summary>
        public string AccountDecription { get; set; }

        /// <summary>
        /// Number of auxiliary entries.
        /// </summary>
        public int AuxiliaryCount { get; set; }

        /// <summary>
        /// Total amount from earlier receipts.
        /// </summary>
        public decimal? PreviouslyReceivedTotalAmount { get; set; }
        public bool IsGoodsReceiptEnable { get; set; }
    }
}
