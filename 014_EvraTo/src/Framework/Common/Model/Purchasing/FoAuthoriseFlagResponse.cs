/*
 * Reports AuthLevel for a CoyId and OrderNo; AuthLevel is null when not set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class FoAuthoriseFlagResponse
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public int? AuthLevel { get; set; }
    }
}
