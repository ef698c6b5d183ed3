/*
 * Search request for line items filtered by accounting company, line item id, account code and
 * description text.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class BasicLineItemSearchRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string LineItemId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string SearchedDescription { get; set; }

        [DataMember]
        public bool IsFavourite { get; set; }

        /// <summary>
        /// Plain bool, so like IsFavourite it defaults to false when omitted.
        /// </summary>
        [DataMember]
        public bool RestrictControlAccounts { get; set; }
    }
}
