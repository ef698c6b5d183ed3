/*
 * Response row pairing one ProductId with a ParentProductId value.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityProductResponse
    {
        public string ProductId { get; set; }
        public string ParentProductId { get; set; }
    }
}
