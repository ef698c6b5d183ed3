/*
 * Holds one attribute row of a position-event fuel correction as plain settable properties, with
 * no logic of its own. It is the element type of both the AttributeDetails and FuelConsumptions
 * lists on PosEventFuelCorrectionDetail, and carries an FcdId that matches the key of the same
 * name on that class. A value is held in separate nullable slots for text, number, flag and date.
 * Tank, grade, unit, equipment, reading, container count and category fields sit alongside those
 * slots.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    

    public class PosEventFuelCorrectionAttributeDetail
    {
        public string FcaId { get; set; }
        public string FcdId { get; set; }
        public string PlkIdFuelCorrectionTypeAttribute { get; set; }
        public string TextValue { get; set; }
        /// <summary>
        /// Each value slot is nullable, so unused slots can stay null. Nothing here enforces that
        /// exactly one of them is filled.
        /// </summary>
        public decimal? NumericValue { get; set; }
        public bool? BooleanValue { get; set; }
        public DateTime? DateValue { get; set; }
        /// <summary>
        /// IsDeleted is non-nullable, so a new instance reads false until a caller sets it.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string PlkIdFuelType { get; set; }
        public decimal? TankCapacity { get; set; }
        public string FuelType { get; set; }
        public string UnitId { get; set; }
        public string UnitName { get; set; }
        public string EquipmentName { get; set; }
        public string Remarks { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? StartReading { get; set; }
        public decimal? EndReading { get; set; }
        public Guid UniqueIdenifier { get; set; }
        public string TankId { get; set; }
        public string GradeId { get; set; }
        public string TankName { get; set; }
        public string GradeName { get; set; }

        public int? ArrivalContainerCount { get; set; }
        public int? DepartureContainerCount { get; set; }
        public bool? ContainerCountChecked { get; set; }

        public string CdaId { get; set; }

        public string PlkCategoryId { get; set; }
        public string PlkTypeId { get; set; }
        public string PlkUnitId { get; set; }

        /// <summary>
        /// ConsiderForCII is also a plain bool that defaults to false when it is never assigned.
        /// </summary>
        public bool ConsiderForCII { get; set; }
        public string RemoveFromCorrectionReason { get; set; }
        public string PlkIdContainerConsumptionType { get; set; }
        public string ContainerConsumptionTypeName { get; set; }
        public string PlaId { get; set; }
        public string CategoryName { get; set; }
        public string AttributeType { get; set; }
        public string RobType { get; set; }



    }
}
