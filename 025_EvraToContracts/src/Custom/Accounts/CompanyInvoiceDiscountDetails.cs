/*
 * One discount tier for an invoice: a day count, a percentage, the invoice amount, the discount
 * amount and a description.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CompanyInvoiceDiscountDetails
    {
        [DataMember]
        public int Days { get; set; }

        [DataMember]
        public decimal DiscountPercentage { get; set; }

        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public decimal DiscountAmount { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
