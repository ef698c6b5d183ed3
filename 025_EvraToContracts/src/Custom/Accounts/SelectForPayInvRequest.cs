/*
 * Request holding two company identifiers (CoyId and CompanyId, kept as separate fields), a
 * session id, an inter-company flag and a list of supplier ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SelectForPayInvRequest
    {
        [DataMember]
        public string CoyId
        {
            get;
            set;
        }
        [DataMember]
        public bool IsInterCmp
        {
            get;
            set;
        }
        [DataMember]
        public string SessionId
        {
            get;
            set;
        }
        [DataMember]
        public string CompanyId
        {
            get;
            set;
        }
        /// <summary>
        /// No initializer, so SupplierIds is null unless the sender supplies it.
        /// </summary>
        [DataMember]
        public List<string> SupplierIds
        {
            get;
            set;
        }
    }
}
