/*
 * Holds one exported XML document: its kind as an EumrvXMLEnum and its content as a string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class ExportEumrvXMLResponse
    {
        /// <summary>
        /// StringEnumConverter serialises this value as the enum name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EumrvXMLEnum XmlName { get; set; }
        public string XmlData { get; set; }
    }
}
