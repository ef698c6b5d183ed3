/*
 * Holds one static input: PSNId and PPCId keys, a nullable PPIValue, a name, leaver and exclude
 * flags that default to false, and PPHId and CrewId.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class StaticInputDetail
    {
        public string PSNId { get; set; }
        public string PPCId { get; set; }
        public decimal? PPIValue { get; set; }
        public string Psn_Name { get; set; }
        public bool IsLeaver { get; set; }
        public bool ExcludeCrew { get; set; }
        public string PPHId { get; set; }

        public string CrewId { get; set; }
    }
}
