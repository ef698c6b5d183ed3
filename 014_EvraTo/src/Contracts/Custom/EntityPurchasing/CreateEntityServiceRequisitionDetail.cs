using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Request Obj for create new Entity Service Requistion
    /// </summary>
    public class CreateEntityServiceRequisitionDetail
    {
        /// <summary>
        /// Entity Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// WIP requisition Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Purchase code.
        /// </summary>
        public string EpoId { get; set; }

        /// <summary>
        /// Title of Service Request
        /// </summary>
        public string OrderTitle { get; set; }

        /// <summary>
        /// Account Code
        /// </summary>
        public string AccId { get; set; }
        /// <summary>
        /// Project Id
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// Requistion Status
        /// </summary>
        public string EosId { get; set; }

        /// <summary>
        /// Stage - PA, AI, PO, BR, BP, AP, Rejected by Purchaser
        /// </summary>
        public string PsoId { get; set; }

        /// <summary>
        /// Requistion Prority Setting
        /// </summary>
        public string PatIdPriority { get; set; }

        /// <summary>
        /// Service Service_Type
        /// </summary>
        public string PatIdOrderType { get; set; }

        /// <summary>
        ///Distribution Method
        /// </summary>
        public string SparePartTypeId { get; set; }

        /// <summary>
        /// Department Code
        /// </summary>
        public string DepId { get; set; }

        /// <summary>
        /// Expected delivery /On-board date of Service based on Vessel
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// Check Is Hazardous dark backage / dangerous goods
        /// </summary>
        public bool IsHazardous { get; set; }

        /// <summary>
        /// Entity Component Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Notes For Order
        /// </summary>
        public string OrderNotes { get; set; }

        /// <summary>
        /// Order Line Items
        /// </summary>
        public List<EntityRequisitionOrderLineDetail> OrderLines { get; set; }
        /// <summary>
        /// defaulting value for Auxiliary
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }
        /// <summary>
        /// Accessory Work Id
        /// </summary>
        public int? AccessoryWork { get; set; }
    }
}
