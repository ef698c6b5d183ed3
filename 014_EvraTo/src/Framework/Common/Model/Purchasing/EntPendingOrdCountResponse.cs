/*
 * Returns one EpiId with its PendingOrderCount, which is null when no count is given.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPendingOrdCountResponse
    {
        public string EpiId { get; set; }

        public int? PendingOrderCount { get; set; }
    }
}
