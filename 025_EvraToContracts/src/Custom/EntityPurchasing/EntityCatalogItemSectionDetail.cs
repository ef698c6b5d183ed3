/*
 * Describes one catalogue item within a section as a data contract, along with its measurements
 * and shelf life. ChildItems holds further instances of the same type, so one object can carry a
 * whole tree that the serializer walks recursively. A leaf may carry null or an empty list. Each
 * measure pairs a nullable number with a unit id and a unit description.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityCatalogItemSectionDetail
    {
        [DataMember]
        public string CatalogItemId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string EcsId { get; set; }
        [DataMember]
        public string SectionDescription { get; set; }
        [DataMember]
        public string EcsParentId { get; set; }
        /// <summary>
        /// Nested items of the same type. A cycle in this graph makes the default
        /// DataContractSerializer fail, because reference tracking is off unless it is configured.
        /// </summary>
        [DataMember]
        public List<EntityCatalogItemSectionDetail> ChildItems { get; set; }
        /// <summary>
        /// DocumentCount is a plain int, so it reads 0 when left out of the payload.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string MeasurementUnitShortCode { get; set; }
        [DataMember]
        public string MeasurementUnitDescription { get; set; }
        /// <summary>
        /// IsDeleted is a plain bool and reads false when omitted, so a missing flag is treated the
        /// same as not deleted.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Weight is nullable, so absence differs from zero. WeightUnitId and WeightUnitDesc give
        /// its unit and are not checked against it here.
        /// </summary>
        [DataMember]
        public decimal? Weight { get; set; }
        [DataMember]
        public string WeightUnitId { get; set; }
        [DataMember]
        public string WeightUnitDesc { get; set; }
        [DataMember]
        public decimal? Volume { get; set; }
        [DataMember]
        public string VolumeUnitId { get; set; }
        [DataMember]
        public string VolumeUnitDesc { get; set; }
        [DataMember]
        public decimal? Length { get; set; }
        [DataMember]
        public decimal? Height { get; set; }
        [DataMember]
        public decimal? Width { get; set; }
        /// <summary>
        /// One unit id and description serve Length, Height and Width together, so the three values
        /// must be given in the same unit.
        /// </summary>
        [DataMember]
        public string LengthWidthHeightUnitId { get; set; }
        [DataMember]
        public string LengthWidthHeightUnitDesc { get; set; }
        /// <summary>
        /// ShelfLifeDuration is a nullable count, read in the unit named by ShelfLifeUnitId.
        /// </summary>
        [DataMember]
        public int? ShelfLifeDuration { get; set; }
        [DataMember]
        public string ShelfLifeUnitId { get; set; }
        [DataMember]
        public string ShelfLifeUnitDescription { get; set; }
    }
}
