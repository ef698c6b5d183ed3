/*
 * Pairs a vessel id with a Coy id.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class VesselDetailRequest
    {
        public string VesselId { get; set; }
        public string CoyId { get; set; }
    }
}
