/*
 * Selects receivable invoices for one accounting company and customer by a list of invoice
 * numbers, with an intercompany flag, an InhApType code and a payrun number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ArInvRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string CustomerId { get; set; }    

        /// <summary>
        /// Null when not sent.
        /// </summary>
        [DataMember]
        public List<string> InvoiceNumbers { get; set; }

        [DataMember]
        public bool IsInterCompany { get; set; }

        [DataMember]
        public string InhApType { get; set; }

        [DataMember]
        public string PayrunNumber { get; set; }
    }
}
