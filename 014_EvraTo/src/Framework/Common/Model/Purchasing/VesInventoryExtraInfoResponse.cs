/*
 * Returns a VivId with its MaxReorderLevel, which defaults to 0.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesInventoryExtraInfoResponse
    {
        public string VivId { get; set; }
        public int MaxReorderLevel { get; set; }
    }
}
