/*
 * One node of a catalogue-to-system-area mapping tree, linked to its parent through ParentId.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogueSystemAreaMappingDetail
    {
        [DataMember]
        public string CsaId { get; set; }
        [DataMember]
        public string ParentId { get; set; }
        /// <summary>
        /// Travels with the node so a client can tell leaves (0) from branches without loading
        /// their children.
        /// </summary>
        [DataMember]
        public int CountOfChildren { get; set; }
        [DataMember]
        public string SystemAreaId { get; set; }
        [DataMember]
        public string SystemAreaName { get; set; }
        [DataMember]
        public string PgrId { get; set; }
    }
}
