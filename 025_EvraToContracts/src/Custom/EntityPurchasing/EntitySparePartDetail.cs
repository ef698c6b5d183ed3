/*
 * Describes one spare part as a data contract: identity and drawing references, stock and
 * dangerous-goods flags, physical measures, shelf life and last costs. Measures are sent as a
 * number plus a separate unit string, so a receiver must read both together.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntitySparePartDetail
    {
        [DataMember]
        public string EpiId { get; set; }

        [DataMember]
        public string PartName { get; set; }

        [DataMember]
        public string MakerReferenceNumber { get; set; }

        [DataMember]
        public string PlateSheetNumber { get; set; }

        [DataMember]
        public string DrawingPosition { get; set; }

        [DataMember]
        public string UnitOfMeasurement { get; set; }

        [DataMember]
        public bool IsStockItem { get; set; }

        /// <summary>
        /// Nullable minimum stock levels let a sender leave a level unset; null is not the same as
        /// zero.
        /// </summary>
        [DataMember]
        public int? OperationalMinStock { get; set; }

        [DataMember]
        public int? TechnicalMinStock { get; set; }

        [DataMember]
        public bool IsDangerousGoods { get; set; }

        /// <summary>
        /// Only meaningful when IsDangerousGoods is true, but the contract does not enforce that
        /// pairing; CertificateName likewise goes with IsCertificateRequired.
        /// </summary>
        [DataMember]
        public string DangerousGoodsDescription { get; set; }

        [DataMember]
        public bool IsCertificateRequired { get; set; }

        [DataMember]
        public string CertificateName { get; set; }

        [DataMember]
        public string HarmonizedNumber { get; set; }

        [DataMember]
        public decimal? HarmonizedWeight { get; set; }

        /// <summary>
        /// Volume and Weight are read with VolumeUnit and WeightUnit, for example 2.5 with "kg"; a
        /// null amount means no measure was given.
        /// </summary>
        [DataMember]
        public decimal? Volume { get; set; }

        [DataMember]
        public string VolumeUnit { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public string WeightUnit { get; set; }

        /// <summary>
        /// Paired with ShelfLifeDurationUnit, so 6 with a unit of months and 6 with a unit of days
        /// are different shelf lives.
        /// </summary>
        [DataMember]
        public int? ShelfLifeDuration { get; set; }

        [DataMember]
        public string ShelfLifeDurationUnit { get; set; }

        [DataMember]
        public decimal? LastPurchaseCost { get; set; }

        [DataMember]
        public decimal? LastSalesCost { get; set; }
    }
}
