/*
 * Identifies one vessel by CoyId and VesId for the smart split check.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchSmartSplitApplicableVesReq
    {
        public string CoyId { get; set; }

        public string VesId { get; set; }
    }
}
