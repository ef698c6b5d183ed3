/*
 * Data contract for one prepayment invoice line. It holds header, detail and other keys, company
 * and supplier, account code and description, amounts with their currency keys, references, and
 * posting date. Amounts and dates are nullable, so a missing value stays null instead of becoming
 * 0 or a default date.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityPrepaymentLineDetailResponse
    {
        [DataMember]
        public string InhId { get; set; }
        [DataMember]
        public string IndId { get; set; }
       [DataMember]
        public string FipId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public string SupplierId { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public string AccountDescription { get; set; }

        /// <summary>
        /// InvoiceAmount sits beside CurId and BaseInvoiceAmount beside BaseCurId, so a receiver
        /// needs the matching currency key to read either amount.
        /// </summary>
        [DataMember]
        public decimal? InvoiceAmount { get; set; } 
        [DataMember]
        public string CurId { get; set; }
        [DataMember]
        public decimal? BaseInvoiceAmount { get; set; }
        [DataMember]
        public string BaseCurId { get; set; }
        [DataMember]
        public string ReferenceNumber { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string DocumentIdentifier { get; set; }
        [DataMember]
        public DateTime? InhDatePost { get; set; }
        [DataMember]
        public string JournalTypeId { get; set; }
        /// <summary>
        /// This property is named InvoiceDocumentEttId, while sibling contracts use DocumentEttId.
        /// Because the serialized name follows the property name, the two do not map onto each
        /// other.
        /// </summary>
        [DataMember] 
        public  string InvoiceDocumentEttId { get; set; }
    }
   
}
