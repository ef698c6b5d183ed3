/*
 * Plain holder carrying CoyId and OrdOrderNo as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AuthSupplierWarehouseRequest
    {
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; }
    }
}
