/*
 * Flat data holder mixing string identifiers and names with a nullable order date, a nullable
 * quantity, three nullable price figures and one plain bool flag. It has no behavior of its own;
 * every value is set and read through auto-properties.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PartCostHistoryDetail
    {
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string EquipmentModel { get; set; }
        public string EquipmentName { get; set; }
        public string EquipmentSerNo { get; set; }
        public string EquipmentType { get; set; }
        public string MakerName { get; set; }
        /// <summary>
        /// Nullable, so an unset date stays null instead of falling back to DateTime.MinValue.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public string OrderName { get; set; }
        public string OrderNo { get; set; }
        public string PartDrawingPos { get; set; }
        public string PartId { get; set; }
        public string PartMakersRef { get; set; }
        public string PartName { get; set; }
        public string PchId { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// Nullable int, so null marks a missing quantity apart from a real zero.
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// UnitDiscount, UnitPrice and UnitTotal are independent nullable decimals; nothing here
        /// derives one from the others, so callers must keep them consistent.
        /// </summary>
        public decimal? UnitDiscount { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? UnitTotal { get; set; }
        public string UnitType { get; set; }
        /// <summary>
        /// A plain bool rather than nullable, so it reads false whenever it is not set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        public string SupplierName { get; set; }
        public string VesName { get; set; }
    }
}
