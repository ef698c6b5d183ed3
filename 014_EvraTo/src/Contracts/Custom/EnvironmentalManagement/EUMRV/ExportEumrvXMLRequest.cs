/*
 * Requests EUMRV XML exports over a date range. VesselIds is a single string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class ExportEumrvXMLRequest
    {
        public string VesselIds { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each list item, so XmlType entries are
        /// read and written as enum names rather than numbers.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<EumrvXMLEnum> XmlType { get; set; }
    }
}
