/*
 * Serializable search request carrying an account id, several company ids and a list of account
 * codes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AuxiliarySearchRequest
    {
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string CustomerAccountingCompanyId { get; set; }

        [DataMember]
        public string CustomerCompanyId { get; set; }

        [DataMember]
        public string VesselAuxCompanyId { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null after construction unless a caller assigns a
        /// list.
        /// </summary>
        [DataMember]
        public List<string> MultipleAccountCodes { get; set; }
    }
}
