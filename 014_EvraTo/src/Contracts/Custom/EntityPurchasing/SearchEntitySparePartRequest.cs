/*
 * Plain search inputs for entity spare parts.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class SearchEntitySparePartRequest
    {
        public string CoyId { get; set; }

        public string EppId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        /// <summary>
        /// Critical is an int rather than a flag, and is 0 when unset.
        /// </summary>
        public int Critical { get; set; }
    }
}
