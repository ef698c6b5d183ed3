/*
 * Holds four string fields with no defaults or checks, so each one may arrive null.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class DuplicateEntitySpareDetailRequest
    {
        public string CoyId { get; set; }

        public string EpiId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }
    }
}
