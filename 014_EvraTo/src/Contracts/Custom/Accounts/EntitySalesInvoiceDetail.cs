namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// Sales Invoice  Detail collection class
    /// </summary>
    public class EntitySalesInvoiceDetail
    {
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        /// <value>
        /// The line number.
        /// </value>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        /// <value>
        /// The account identifier.
        /// </value>
        public string AccountId { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public Nullable<decimal> Amount { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the reference.
        /// </summary>
        /// <value>
        /// The reference.
        /// </value>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public Nullable<double> Quantity { get; set; }

        /// <summary>
        /// Gets or sets the rate.
        /// </summary>
        /// <value>
        /// The rate.
        /// </value>
        public Nullable<decimal> Rate { get; set; }

        /// <summary>
        /// Gets or sets the unit of measure.
        /// </summary>
        /// <value>
        /// The unit of measure.
        /// </value>
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Gets or sets the multipled by.
        /// </summary>
        /// <value>
        /// The multipled by.
        /// </value>
        public Nullable<decimal> MultipliedBy { get; set; }

        /// <summary>
        /// Gets or sets the discount amount.
        /// </summary>
        /// <value>
        /// The discount amount.
        /// </value>
        public Nullable<decimal> DiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the discount percent.
        /// </summary>
        /// <value>
        /// The discount percent.
        /// </value>
        public Nullable<decimal> DiscountPercent { get; set; }

        /// <summary>
        /// Gets or sets the tax amount.
        /// </summary>
        /// <value>
        /// The tax amount.
        /// </value>
        public Nullable<decimal> TaxAmount { get; set; }

        /// <summary>
        /// Gets or sets the tax code.
        /// </summary>
        /// <value>
        /// The tax code.
        /// </value>
        public string TaxCode { get; set; }

        /// <summary>
        /// Gets or sets the aux count.
        /// </summary>
        /// <value>
        /// The aux count.
        /// </value>
        public int AuxCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [aux missing].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [aux missing]; otherwise, <c>false</c>.
        /// </value>
        public bool AuxMissing { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is tax line.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is tax line; otherwise, <c>false</c>.
        /// </value>
        public bool IsTaxLine { get; set; }

        /// <summary>
        /// Gets or sets the detail status attribute.
        /// </summary>
        /// <value>
        /// The detail status attribute.
        /// </value>
        public int DetailStatusAttribute { get; set; }

        /// <summary>
        /// Gets or sets the base amount.
        /// </summary>
        /// <value>
        /// The base amount.
        /// </value>
        public Nullable<decimal> BaseAmount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [tax line].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [tax line]; otherwise, <c>false</c>.
        /// </value>
        public bool TaxLine { get; set; }

        /// <summary>
        /// Gets or sets the rowguid.
        /// </summary>
        /// <value>
        /// The rowguid.
        /// </value>
        public Guid RowGUID { get; set; }

        /// <summary>
        /// Gets or sets the account description.
        /// </summary>
        /// <value>
        /// The account description.
        /// </value>
        public string AccountDescription { get; set; }

        /// <summary>
        /// Gets or sets the tax short code.
        /// </summary>
        /// <value>
        /// The tax short code.
        /// </value>
        public string TaxShortCode { get; set; }

        /// <summary>
        /// Unlike the other text members, TaxDescription has no documentation. Like them, it is
        /// null unless set. This class holds both IsTaxLine and TaxLine, and nothing keeps the two
        /// in step.
        /// </summary>
        public string TaxDescription { get; set; }
    }
}
