/*
 * Holds one fuel correction entry of a position event as settable properties only, with no
 * validation or behavior. Child rows come in two lists of PosEventFuelCorrectionAttributeDetail,
 * AttributeDetails and FuelConsumptions. The class does not create these lists, so each stays null
 * until a caller assigns it. Each start and end latitude and longitude is split into an indicator
 * string and two decimal parts.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosEventFuelCorrectionDetail
    {
        public string FcdId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
        public string PsfId { get; set; }
        public string PlkIdFuelCorrectionType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string PlkIdUnit { get; set; }
        public string Remark { get; set; }
        public bool IsDeleted { get; set; }
        public string PosId { get; set; }
        public decimal? FcdDistance { get; set; }
        public decimal? FcdStartReading { get; set; }
        public decimal? FcdEndReading { get; set; }

        /// <summary>
        /// AttributeDetails starts null, so callers must assign a list before adding to it or
        /// looping over it.
        /// </summary>
        public List<PosEventFuelCorrectionAttributeDetail> AttributeDetails { get; set; }

        public string ActivityName { get; set; }
        public string UnitName { get; set; }

        public int AttachmentCount { get; set; }
        public Guid UniqueIdenifier { get; set; }
        public string FcaId { get; set; }

        public string EquipmentName { get; set; }

        public bool ConsiderForCII { get; set; }
        public string StartLatIndicator { get; set; }
        public string EndLatIndicator { get; set; }
        public string StartLongIndicator { get; set; }
        public string EndLongIndicator { get; set; }
        public decimal? StartLat1 { get; set; }
        /// <summary>
        /// Its pair is spelled EndLat2 while this one is EndtLat1, so anything that maps fields by
        /// name must use each spelling as written.
        /// </summary>
        public decimal? EndtLat1 { get; set; }
        public decimal? StartLat2 { get; set; }
        public decimal? EndLat2 { get; set; }
        public decimal? StartLong1 { get; set; }
        public decimal? EndtLong1 { get; set; }
        public decimal? StartLong2 { get; set; }
        public decimal? EndLong2 { get; set; }
        public string PlaId { get; set; }
        public string CategoryName { get; set; }
        public string RemoveFromCorrectionReason { get; set; }

        public List<PosEventFuelCorrectionAttributeDetail> FuelConsumptions { get; set; }

        public string UserName { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// UpdatedDate is non-nullable, so an unset value is default(DateTime) rather than null.
        /// </summary>
        public DateTime UpdatedDate { get; set; }

    }
}
