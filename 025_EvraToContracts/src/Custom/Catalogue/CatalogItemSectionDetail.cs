/*
 * Tree node for a catalog item within its section. It holds part identity, measurement unit,
 * section ids, weight, volume and dimensions each paired with a unit id and description, and shelf
 * life. ChildItems nests further nodes of the same type, so a whole hierarchy travels in one
 * message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;

namespace EvraTo.Contracts.Custom.Catalogue
{
    [DataContract]
    public class CatalogItemSectionDetail
    {
        [DataMember]
        public string CatalogItemId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        [DataMember]
        public string DrawingPosition { get; set; }
        [DataMember]
        public string PlateSheetNumber { get; set; }
        [DataMember]
        public string MeasurementUnitShortCode { get; set; }
        [DataMember]
        public string MeasurementUnitDescription { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string CgsId { get; set; }
        [DataMember]
        public string SectionDescription { get; set; }
        /// <summary>
        /// The parent is referenced by id only, and nothing in this class checks it against CgsId
        /// values elsewhere in the tree.
        /// </summary>
        [DataMember]
        public string CgsParentId { get; set; }
        [DataMember]
        public int DocumentCount { get; set; }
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
        /// <summary>
        /// Length, height and width share one unit id and description, so all three must be
        /// expressed in the same unit.
        /// </summary>
        [DataMember]
        public decimal? Length { get; set; }
        [DataMember]
        public decimal? Height { get; set; }
        [DataMember]
        public decimal? Width { get; set; }
        [DataMember]
        public string LengthWidthHeightUnitId { get; set; }
        [DataMember]
        public string LengthWidthHeightUnitDesc { get; set; }
        /// <summary>
        /// The duration is nullable while its unit id and description are strings, so a duration
        /// without a unit, or a unit without a duration, can arrive.
        /// </summary>
        [DataMember]
        public int? ShelfLifeDuration { get; set; }
        [DataMember]
        public string ShelfLifeUnitId { get; set; }
        [DataMember]
        public string ShelfLifeUnitDescription { get; set; }
        /// <summary>
        /// Readers should treat null and empty as "no children". The nesting must be a tree, not a
        /// cycle, because the serializer writes each child inline beneath its parent.
        /// </summary>
        [DataMember]
        public List<CatalogItemSectionDetail> ChildItems { get; set; }
    }
}
