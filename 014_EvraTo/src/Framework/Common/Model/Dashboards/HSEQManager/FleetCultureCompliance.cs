namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using Newtonsoft.Json;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v10.0.0.0)")]
    public class FleetCultureCompliance
    {
        #region Properties

        [Newtonsoft.Json.JsonProperty("fleetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetId { get; set; }

        [Newtonsoft.Json.JsonProperty("fleetName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetName { get; set; }

        [Newtonsoft.Json.JsonProperty("fleetType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetType { get; set; }

        [Newtonsoft.Json.JsonProperty("hseqvisitsMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HseqvisitsMaxValue { get; set; }

        [Newtonsoft.Json.JsonProperty("hseqvisitsMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HseqvisitsMinValue { get; set; }

        [Newtonsoft.Json.JsonProperty("hseqvisitsTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HseqvisitsTargetValue { get; set; }

        [Newtonsoft.Json.JsonProperty("hseqvisitsValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HseqvisitsValue { get; set; }

        [Newtonsoft.Json.JsonProperty("qseauditMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QseauditMaxValue { get; set; }

        [Newtonsoft.Json.JsonProperty("qseauditMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QseauditMinValue { get; set; }

        [Newtonsoft.Json.JsonProperty("qseauditTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QseauditTargetValue { get; set; }

        [Newtonsoft.Json.JsonProperty("qseauditValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QseauditValue { get; set; }

        [Newtonsoft.Json.JsonProperty("sailingNavAuditsMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SailingNavAuditsMaxValue { get; set; }

        [Newtonsoft.Json.JsonProperty("sailingNavAuditsMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SailingNavAuditsMinValue { get; set; }

        [Newtonsoft.Json.JsonProperty("sailingNavAuditsTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SailingNavAuditsTargetValue { get; set; }

        [Newtonsoft.Json.JsonProperty("sailingNavAuditsValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SailingNavAuditsValue { get; set; }

        [Newtonsoft.Json.JsonProperty("technicalInspectionMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TechnicalInspectionMaxValue { get; set; }

        [Newtonsoft.Json.JsonProperty("technicalInspectionMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TechnicalInspectionMinValue { get; set; }

        [Newtonsoft.Json.JsonProperty("technicalInspectionTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TechnicalInspectionTargetValue { get; set; }

        [Newtonsoft.Json.JsonProperty("technicalInspectionValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TechnicalInspectionValue { get; set; }

        #endregion
    }
}
