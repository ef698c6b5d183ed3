/*
 * Maps an event type to an attribute, with display names, a sort order, read-only and deleted
 * flags, and hints about which fuel types and calculations the attribute applies to.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventAttributeMappingDetail
    {
        public string PemId { get; set; }
        public string PlkIdEventType { get; set; }
        public string EventName { get; set; } // Text
        public string PlkIdAttribute { get; set; }
        public string AttributeName { get; set; } // Text
        public int SortIndex { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsDeleted { get; set; }
        public string Param1 { get; set; }
        /// <summary>
        /// ApplicableFuelTypes is a single string; this type sets no format for holding several
        /// fuel types in it.
        /// </summary>
        public string ApplicableFuelTypes { get; set; }
        public bool? ApplicableForConsumptionCalculation { get; set; }
        public bool? ApplicableForROBCalculation { get; set; }
    }
}
