/*
 * Describes one inventory allocation: item ids, name and an integer quantity. It holds vessel,
 * company and welneren ids for both the source and the destination, plus the destination vessel
 * name.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
   public class VesInventoryAllocationResponse
    {
        public string vtiId { get; set; }
        public string vivId { get; set; }
        public string vivName { get; set; }
        public int vtiQuantity { get; set; }
        public string vesIdSrc { get; set; }
        public string coyIdSrc { get; set; }
        public string welnerenIdSrc { get; set; }
        public string vesIdDest { get; set; }
        public string coyIdDest { get; set; }
        public string welnerenIdDest { get; set; }
        public string vesNameDest { get; set; }
    }
}
