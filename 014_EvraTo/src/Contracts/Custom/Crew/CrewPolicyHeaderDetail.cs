/*
 * Holds one policy header's id, name, version, category, type and active flag as strings and a
 * bool. SfpId shares its name with the key in CrewPolicyHeaderVesselMapping.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyHeaderDetail
    {
        public string SfpId { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public string SfcId { get; set; }

        public string Category { get; set; }

        public string SfgId { get; set; }

        public string Type { get; set; }

        public string SfcTypes { get; set; }

        public string SfcTypeShortCode { get; set; }

        public bool IsPolicyActive { get; set; }
    }
}
