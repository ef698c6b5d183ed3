/*
 * Describes one catalogue header as a data contract whose properties are all marked [DataMember],
 * so each one is written and read by DataContractSerializer. Several values come in pairs of a key
 * and its text, such as TypeId with Type and EchMaker with Maker, so a client can show a name
 * without a second lookup.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    [DataContract]
    public class EntCatalogueHeaderDetail
    {
        [DataMember]
        public string EchId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string TypeId { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public bool ReplicateToAllCoy { get; set; }

        [DataMember]
        public string EchMaker { get; set; }

        [DataMember]
        public string Maker { get; set; }

        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string ModelNo { get; set; }

        /// <summary>
        /// Both validity dates are nullable, so a header can have no start or no end; nothing here
        /// checks that FromDate comes before ToDate.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string CatalogueURL { get; set; }

        [DataMember]
        public string EquipmentName { get; set; }
    }
}
