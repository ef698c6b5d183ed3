/*
 * Request for environment categories: a list of EnvironmentCategoriesType values, an optional
 * DischargeMethod and a Parameter1List of strings.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentCategoryRequest
    {
        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each list element, so every entry
        /// serializes as its enum name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<EnvironmentCategoriesType> CategoriesTypeEnum { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeMethod? DischargeMethod { get; set; }

        public List<string> Parameter1List { get; set; }
    }
}
