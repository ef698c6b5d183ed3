namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager {
    /// <summary>
    /// Represents the FleetThirdPartyInspection class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v10.0.0.0)")]
    public class FleetThirdPartyInspection
    {

        /// <summary>
        /// Gets or sets the FleetId.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fleetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetId { get; set; }

        /// <summary>
        /// Gets or sets the FleetName.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fleetName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetName { get; set; }

        /// <summary>
        /// Gets or sets the FleetType.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fleetType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetType { get; set; }

        /// <summary>
        /// Gets or sets the OmallTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omallTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmallTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the OmallTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omallTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmallTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the OmallTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omallTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmallTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the OmallValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omallValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmallValue { get; set; }

        /// <summary>
        /// Gets or sets the OmchemicalTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omchemicalTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmchemicalTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the OmchemicalTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omchemicalTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmchemicalTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the OmchemicalTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omchemicalTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmchemicalTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the OmchemicalValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omchemicalValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmchemicalValue { get; set; }

        /// <summary>
        /// Gets or sets the OmoilTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omoilTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmoilTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the OmoilTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omoilTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmoilTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the OmoilTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omoilTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmoilTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the OmoilValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("omoilValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OmoilValue { get; set; }

        /// <summary>
        /// Gets or sets the PscallTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscallTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscallTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the PscallTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscallTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscallTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the PscallTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscallTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscallTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the PscallValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscallValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscallValue { get; set; }

        /// <summary>
        /// Gets or sets the PscbulkTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscbulkTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscbulkTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the PscbulkTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscbulkTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscbulkTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the PscbulkTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscbulkTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscbulkTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the PscbulkValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscbulkValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscbulkValue { get; set; }

        /// <summary>
        /// Gets or sets the PsccontTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("psccontTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PsccontTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the PsccontTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("psccontTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PsccontTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the PsccontTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("psccontTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PsccontTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the PsccontValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("psccontValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PsccontValue { get; set; }

        /// <summary>
        /// Gets or sets the PscoilTargetMax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscoilTargetMax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscoilTargetMax { get; set; }

        /// <summary>
        /// Gets or sets the PscoilTargetMin.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscoilTargetMin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscoilTargetMin { get; set; }

        /// <summary>
        /// Gets or sets the PscoilTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscoilTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscoilTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the PscoilValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pscoilValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PscoilValue { get; set; }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="FleetThirdPartyInspection" /> class.
        /// </summary>
        public FleetThirdPartyInspection()
        {
        }
        }
}
