/*
 * One attribute value recorded against a port event, keyed by position list, attribute type and
 * code, ROB type and event, with a nullable decimal value.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventAttributeData
    {
        public string PositionListId { get; set; }
        public string AttributeType { get; set; }
        public string RobType { get; set; }
        public string AttributeCode { get; set; }
        public string EventId { get; set; }
        public decimal? Value { get; set; }
        public string PortEventType { get; set; }
        public string RobTypeName { get; set; }
    }
}
