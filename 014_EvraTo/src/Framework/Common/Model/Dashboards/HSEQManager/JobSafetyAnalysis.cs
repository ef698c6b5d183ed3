namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using Newtonsoft.Json;

#pragma warning disable // Disable all warnings

    /// <summary>
    /// JobSafetyAnalysis object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v10.0.0.0)")]
    public class JobSafetyAnalysis
    {
        [Newtonsoft.Json.JsonProperty("fleetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetId { get; set; }

        [Newtonsoft.Json.JsonProperty("riskFactorDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RiskFactorDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("riskNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RiskNumber { get; set; }
    }
}
