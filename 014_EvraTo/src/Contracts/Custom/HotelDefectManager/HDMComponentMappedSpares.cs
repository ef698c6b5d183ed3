/*
 * Carries one spare-part row as a flat data object with public get and set properties and no
 * logic, so any caller can fill or read fields freely and nothing checks that the values agree
 * with each other. The stock figures are nullable ints, so a null stays distinct from a real zero.
 * The flags and the two counts are plain values that read false or 0 when they were never set.
 */
#region NameSpaces
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System.Text.Json.Serialization;
#endregion

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMComponentMappedSpares
    {
        public string VivId { get; set; }
        public string ParId { get; set; }

        public string VesId { get; set; }
        public string VesselInventoryName { get; set; }
        /// <summary>
        /// Unlike the other flags here, IsConsumable is nullable, so it has three states: true,
        /// false, or null when no value was given.
        /// </summary>
        public bool? IsConsumable { get; set; }
        public bool IsTechnicalCritical { get; set; }
        public bool IsOperationalCritical { get; set; }
        public bool IsDangerousGoods { get; set; }
        public int MappedComponentsCount { get; set; }
        public bool IsCertificateRequired { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MeasurementUnit { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public int? RecommendedROB { get; set; }
        public int? RemainingOnBoard { get; set; }
        public bool IsCritical { get; set; }
        public decimal? EstimatedPrice { get; set; }
        public int PendingSparesCount { get; set; }
        public int? NumberFitted { get; set; }
        public int? MinimumReorderLevel { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Starts as null rather than an empty list until a caller assigns one, so readers check
        /// for null before iterating.
        /// </summary>
        public List<VesselInventoryLocation> VesselInventoryLocationDetails { get; set; }
        public string ComponentName { get; set; }
        public int? NewStockValue { get; set; }
        public int? ReconditionedStockValue { get; set; }
        public int? UsedStockValue { get; set; }
        public string PtrId { get; set; }
        public string ParentPtrId { get; set; }
        public int? RequestedQuantity { get; set; }
        public string Remark { get; set; }
    }
}
