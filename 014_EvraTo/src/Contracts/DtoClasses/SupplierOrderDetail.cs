namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The supplier order detail returned by GetSupplierListByPurchaseOrder.
    /// </summary>
    public class SupplierOrderDetail
    {
        public string ItsId { get; set; }
    }
}
