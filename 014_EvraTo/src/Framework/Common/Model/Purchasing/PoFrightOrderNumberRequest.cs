/*
 * Identifies one order by CoyId and OrderNo for its freight lookup.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PoFrightOrderNumberRequest
    {
        public string CoyId { get; set; }

        public string OrderNo { get; set; }
    }
}
