/*
 * Full detail row for one fuel correction attribute. Its first thirteen members match
 * PosFuelCorrectionAttributeImportDetail in both name and type. The rest add a Guid key, tank and
 * grade, container counts, a date range, remarks, category, type and unit ids with display names,
 * and an attachment count.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents detailed attributes of a fuel correction event during voyage reporting.
    /// Includes identifiers, equipment and fuel-related info, correction values,
    /// container counts, and event or activity status linkages.
    /// </summary>
    public class PosFuelCorrectionAttributeDetail
    {
        public string FcaId { get; set; }
        public string FcdId { get; set; }
        public string PlkIdFuelCorrectionTypeAttribute { get; set; }
        /// <summary>
        /// There are four typed value slots (text, number, bool and date), all nullable, so a row
        /// can leave any of them empty.
        /// </summary>
        public string? TextValue { get; set; }
        public decimal? NumericValue { get; set; }
        public bool? BooleanValue { get; set; }
        public DateTime? DateValue { get; set; }
        public bool IsDeleted { get; set; }
        public string? PlkIdFuelType { get; set; }
        public decimal? TankCapacity { get; set; }
        public string? FuelType { get; set; }
        public decimal? FcaStartReading { get; set; }
        public decimal? FcaEndReading { get; set; }
        /// <summary>
        /// This is a Guid value type, so it holds Guid.Empty when not set.
        /// </summary>
        public Guid UniqueIdenifier { get; set; }
        public string? TankId { get; set; }
        public string? GradeId { get; set; }
        public string? TankName { get; set; }
        public string? GradeName { get; set; }
        /// <summary>
        /// The container counts and the checked flag are nullable, so unknown stays distinct from 0
        /// or false.
        /// </summary>
        public int? ArrivalContainerCount { get; set; }
        public int? DepartureContainerCount { get; set; }
        public bool? ContainerCountChecked { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? Remarks { get; set; }
        public string? CdaId { get; set; }
        public string? PlkCategoryId { get; set; }
        public string? PlkTypeId { get; set; }
        public string? PlkUnitId { get; set; }
        public string? EquipmentName { get; set; }
        public string? CategoryName { get; set; }
        public string? TypeName { get; set; }
        public string? UnitName { get; set; }
        public string? PlkIdContainerConsumptionType { get; set; }
        public string? ContainerConsumptionTypeName { get; set; }
        /// <summary>
        /// Plain int, 0 when not filled.
        /// </summary>
        public int AttachmentCount { get; set; }
    }
}
