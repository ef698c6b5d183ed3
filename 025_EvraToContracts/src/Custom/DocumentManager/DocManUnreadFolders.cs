/*
 * WCF data contract that groups a vessel's id and name with a list of DocManDirectory entries, and
 * that list is null unless set.
 */
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.DocumentManager
{
    [DataContract]
    public class DocManUnreadFolders
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public System.Collections.Generic.List<DocManDirectory> UnreadFolders { get; set; }
    }
}
