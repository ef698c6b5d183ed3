/*
 * Data contract that carries one electronic payment XML record with its pay run number, document
 * tag, XML version and company key, all as plain serialized strings.
 */
using System.Runtime.Serialization;


namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EPaymentsMergeXMLDetails
    {
        [DataMember]
        public string EPXID { get; set; }
        [DataMember]
        public string PayRunNumber { get; set; }
        [DataMember]
        public string ElectronicPaymentXML { get; set; }
        [DataMember]
        public string XMLDocumentTag { get; set; }
        [DataMember]
        public string XMLVersion { get; set; }
        [DataMember]
        public string CoyId { get; set; }
    }
}
