/*
 * Carries SearchText and VesselTypeId strings, both null until set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SearchCertificatesRequest
    {
        public string SearchText { get; set; }
        public string VesselTypeId { get; set; }
    }
}
