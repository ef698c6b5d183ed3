/*
 * Pairs a ProductId with its ItemCount; an unset count reads as zero.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class BasketItemCountResponse
    {
        public string ProductId { get; set; }
        public int ItemCount { get; set; }
    }
}
