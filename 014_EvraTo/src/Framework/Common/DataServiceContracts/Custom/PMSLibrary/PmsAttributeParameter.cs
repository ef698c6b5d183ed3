/*
 * Holds the parameters for one attribute value: attribute id and name, vessel, source type and
 * source, with the value itself as a single bool in BitValue.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsAttributeParameter
    {
        public string PlvId { get; set; }
        public string MlaIdAttribute { get; set; }
        public string AttributeName { get; set; }
        public string VesId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceId { get; set; }
        public bool BitValue { get; set; }
    }
}
