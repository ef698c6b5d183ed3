/*
 * Input for creating a requisition. The header names the vessel, accounting company, account,
 * order type and priority, expected port and delivery date, and the auxiliary ids. It ends with a
 * list of OrderLinesXMLRequest lines, each with ROD_ID, VIV_ID, PTR_ID and ACC_ID and the
 * requested and enquired quantities.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionCreateRequistionRequest
    {
        public string VesselId { get; set; }
        public string OrdStage { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderName { get; set; }
        public string AccountId { get; set; }
        public string OrderType { get; set; }
        public string OrderPriority { get; set; } 
        public string ExpectedPortId { get; set; }
        /// <summary>
        /// Non-nullable, so if it is never set it holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime ExpectedDeliveryDate { get; set; }
        public string SparePartTypeId { get; set; }
        /// <summary>
        /// This flag and IsRequisitionAuthorised are ints, so values other than 0 and 1 are
        /// accepted and an unset value reads 0.
        /// </summary>
        public int IsHazardousMaterial { get; set; }
        public string EquipmentId { get; set; }
        public string OrderNotes { get; set; }
        public string ProjectId { get; set; }
        public string DepartmentId { get; set; }
        public int IsRequisitionAuthorised { get; set; }
        /// <summary>
        /// This and ApplicableForDryDock are nullable bools, unlike the int flags, so an unset
        /// value stays null.
        /// </summary>
        public Boolean? CertificateRequired { get; set; }
        public string CatalogId { get; set; }
        public Boolean? ApplicableForDryDock { get; set; }
        public string PatIdPriorityReason { get; set; }
        public string PriorityJustification { get; set; }
        public string ClaimsId { get; set; }
        public string CrewRankId { get; set; }
        public string General1Id { get; set; }
        public string General3Id { get; set; }
        public string NationalityId { get; set; }
        public string SeasonalId { get; set; }
        public string OrdAuxvessel { get; set; }
        public string CatalogueSource { get; set; }
        public string CatalogueSourceId { get; set; }
        /// <summary>
        /// Null until assigned, and an empty list is distinct from null.
        /// </summary>
        public List<OrderLinesXMLRequest> OrderLinesXML { get; set; }
    }
    public class OrderLinesXMLRequest
    {
        public string ROD_ID { get; set; }
        public string VIV_ID { get; set; }
        /// <summary>
        /// Quantities are strings, so nothing at this level checks that they are numeric.
        /// </summary>
        public string ROD_QuantityRequested { get; set; }
        public string ROD_QuantityEnquired { get; set; }
        public string PTR_ID { get; set; }
        public string ACC_ID { get; set; }
    }

}
