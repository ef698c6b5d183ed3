/*
 * Request data contract with CmpId and CoyId, an invoice amount, date and aged day count; all
 * three are non-nullable, so absent values read as 0 or DateTime.MinValue.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class InvoiceDiscountDetailsRequest
    {
        [DataMember]
        public string CmpId { get; set; }

        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public int AgedDays { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public DateTime InvoiceDate { get; set; }
    }
}
