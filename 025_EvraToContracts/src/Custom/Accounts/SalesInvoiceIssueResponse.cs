/*
 * Reports the result of issuing sales invoices: generated invoice numbers keyed by string, lists
 * of error messages keyed by string, and a list of recipients.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SalesInvoiceIssueResponse
    {
        public SalesInvoiceIssueResponse()
        {
            // Only this dictionary is created here; the other two members stay null until they are
            // assigned. DataContractSerializer does not run this constructor when it deserializes,
            // so a received object can still hold null here.
            SuccessfullyGeneratedInvoiceNumbers = new Dictionary<string, string>();
        }
        [DataMember]
        public Dictionary<string, string> SuccessfullyGeneratedInvoiceNumbers
        {
            get;
            set;
        }
        [DataMember]
        public Dictionary<string, List<string>> FailedInvoiceErrors
        {
            get; set;
        }
        [DataMember]
        public List<string> ToRecipients
        {
            get;set;
        }
    }
}
