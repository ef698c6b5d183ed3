/*
 * A data contract carrying per-line validation flags for a voucher detail line, identified by
 * LineNumber.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VoucherDetailAccountResponse
    {
        [DataMember]
        public int LineNumber { get; set; }
        [DataMember]
        public bool IsAccountIdValid { get; set; }
        /// <summary>
        /// A list of pairs keeps insertion order and, unlike a dictionary, permits the same
        /// Auxiliary twice.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<Auxiliary, bool>> Auxiliaries { get; set; }

        [DataMember]
        public bool DoesCurrencyExists { get; set; }

        [DataMember]
        public bool IsCurrencyValidForAccount { get; set; }
    }

}
