/*
 * Minimal pair of a ChtId and its ChtChartererRef, with no other state.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class CharterDetails
    {
        public string ChtId { get; set; }

        public string ChtChartererRef { get; set; }
    }
}
