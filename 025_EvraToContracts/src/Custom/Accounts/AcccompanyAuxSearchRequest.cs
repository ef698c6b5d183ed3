/*
 * Search criteria for a company's auxiliary accounts: a single account code, a description, or a
 * list of several codes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AcccompanyAuxSearchRequest
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Null when not sent.
        /// </summary>
        [DataMember]
        public List<string> MultipleAccountCodes { get; set; }
    }
}
