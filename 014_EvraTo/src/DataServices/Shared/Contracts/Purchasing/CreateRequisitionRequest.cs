using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CreateRequisitionRequest
    {
        public string VesId { get; set; }
        public string VesselId { get; set; }
        public string OrderStage { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderName { get; set; }
        public string AccountId { get; set; }
        public string OrderType { get; set; }
        public string OrderPriority { get; set; }
        public string ExpectedPortId { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string SparePartTypeId { get; set; }
        public bool IsHazardousMaterial { get; set; }
        public string EquipmentId { get; set; }
        public string OrderNotes { get; set; }
        public string ProjectId { get; set; }
        public string DepartmentId { get; set; }
        public string CertificateRequired { get; set; }
        public string CatalogId { get; set; }
        public string ApplicableForDryDock { get; set; }
        public string PatIdPriorityReason { get; set; }
        public string PriorityJustification { get; set; }
        public string CatalogueSource { get; set; }
        public string CatalogueSourceId { get; set; }
        public string OrderLineDetails { get; set; }
        public string Auxiliaries { get; set; }
    }
}
