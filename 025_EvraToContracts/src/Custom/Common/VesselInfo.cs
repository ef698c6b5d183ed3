/*
 * Wraps a single vessel id string as a WCF data contract.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class VesselInfo
    {
        [DataMember]
        public string VesselId { get; set; }
    }
}
