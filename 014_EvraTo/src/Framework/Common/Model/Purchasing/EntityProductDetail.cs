/*
 * Identifies a main product by coyId and mainProductId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntityProductDetail
    {
        public string coyId { get; set; }
        public string mainProductId { get; set; }
    }
}
