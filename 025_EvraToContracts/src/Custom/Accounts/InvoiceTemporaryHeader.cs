/*
 * Describes a temporary invoice header with its customer, bank, total, dates, approval fields and
 * list of line details. InvoiceDetails holds InvoiceTemporaryDetail entries, and the
 * DataContractSerializer serializes the whole graph together. The total, dates and payment terms
 * are nullable, so a header can omit them.
 */
#region References
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class InvoiceTemporaryHeader
    {
        #region Properties
        [DataMember]
        public string InvoiceId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// StatusAttribute is a non-nullable int, so it reads 0 when not set.
        /// </summary>
        [DataMember]
        public Int32 StatusAttribute { get; set; }

        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string PONumber { get; set; }

        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// InvoiceTotal is stored rather than computed from InvoiceDetails, so the two can differ
        /// if only one of them is updated.
        /// </summary>
        [DataMember]
        public Nullable<decimal> InvoiceTotal { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public Nullable<DateTime> InvoiceDate { get; set; }

        /// <summary>
        /// PaymentTerms is a nullable int, and the contract sets no unit or range for it.
        /// </summary>
        [DataMember]
        public Nullable<int> PaymentTerms { get; set; }

        /// <summary>
        /// InvoiceDetails may arrive null or empty, so code that loops over it must handle both
        /// cases.
        /// </summary>
        [DataMember]
        public List<InvoiceTemporaryDetail> InvoiceDetails { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }

        /// <summary>
        /// ApprovedBy and ApprovedOn are set independently; the contract does not require both to
        /// be present together.
        /// </summary>
        [DataMember]
        public string ApprovedBy { get; set; }

        [DataMember]
        public Nullable<DateTime> ApprovedOn { get; set; }

        [DataMember]
        public string ClientCompanyId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string BankId { get; set; }

        [DataMember]
        public string TemplateDescription { get; set; }

        [DataMember]
        public string TaxRegime { get; set; }

        [DataMember]
        public string HeaderDescription { get; set; }
        #endregion
    }
}
