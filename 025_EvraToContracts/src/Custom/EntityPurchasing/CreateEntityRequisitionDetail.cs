/*
 * Request body for creating an entity requisition. Header fields, a list of order lines, and
 * optional supplier and auxiliary details travel together in one serialized object, which the
 * receiving service reads as a whole. Identifiers are plain strings, and only the delivery date
 * and hazardous flag are typed differently.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class CreateEntityRequisitionDetail
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }


        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string EpoId { get; set; }

        [DataMember]
        public string OrderTitle { get; set; }

        [DataMember]
        public string AccId { get; set; }

        [DataMember]
        public string ProjectId { get; set; }

        [DataMember]
        public string EosId { get; set; }

        [DataMember]
        public string PsoId { get; set; }

        [DataMember]
        public string PatIdPriority { get; set; }

        [DataMember]
        public string PatIdOrderType { get; set; }

        [DataMember]
        public string SparePartTypeId { get; set; }

        [DataMember]
        public string DepId { get; set; }

        /// <summary>
        /// Nullable, so a missing expected delivery date serializes as null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? ExpectedDeliveryDate { get; set; }

        [DataMember]
        public bool IsHazardous { get; set; }

        [DataMember]
        public string EppId { get; set; }

        [DataMember]
        public string OrderNotes { get; set; }

        /// <summary>
        /// Holds the requisition's lines. The property starts as null, so consumers must handle a
        /// missing list as well as an empty one.
        /// </summary>
        [DataMember]
        public List<EntityRequisitionOrderLineDetail> OrderLines { get; set; }


        [DataMember]
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        /// <summary>
        /// A nested object. When it is left null, it serializes as null and the requisition carries
        /// no supplier data.
        /// </summary>
        [DataMember]
        public EntitySupplierOrderDetail SupplierDetail { get; set; }

        [DataMember]
        public string CatlogueId { get; set; }

        [DataMember]
        public string SopId { get; set; }

        [DataMember]
        public string CoyIdSo { get; set; }

        [DataMember]
        public string OrderNoSo { get; set; }

    }
}
