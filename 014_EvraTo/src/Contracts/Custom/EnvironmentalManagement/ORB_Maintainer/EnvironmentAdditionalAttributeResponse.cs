/*
 * Pairs a logbook type with an optional event and a MappedEventCount, which is 0 when not
 * supplied.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer
{
    public class EnvironmentAdditionalAttributeResponse
    {
        public string LogbookTypeId { get; set; }
        public string? EntId { get; set; }
        public string? EventName { get; set; }
        public string? LogbookTypeName { get; set; }
        public int MappedEventCount { get; set; }
    }
}
