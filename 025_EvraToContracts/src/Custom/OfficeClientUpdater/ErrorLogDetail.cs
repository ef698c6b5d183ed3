/*
 * Data contract that carries one error report: a version id, the error text, the user name and an
 * IP address, each as a plain string.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.OfficeClientUpdater
{
    [DataContract]
    public class ErrorLogDetail
    {
        [DataMember]
        public string VersionId { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string IpAddress { get; set; }
    }
}
