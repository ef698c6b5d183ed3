/*
 * Returns the vessel's ReqFOAuth and ShowWHDetail flags, each of which is null when not supplied.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchSmartSplitApplicableVesRes
    {
        public string CoyId { get; set; }

        public string VesId { get; set; }
        public bool? ReqFOAuth { get; set; }
        public bool? ShowWHDetail { get; set; }
    }
}
