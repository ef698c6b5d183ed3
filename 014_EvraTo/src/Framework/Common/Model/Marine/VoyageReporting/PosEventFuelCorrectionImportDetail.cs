/*
 * Row model for importing one fuel correction event. It holds identifiers, dates, readings and
 * distance, eight totals (one per fuel), a nested list of attribute rows, and names for the linked
 * position activity, ports, unit and reason. Each attribute row has its own FcdId field, the same
 * name as this record's key.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the import details for fuel correction events related to voyage reporting,
    /// including identifiers, event dates, consumption quantities, activity and location information, and audit data.
    /// </summary>
    public class PosEventFuelCorrectionImportDetail
    {
        /// <summary>
        /// FcdId, PlkIdFuelCorrectionType, AttributeDetails and ActivityStatus are declared
        /// non-nullable but have no initializer, so each stays null until it is set.
        /// </summary>
        public string FcdId { get; set; }
        public string? VesId { get; set; }
        public string? SpaId { get; set; }
        public string? PsfId { get; set; }
        public string PlkIdFuelCorrectionType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? PlkIdUnit { get; set; }
        public string? Remark { get; set; }
        public bool IsDeleted { get; set; }
        public string? PosId { get; set; }
        public decimal? FcdDistance { get; set; }
        public decimal? FcdStartReading { get; set; }
        public decimal? FcdEndReading { get; set; }
        /// <summary>
        /// This list is not initialized, so iterating it before assignment throws
        /// NullReferenceException instead of yielding an empty sequence.
        /// </summary>
        public List<PosFuelCorrectionAttributeImportDetail> AttributeDetails { get; set; }
        /// <summary>
        /// Each total is nullable, so null means no value and stays distinct from 0.
        /// </summary>
        public decimal? TotalFo { get; set; }
        public decimal? TotalLsfo { get; set; }
        public decimal? TotalDo { get; set; }
        public decimal? TotalGo { get; set; }
        public decimal? TotalLng { get; set; }
        public decimal? TotalLngCargo { get; set; }
        public decimal? TotalLpgPropane { get; set; }
        public decimal? TotalLpgButane { get; set; }
        public string? CorrectionActivityName { get; set; }
        public string? PosActivityName { get; set; }
        public string? UnitName { get; set; }
        public string? PosActivityFromStatus { get; set; }
        public string? PosActivityToStatus { get; set; }
        public DateTime? PosActivityFromDate { get; set; }
        public DateTime? PosActivityToDate { get; set; }
        public int AttachmentCount { get; set; }
        public string? RecordStatus { get; set; }
        /// <summary>
        /// There are two port pairs: FromPort and ToPort, and ActivityFromPort and ActivityToPort
        /// alongside the other PosActivity fields.
        /// </summary>
        public string? FromPort { get; set; }
        public string? ToPort { get; set; }
        public string? ActivityFromPort { get; set; }
        public string? ActivityToPort { get; set; }
        /// <summary>
        /// This is a Guid value type, so an unset record holds Guid.Empty, not null.
        /// </summary>
        public Guid RecordIdenifier { get; set; }
        public string? PlkIdReason { get; set; }
        public string? ReasonName { get; set; }
        public bool IsCreated { get; set; }
        public string ActivityStatus { get; set; }
    }
}
