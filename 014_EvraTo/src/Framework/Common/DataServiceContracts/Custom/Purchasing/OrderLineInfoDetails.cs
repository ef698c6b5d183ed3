/*
 * Flattens one purchase order line: account and company ids, order number, line number and status,
 * landing reject details, quantities at each stage, supplier and base prices, and the linked
 * vessel particular and inventory records. Nullable numbers and flags stay null when no value is
 * given, while the plain byte, int and decimal fields default to 0. The two nested objects are
 * separate classes and stay null unless filled.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class OrderLineInfoDetails
    {
        public string AccountCode { set; get; }
        public string AccId { set; get; }
        public string CoyId { set; get; }
        public string LidId { set; get; }
        public string MlaIdDamagedGoodRejectLanding { set; get; }
        public string MlaIdIncorrectItemRejectLanding { set; get; }
        public string OdvId { set; get; }
        public string OrdNtccode { set; get; }
        public string OrdOrderNo { set; get; }
        public string PtrId { set; get; }
        public int? RodAmosDeptNo { set; get; }
        public string RodAmosdname { set; get; }
        /// <summary>
        /// RodCertificateReceived, RodItemDamaged and RodSupplierContacted are bool? values, so
        /// each can be true, false or not set.
        /// </summary>
        public bool? RodCertificateReceived { set; get; }
        public string RodClsequipId { set; get; }
        public string RodDamagedGoodRejectLandingRemark { set; get; }
        public string RodDamagedGoodsLfdId { set; get; }
        public int? RodDamagedQuantity { set; get; }
        public string RodDamagedQuantityRemarks { set; get; }
        public DateTime? RodDateReceived { set; get; }
        /// <summary>
        /// RodDeleted, RodIncorrectItem and RodPoorQuality are bytes, not bools, so they hold
        /// numbers rather than true or false.
        /// </summary>
        public byte RodDeleted { set; get; }
        public string RodId { set; get; }
        public byte RodIncorrectItem { set; get; }
        public string RodIncorrectItemRejectLandingRemark { set; get; }
        public string RodIncorrectItemsLfdId { set; get; }
        public bool? RodItemDamaged { set; get; }
        public int RodLineNo { set; get; }
        public string RodManType { set; get; }
        public string RodNotes { set; get; }
        public int? RodPackingQuality { get; set; }
        public int? RodPartsUsedQty { set; get; }
        public byte RodPoorQuality { set; get; }
        public string RodPortReceived { set; get; }
        /// <summary>
        /// Each quantity stage has its own nullable int, and none of them is computed from another
        /// here, so a value of 0 and a missing value stay distinct.
        /// </summary>
        public int? RodQuantityCancelled { set; get; }
        public int? RodQuantityEnquired { get; set; }
        public int? RodQuantityOrdered { set; get; }
        public int? RodQuantityReceived { set; get; }
        public int? RodQuantityRequested { set; get; }
        public int? RodRob { set; get; }
        public string RodSerialNumber { set; get; }
        public string RodStatus { set; get; }
        public bool? RodSupplierContacted { set; get; }
        /// <summary>
        /// Prices and totals are plain decimals that read as 0 when unset; SubTotal and
        /// BaseSubTotal are stored as given and are not computed here from UnitPrice and Discount.
        /// </summary>
        public decimal Discount { set; get; }
        public decimal UnitPrice { set; get; }
        public decimal SubTotal { set; get; }
        public string SupplierCurrency { set; get; }
        public decimal BaseUnitPrice { set; get; }
        public decimal BaseSubTotal { set; get; }
        public decimal AttachmentCount { set; get; }
        public int PendingOrderCount { set; get; }
        public string VivId { set; get; }
        public string MlaName { set; get; }
        public VesparticularDetails Vesparticular { set; get; }
        public VesInventoryDetails VesInventory { set; get; }
    }
}
