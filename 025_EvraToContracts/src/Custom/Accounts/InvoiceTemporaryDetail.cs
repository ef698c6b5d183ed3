/*
 * Describes one line of a temporary invoice: its date, line number, account, amount, quantity,
 * rate, discounts, tax and the status of its auxiliary fields. InvoiceTemporaryHeader holds a list
 * of these lines in InvoiceDetails. Most money fields are nullable decimals, so a missing value
 * stays distinct from zero.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceTemporaryDetail
    {
        #region Properties
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public Int32 LineNumber { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public Nullable<decimal> Amount { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Quantity is a double, while Rate and the amounts are decimals, so multiplying them needs
        /// an explicit conversion, for example (decimal)Quantity * Rate.
        /// </summary>
        [DataMember]
        public Nullable<double> Quantity { get; set; }

        [DataMember]
        public Nullable<decimal> Rate { get; set; }

        [DataMember]
        public string UnitOfMeasure { get; set; }

        [DataMember]
        public Nullable<decimal> MultipliedBy { get; set; }

        [DataMember]
        public Nullable<decimal> DiscountAmount { get; set; }

        /// <summary>
        /// DiscountAmount and DiscountPercent are separate nullable fields, and the contract does
        /// not say which one applies when both are set.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DiscountPercent { get; set; }

        [DataMember]
        public Nullable<decimal> TaxAmount { get; set; }

        [DataMember]
        public string TaxCode { get; set; }

        /// <summary>
        /// AuxCount and AuxMissing are stored independently, and nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        [DataMember]
        public Int32 AuxCount { get; set; }

        [DataMember]
        public bool AuxMissing { get; set; }

        [DataMember]
        public Int32 DetailStatusAttribute { get; set; }

        [DataMember]
        public Nullable<decimal> BaseAmount { get; set; }

        /// <summary>
        /// TaxLine defaults to false, so a line counts as a non-tax line unless the sender sets it.
        /// </summary>
        [DataMember]
        public bool TaxLine { get; set; }

        [DataMember]
        public string IndCoyId { get; set; }

        [DataMember]
        public string IndCoyIdName { get; set; }
        #endregion
    }
}
