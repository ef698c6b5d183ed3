/*
 * Holds a vessel company's id and name as a pair.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FNVesselDetails
    {
        public string VesCoyId { get; set; }
        public string VesCoyName { get; set; }
    }
}
