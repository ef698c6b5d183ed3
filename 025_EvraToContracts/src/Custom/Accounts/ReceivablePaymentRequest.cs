/*
 * Names a company, customer and pay run, with a list of invoice numbers and a type code, for a
 * receivable payment.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class ReceivablePaymentRequest
    {
        [System.Runtime.Serialization.DataMember()]
        public string CoyId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CustomerId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string PayRunNo { get; set; }

        /// <summary>
        /// Despite its singular name, InvoiceNo is a list. It is null unless set, and duplicate
        /// numbers are not removed here.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public List<string> InvoiceNo { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string InhAptType { get; set; }
    }
}
