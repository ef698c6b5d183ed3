/*
 * Searches oil grade types by text and by specification values. ItemConverterType applies
 * StringEnumConverter to each list item, so every specification is written as its enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class SearchOilGradeTypePagedRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<OillGradeTypeSpecification> OilGradeSpecificValues { get; set; }
        public string SearchText { get; set; }
    }
}
