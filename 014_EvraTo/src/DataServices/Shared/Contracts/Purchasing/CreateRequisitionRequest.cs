/*
 * Carries everything needed to create a requisition: vessel, stage, status and company, name and
 * notes, account, type and priority with its reason and justification, expected port and delivery
 * date, spare part type, equipment, project and department, hazard, certificate and dry dock
 * flags, catalogue source, line details, auxiliaries and suppliers.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CreateRequisitionRequest
    {
        /// <summary>
        /// A separate property from VesselId; nothing here ties the two together.
        /// </summary>
        public string VesId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Non-nullable enum, as are OrderType, OrderPriority and OrderStatus, so each reads as its
        /// zero value when a caller leaves it unset.
        /// </summary>
        public PurchaseOrderStage OrderStage { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderName { get; set; }
        public string AccountId { get; set; }
        public PurchaseOrderType OrderType { get; set; }
        public PurchaseOrderPriority OrderPriority { get; set; }
        public string ExpectedPortId { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ExpectedDeliveryDate { get; set; }
        public string SparePartTypeId { get; set; }
        public bool IsHazardousMaterial { get; set; }
        public string EquipmentId { get; set; }
        public string OrderNotes { get; set; }
        public string ProjectId { get; set; }
        public string DepartmentId { get; set; }
        public bool? CertificateRequired { get; set; }
        public string CatalogId { get; set; }
        public bool? ApplicableForDryDock { get; set; }
        public string PatIdPriorityReason { get; set; }
        public string PriorityJustification { get; set; }
        public string CatalogueSource { get; set; }
        public string CatalogueSourceId { get; set; }
        /// <summary>
        /// The lines to create; null unless a list is assigned, as there is no initializer.
        /// </summary>
        public List<CreateRequisitionLineDetails> OrderLineDetails { get; set; }
        public AuxiliaryDetail Auxiliaries { get; set; }
        public List<BelvitoSupplierDetail> BelvitoSuppliers { get; set; }
        public bool? IsRequisitionAuthorised { get; set; }
        public string PosId { get; set; }
        public PurchaseOrderStatus OrderStatus { get; set; }
    }
}
