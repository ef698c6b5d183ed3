/*
 * Describes one site as a WCF data contract: id, name, type, location code, two replication
 * locations and an expiry date, which is a non-nullable DateTime and so always holds a value.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class SiteInfo
    {
        [DataMember]
        public string SITID { get; set; }

        [DataMember]
        public string SITName { get; set; }

        [DataMember]
        public string SITType { get; set; }

        [DataMember]
        public string SITLocCode { get; set; }

        [DataMember]
        public DateTime SITExpire { get; set; }

        [DataMember]
        public string SITRepLocation { get; set; }

        [DataMember]
        public string SITShipsure2RepLocation { get; set; }
    }
}
