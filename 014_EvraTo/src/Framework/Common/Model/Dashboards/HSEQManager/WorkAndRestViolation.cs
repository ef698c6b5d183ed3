namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// WorkAndRestViolation object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkAndRestViolation
    {
        #region Properties

        [Newtonsoft.Json.JsonProperty("hoursWorked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        private double? _HoursWorked;

        [Newtonsoft.Json.JsonProperty("badHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BadHours { get; set; }

        [Newtonsoft.Json.JsonProperty("badHoursPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BadHoursPercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("dateMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DateMonth { get; set; }

        [Newtonsoft.Json.JsonProperty("fleetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FleetId { get; set; }

        public double? HoursWorked { get { return _HoursWorked / 1000; } set { _HoursWorked = value; } }

        [Newtonsoft.Json.JsonProperty("monthLabel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MonthLabel { get; set; }

        [Newtonsoft.Json.JsonProperty("trend", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Trend { get; set; }

        #endregion
    }
}
