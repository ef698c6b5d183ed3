namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using Newtonsoft.Json;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class OilMajorVetting
    {
        #region Properties

        [Newtonsoft.Json.JsonProperty("averageFindingsPerInspection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AverageFindingsPerInspection { get; set; }

        [Newtonsoft.Json.JsonProperty("fltId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FltId { get; set; }

        [Newtonsoft.Json.JsonProperty("inspectionMonth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InspectionMonth { get; set; }

        [Newtonsoft.Json.JsonProperty("monthNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? MonthNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("sixMonthRollingAverageFindingsPerInspection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SixMonthRollingAverageFindingsPerInspection { get; set; }

        [Newtonsoft.Json.JsonProperty("totalInspections", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalInspections { get; set; }
        #endregion
    }
}
