/*
 * Holds a SpaId, a description and five nullable decimal quantities, Fo through Lng, any of which
 * may be absent.
 */
using System.Net.NetworkInformation;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageRob
    {
        public string SpaId { get; set; }
        public string Description { get; set; }
        public decimal? Fo { get; set; }
        public decimal? Lsfo { get; set; }
        public decimal? Do { get; set; }
        public decimal? Go { get; set; }
        public decimal? Lng { get; set; }
    }
}
