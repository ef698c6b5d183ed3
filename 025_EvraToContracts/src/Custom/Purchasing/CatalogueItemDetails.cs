/*
 * Describes a single catalogue item, the row type held in CatalogueDetailForSave.items. Most
 * measures come as a nullable value plus a unit id and a unit description, so a missing measure is
 * null rather than zero. Every member serializes under its property name exactly as written.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class CatalogueItemDetails
    {
        [DataMember]
        public string CatalogueItemId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakersRef { get; set; }
        [DataMember]
        public string UOM { get; set; }
        [DataMember]
        public string InternalRefNumber { get; set; }
        [DataMember]
        public string DrawingPos { get; set; }
        [DataMember]
        public string PlateSheetNumber { get; set; }
        /// <summary>
        /// The wire name keeps this exact spelling, so renaming the property changes the contract
        /// and breaks any caller still using the old name.
        /// </summary>
        [DataMember]
        public string PartDiscription { get; set; }
        [DataMember]
        public string CertificateName { get; set; }
        /// <summary>
        /// Nullable flags let a sender leave certificate and dangerous-goods status unknown instead
        /// of defaulting to false.
        /// </summary>
        [DataMember]
        public bool? IsCertificateRequired { get; set; }
        [DataMember]
        public bool? IsDangerousGoods { get; set; }
        [DataMember]
        public string DangerousGoodId { get; set; }
        [DataMember]
        public string DangerousGoodDiscription { get; set; }
        [DataMember]
        public string ComponentName { get; set; }
        [DataMember]
        public string HarmonizedNumber { get; set; }
        [DataMember]
        public decimal? HarmonizedWeight { get; set; }
        [DataMember]
        public string DatId { get; set; }
        [DataMember]
        public string CgsId { get; set; }
        /// <summary>
        /// Sits beside CgsId as a second string id; nothing here enforces any link between the two.
        /// </summary>
        [DataMember]
        public string ParentCgsId { get; set; }
        [DataMember]
        public string SubSectionName { get; set; }
        [DataMember]
        public string SectionName { get; set; }
        [DataMember]
        public string EquipmentPartDescription { get; set; }
        [DataMember]
        public string EquivalentNumber { get; set; }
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
        /// Length, Height and Width share the one unit pair that follows, so all three must be
        /// given in that same unit.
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
        /// The count has no meaning on its own; it is read against ShelfLifeUnitId and its
        /// description.
        /// </summary>
        [DataMember]
        public int? ShelfLifeDuration { get; set; }
        [DataMember]
        public string ShelfLifeUnitId { get; set; }
        [DataMember]
        public string ShelfLifeUnitDescription { get; set; }
        /// <summary>
        /// Non-nullable, so an item sent without this flag reads as not discontinued.
        /// </summary>
        [DataMember]
        public bool Discontinued { get; set; }
        [DataMember]
        public decimal? PackSize { get; set; }
        [DataMember]
        public string PackSizeUnitId { get; set; }
        [DataMember]
        public string PackSizeUnitDescription { get; set; }
        [DataMember]
        public string EANNumber { get; set; }
        [DataMember]
        public string EttId { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
    }
}
