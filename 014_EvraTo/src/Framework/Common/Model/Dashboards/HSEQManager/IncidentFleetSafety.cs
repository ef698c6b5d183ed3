namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager {
    /// <summary>
    /// Represents the IncidentFleetSafety class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v10.0.0.0)")]
    public class IncidentFleetSafety 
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
        /// Gets or sets the IncidentRatioMaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("incidentRatioMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IncidentRatioMaxValue { get; set; }

        /// <summary>
        /// Gets or sets the IncidentRatioMinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("incidentRatioMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IncidentRatioMinValue { get; set; }

        /// <summary>
        /// Gets or sets the IncidentRatioTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("incidentRatioTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IncidentRatioTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the IncidentRatioValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("incidentRatioValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IncidentRatioValue { get; set; }

        /// <summary>
        /// Gets or sets the LtifmaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ltifmaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LtifmaxValue { get; set; }

        /// <summary>
        /// Gets or sets the LtifminValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ltifminValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LtifminValue { get; set; }

        /// <summary>
        /// Gets or sets the LtiftargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ltiftargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? LtiftargetValue { get; set; }

        /// <summary>
        /// Gets or sets the Ltifvalue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ltifvalue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Ltifvalue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissMaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissMaxValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissMinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissMinValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissPmmaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissPmmaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissPmmaxValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissPmminValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissPmminValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissPmminValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissPmtargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissPmtargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissPmtargetValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissPmvalue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissPmvalue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissPmvalue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the NearMissValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nearMissValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NearMissValue { get; set; }

        /// <summary>
        /// Gets or sets the TrcfmaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trcfmaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TrcfmaxValue { get; set; }

        /// <summary>
        /// Gets or sets the TrcfminValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trcfminValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TrcfminValue { get; set; }

        /// <summary>
        /// Gets or sets the TrcftargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trcftargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TrcftargetValue { get; set; }

        /// <summary>
        /// Gets or sets the Trcfvalue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trcfvalue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Trcfvalue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsMaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsMaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsMaxValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsMinValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsMinValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsMinValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsPmmaxValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsPmmaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsPmmaxValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsPmminValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsPmminValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsPmminValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsPmtargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsPmtargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsPmtargetValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsPmvalue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsPmvalue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsPmvalue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsTargetValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsTargetValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsTargetValue { get; set; }

        /// <summary>
        /// Gets or sets the UnsafeActsConditionsValue.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unsafeActsConditionsValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnsafeActsConditionsValue { get; set; }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="IncidentFleetSafety" /> class.
        /// </summary>
        public IncidentFleetSafety()
        {
        }
        }
}
