using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.DefectManager
{
    /// <summary>
    /// Each DefectAttribute item travels as its enum name through ItemConverterType, so renaming a
    /// member changes the JSON callers send.
    /// </summary>
    public class DefectWorkOrderAttributeRequest
    {
        /// <summary>
        /// lookUpCode:corresponds to various defect attributes like Category, Subtype, Initiation, Source and Severity
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<DefectAttribute> LookupCodes { get; set; }
    }
}
