/*
 * Looks up travel cost headers by id, archive flag, and source and destination country.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelCostHeaderRequest
    {
        public string TrcId { get; set; }
        public bool IsArchived { get; set; }
        public string SourceCountryId { get; set; }
        public string DestinationCountryId { get; set; }
    }
}
