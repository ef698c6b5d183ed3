/*
 * Carries the generated XML text and a separate error string, so callers can check XmlError before
 * using XMLFile.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class XMLBankFileResponse
    {
        [DataMember]
        public string XMLFile { get; set; }
        [DataMember]
        public string XmlError { get; set; }
    }
}
