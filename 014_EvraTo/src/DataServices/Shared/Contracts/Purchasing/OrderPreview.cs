/*
 * Holds a preview of one order: its accounting company and number, id, status, stage, type and
 * priority, vessel, account, title, supplier, warehouse, order, requisition and financial year
 * dates, component and catalogue, tracking and smart split flags, mapped defect count, and
 * insurance claim id and date.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderPreview
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Status, stage and type are non-nullable enums reading as their zero value when unset;
        /// only OrderPriority is nullable.
        /// </summary>
        public PurchaseOrderStatus OrderStatus { get; set; }
        public PurchaseOrderStage OrderStage { get; set; }
        public string VesselId { get; set; }
        public string AccountId { get; set; }
        public string OrderTitle { get; set; }
        public PurchaseOrderType OrderType { get; set; }
        public string VesselName { get; set; }
        public string SupplierId { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderId { get; set; }
        public string ComponentId { get; set; }
        public string CatalogId { get; set; }
        public DateTime? FinancialYearEnd { get; set; }
        /// <summary>
        /// The non-nullable flags here and MappedDefectCount read false or 0 when a caller leaves
        /// them unset.
        /// </summary>
        public bool IsSmartSplitApplicable { get; set; }
        public bool IsTracked { get; set; }
        public int MappedDefectCount { get; set; }
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public DateTime? RequisitionDate { get; set; }
        public string SupplierName { get; set; }
        public string WarehouseName { get; set; }
        public string VcsId { get; set; }
        public bool? IsRequestAdditionalInfo { get; set; }
        public string CatalogueSource { get; set; }
        public string InsuranceClaimsId { get; set; }
        public DateTime? InsuranceClaimsDate { get; set; }

        /// <summary>
        /// The vessel id under the spelling some callers read it by.
        /// </summary>
        public string VesselID
        {
            // Reads VesselId on every get, so the two always match; with no setter, only VesselId
            // can be assigned.
            get { return VesselId; }
        }
    }
}
