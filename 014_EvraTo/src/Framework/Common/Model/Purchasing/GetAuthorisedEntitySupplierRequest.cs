/*
 * Carries CoyId and OrderNo as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAuthorisedEntitySupplierRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
    }
}
