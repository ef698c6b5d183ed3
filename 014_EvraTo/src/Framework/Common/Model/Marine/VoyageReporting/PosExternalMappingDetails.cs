/*
 * One external mapping row that ties an external description and lookup code to an internal id and
 * description. It also holds the view name, operating mode, client, PosId and passage type that go
 * with the mapping.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosExternalMappingDetails
    {
        public string PsmId { get; set; }

        public string PsmClient { get; set; }

        public string PsmExternalDesc { get; set; }

        /// <summary>
        /// The lookup code is a string here, while PosExternalMappingRequest filters by enum
        /// values.
        /// </summary>
        public string PsmLookupCode { get; set; }

        public string PsmOpMode { get; set; }

        public string PsmShipsureDesc { get; set; }

        public string PsmShipsureId { get; set; }

        public string PsmViewName { get; set; }

        public string PosId { get; set; }

        public string PassageType { get; set; }
    }
}
