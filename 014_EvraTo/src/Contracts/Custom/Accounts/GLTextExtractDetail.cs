/*
 * A plain property bag keyed by GteId and CoyId that holds integer Group, Organisation and Vessel
 * values, a vessel name and an account prefix.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class GLTextExtractDetail
    {

        public string GteId { get; set; }
        public string CoyId { get; set; }
        public int Group { get; set; }
        public int Organisation { get; set; }
        public int Vessel { get; set; }
        public string VesselName { get; set; }
        public string AccountPrefix { get; set; }

    }
}
