/*
 * Pairs a control with its module and states whether access is granted.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class ControlModuleMappingDetail
    {
        [DataMember]
        public string ModuleIdentifier { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ControlIdentifier { get; set; }
        /// <summary>
        /// A Guid, unlike the string identifiers, so an omitted value deserializes as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid ControlId { get; set; }
        [DataMember]
        public string ControlName { get; set; }
        [DataMember]
        public bool HasAccess { get; set; }
    }
}
