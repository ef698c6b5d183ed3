/*
 * Serializable contract that ties an account code, a customer id and a line number to an
 * AuxiliaryDetail, plus a flag marking a missing auxiliary.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AuxiliaryParameter
    {
        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        [DataMember]
        public bool IsAuxMissing { get; set; }
    }
}
