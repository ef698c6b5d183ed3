/*
 * Holds one spare-part row for a component, joining inventory details, stock levels by condition
 * and reorder fields with the stock-management figures below. HDMReportWorkOrder.PartsUsed is a
 * list of this type. Unlike on HDMComponentMappedSpares, the IsDangerousGoods,
 * IsCertificateRequired and IsCritical flags here are nullable, so they can stay unknown.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectComponentSpares
    {
        public string HrpId { get; set; }

        public string VivId { get; set; }

        public string VaiId { get; set; }

        public string ParId { get; set; }

        public string VesId { get; set; }

        public string VesselInventoryName { get; set; }

        public bool? IsDangerousGoods { get; set; }

        public bool? IsCertificateRequired { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        public string MeasurementUnit { get; set; }

        /// <summary>
        /// MinimumStock sits beside TechnicalMinimumStock and OperationalMinimumStock, and nothing
        /// here derives one from the others.
        /// </summary>
        public int? MinimumStock { get; set; }

        public int? TechnicalMinimumStock { get; set; }

        public int? OperationalMinimumStock { get; set; }

        public int? RecommendedROB { get; set; }

        public int? RemainingOnBoard { get; set; }

        public bool? IsCritical { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Stock is split into new, reconditioned and used values, each nullable, and this class
        /// keeps no total.
        /// </summary>
        public int? NewStockValue { get; set; }
        public int? ReconditionedStockValue { get; set; }
        public int? UsedStockValue { get; set; }
        public string PtrId { get; set; }
        public string ParentPtrId { get; set; }
        public int? ReorderQuantity { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsMarkForOrder is a plain bool next to the nullable ReorderQuantity, and nothing links
        /// the two.
        /// </summary>
        public bool IsMarkForOrder { get; set; }

        public string PilId { get; set; }

        //Stock Management
        public int? AvailableStock { get; set; }
        public int? AdjustStock { get; set; }
        public int? QuantityUsed { get; set; }
        public string MlaId { get; set; }
        public string PltId { get; set; }
        public string Location { get; set; }
        public string Condition { get; set; }
    }
}
