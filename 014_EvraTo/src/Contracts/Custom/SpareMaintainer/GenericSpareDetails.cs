/*
 * Full editable record of a generic spare: identification, certificate and dangerous goods flags,
 * criticality and stock levels, weight, volume, shelf life and rental details, with its
 * alternative part numbers and mapped components nested as lists.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class GenericSpareDetails
    {
        public string VivId { get; set; }
        public string VesselInventoryName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public bool IsCertificateRequired { get; set; }
        public string CertificateName { get; set; }
        public bool IsDangerousGoods { get; set; }
        public string DangerousGoods { get; set; }
        public string DglId { get; set; }
        public string Comments { get; set; }
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// IsCritical, IsTechnicalCritical and IsOperationalCritical are separate flags; the
        /// minimum stock values sit beside their flags but are nullable on their own.
        /// </summary>
        public bool IsCritical { get; set; }
        public int? RecommendedROB { get; set; }        
        public bool IsTechnicalCritical { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public bool IsOperationalCritical { get; set; }
        public int? OperationalMinimumStock { get; set; }
        /// <summary>
        /// MinimumReorderLevel and MaximumReorderLevel are separate nullable fields.
        /// </summary>
        public int? MinimumReorderLevel { get; set; }

        public List<GenericSpareAlternativePartNumber> AlternativePartNumberDetails { get; set; }
        public List<GenericSpareMappedComponentDetails> MappedComponents { get; set; }
        /// <summary>
        /// The parent's IsDeleted is separate from the IsDeleted on each nested entry.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string HarmonizedNumber { get; set; }
        public decimal? HarmonizedWeight { get; set; }
        public decimal? Weight { get; set; }
        public string WeightMeasurementUnitId { get; set; }
        public decimal? Volume { get; set; }
        /// <summary>
        /// Serializers bind by this exact spelling, so renaming it changes the data contract.
        /// </summary>
        public string VolumeMeasuementUnitId { get; set; }
        /// <summary>
        /// A nullable count that sits beside MlaIdShelfLifeDuration and ShelfLifeDurationUnit.
        /// </summary>
        public int? ShelfLifeDuration { get; set; }
        public string MlaIdShelfLifeDuration { get; set; }
        public string ShelfLifeDurationUnit { get; set; }
        public string ParId { get; set; }
        public bool TrackSerialNumber { get; set; }
        public bool OnRented { get; set; }
        public string RentedCompanyId { get; set; }
        public string RentedCompanyName { get; set; }
        public int? MaximumReorderLevel { get; set; }
        public string PartTypeId { get; set; }
    }
}
