namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// One line of a requisition being created: the inventory item or component, the quantities
    /// asked for and enquired, its position and account.
    /// </summary>
    public class CreateRequisitionLineDetails
    {
        public string OrderLineId { get; set; }
        public string VesselInventoryId { get; set; }
        public int QuantityRequired { get; set; }
        public int QuantityEnquired { get; set; }
        public string Position { get; set; }
        public string EquipmentId { get; set; }
        public string AccountId { get; set; }
        public string Unit { get; set; }
        public string CatalogId { get; set; }
    }
}
