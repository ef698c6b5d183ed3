/*
 * Links a source record to a related record for a vessel as a WCF data contract, with ids, source
 * name, company, order number, association type and a deletion flag. Records flagged as deleted
 * are still ordinary instances; this class does not filter them out.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class VesModuleAssociationDetail
    {
        [DataMember]
        public string VmaId { get; set; }

        [DataMember]
        public string VesId { get; set; }

        [DataMember]
        public string SourceName { get; set; }

        [DataMember]
        public string RelatedTo { get; set; }

        [DataMember]
        public string SourceId { get; set; }

        [DataMember]
        public string RelatedId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string OrderNo { get; set; }

        [DataMember]
        public string AssociationTypeId { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
