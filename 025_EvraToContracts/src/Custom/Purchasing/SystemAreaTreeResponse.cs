/*
 * Holds a system area id and name plus a parent area id, all as strings that may be null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class SystemAreaTreeResponse
    {
        [DataMember]
        public string SystemAreaId { get; set; }

        [DataMember]
        public string SystemAreaName { get; set; }

        [DataMember]
        public string ParentSystemAreaId { get; set; }
    }
}
