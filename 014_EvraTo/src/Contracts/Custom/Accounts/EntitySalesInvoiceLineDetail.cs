namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// Sales Invoice  Line Detail collection class
    /// </summary>
    public class EntitySalesInvoiceLineDetail
    {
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
        /// Gets or sets the amount in euro.
        /// </summary>
        /// <value>
        /// The amount in euro.
        /// </value>
        public Nullable<decimal> AmountInEuro { get; set; }

        /// <summary>
        /// Gets or sets the amount in USD.
        /// </summary>
        /// <value>
        /// The amount in USD.
        /// </value>
        public Nullable<decimal> AmountInUsd { get; set; }

        /// <summary>
        /// Gets or sets the attribute.
        /// </summary>
        /// <value>
        /// The attribute.
        /// </value>
        public int Attribute { get; set; }

        /// <summary>
        /// Gets or sets the base amount.
        /// </summary>
        /// <value>
        /// The base amount.
        /// </value>
        public Nullable<decimal> BaseAmount { get; set; }

        /// <summary>
        /// Gets or sets the currency identifier.
        /// </summary>
        /// <value>
        /// The currency identifier.
        /// </value>
        public string CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public Nullable<System.DateTime> Date { get; set; }

        /// <summary>
        /// Gets or sets the discount amount.
        /// </summary>
        /// <value>
        /// The discount amount.
        /// </value>
        public Nullable<decimal> DiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the discount percentage.
        /// </summary>
        /// <value>
        /// The discount percentage.
        /// </value>
        public Nullable<decimal> DiscountPercentage { get; set; }

        /// <summary>
        /// Gets or sets the goods or services indicator.
        /// </summary>
        /// <value>
        /// The goods or services indicator.
        /// </value>
        public Nullable<byte> GoodsOrServicesIndicator { get; set; }

        /// <summary>
        /// Gets or sets the header currency amount.
        /// </summary>
        /// <value>
        /// The header currency amount.
        /// </value>
        public Nullable<decimal> HeaderCurrencyAmount { get; set; }

        /// <summary>
        /// Gets or sets the invoice identifier.
        /// </summary>
        /// <value>
        /// The invoice identifier.
        /// </value>
        public string InvoiceId { get; set; }

        /// <summary>
        /// Gets or sets the item description.
        /// </summary>
        /// <value>
        /// The item description.
        /// </value>
        public string ItemDescription { get; set; }

        /// <summary>
        /// Gets or sets the item reference.
        /// </summary>
        /// <value>
        /// The item reference.
        /// </value>
        public string ItemReference { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        /// <value>
        /// The line number.
        /// </value>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the multiplied By value.
        /// </summary>
        /// <value>
        /// The multipled by.
        /// </value>
        public Nullable<decimal> MultipliedBy { get; set; }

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
        /// Auto generated Property
        /// </summary>
        public Nullable<System.Guid> Rowguid { get; set; }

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
        /// Gets or sets the unit of measure.
        /// </summary>
        /// <value>
        /// The unit of measure.
        /// </value>
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Gets or sets the claims auxiliary.
        /// </summary>
        public string Claims { get; set; }

        /// <summary>
        /// Gets or sets the first general auxiliary.
        /// </summary>
        public string General1 { get; set; }

        /// <summary>
        /// Gets or sets the second general auxiliary.
        /// </summary>
        public string General2 { get; set; }

        /// <summary>
        /// Gets or sets the third general auxiliary.
        /// </summary>
        public string General3 { get; set; }

        /// <summary>
        /// Gets or sets the nationality auxiliary.
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// Gets or sets the rank auxiliary.
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// Gets or sets the seasonal auxiliary.
        /// </summary>
        public string Seasonal { get; set; }

        /// <summary>
        /// Gets or sets the short code.
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Gets or sets the vatable indicator.
        /// </summary>
        public Nullable<byte> Vatable { get; set; }

        /// <summary>
        /// Gets or sets the vessel.
        /// </summary>
        public string Vessel { get; set; }

        /// <summary>
        /// Gets or sets the vessel auxiliary.
        /// </summary>
        public string VesselAux { get; set; }

        /// <summary>
        /// These flags are plain bools, so each one is false unless the producer sets it. A missing
        /// flag therefore reads the same as an explicit false.
        /// </summary>
        public bool IsVessel { get; set; }

        public bool IsDepartment { get; set; }

        public bool IsEmployee { get; set; }

        public bool IsProject { get; set; }

        public bool IsGroup { get; set; }

        public bool IsExpense { get; set; }

        public bool IsAux7 { get; set; }

        public bool IsAux8 { get; set; }

        public bool IsAux9 { get; set; }

        public bool IsAuxClaims { get; set; }

        /// <summary>
        /// This flag is carried with the line. The shown code does not use it to restrict
        /// CurrencyId.
        /// </summary>
        public bool IsCurrencyReadOnly { get; set; }

        public bool IsAuxHfmc1 { get; set; }

        public bool IsAuxHfmc3 { get; set; }

        /// <summary>
        /// This code is stored separately from the IsAuxHfmc1 flag, and the class does not check
        /// the two against each other.
        /// </summary>
        public string Hfmc1Aux { get; set; }

        public string Hfmc3Aux { get; set; }

        /// <summary>
        /// Both IsTaxLine and the 0-defaulting CurrType are set independently of TaxCode and
        /// TaxAmount. Nothing here checks that they agree.
        /// </summary>
        public bool IsTaxLine { get; set; }

        public int CurrType { get; set; }

        /// <summary>
        /// ChartCurId is kept separate from CurrencyId. The class does not relate the two values.
        /// </summary>
        public string ChartCurId { get; set; }
    }
}
