/*
 * Plain holder returning CatalogueSupplierId and QueueRequestId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AttachCatalogueSupplierResponse
    {
        public string CatalogueSupplierId { get; set; }
        public string QueueRequestId { get; set; }
    }
}
