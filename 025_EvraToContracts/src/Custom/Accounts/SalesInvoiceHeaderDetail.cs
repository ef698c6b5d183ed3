/*
 * Bundles one temporary invoice header, its list of temporary detail lines and a customer AP flag,
 * so a caller receives a whole temporary invoice in one serialized object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SalesInvoiceHeaderDetail
    {
        [DataMember]
        public InvoiceHeaderTemporaryMain InvoiceTemporaryHeader
        {
            get;
            set;
        }
        [DataMember]
        public List<InvoiceDetailTemporaryMain> InvoiceTemporaryDetail
        {
            get;set;
        }
        [DataMember]
        public bool IsCustomerAPEnabled
        {
            get;set;
        }
    }
}
