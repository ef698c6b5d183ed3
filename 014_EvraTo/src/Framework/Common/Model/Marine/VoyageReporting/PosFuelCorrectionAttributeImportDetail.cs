using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents detailed attributes of fuel correction used during voyage reporting.
    /// Includes attributes related to fuel consumption, tank capacity, fuel type, and corresponding reading values.
    /// </summary>
    public class PosFuelCorrectionAttributeImportDetail
    {
        /// <summary>
        /// These fields share names and types with the first fields of
        /// PosFuelCorrectionAttributeDetail, so keep them aligned or values will not carry across.
        /// </summary>
        public string FcaId { get; set; }
        public string FcdId { get; set; }
        public string PlkIdFuelCorrectionTypeAttribute { get; set; }
        public string? TextValue { get; set; }
        public decimal? NumericValue { get; set; }
        public bool? BooleanValue { get; set; }
        public DateTime? DateValue { get; set; }
        public bool IsDeleted { get; set; }
        public string? PlkIdFuelType { get; set; }
        public decimal? TankCapacity { get; set; }
        public string? FuelType { get; set; }
        /// <summary>
        /// The start and end readings are nullable independently.
        /// </summary>
        public decimal? FcaStartReading { get; set; }
        public decimal? FcaEndReading { get; set; }
    }
}
