/*
 * Describes a main product in the basket view by id, name, position, class code, maker name and
 * model, all held as strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPurchaseBasketMainProductResponse
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductPosition { get; set; }
        public string ProductClassCode { get; set; }
        public string MakerName { get; set; }
        public string Model { get; set; }        
    }
}
