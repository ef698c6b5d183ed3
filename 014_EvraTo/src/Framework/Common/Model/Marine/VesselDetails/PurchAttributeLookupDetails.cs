/*
 * Pairs an id with a description; null! leaves both null until they are set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class PurchAttributeLookupDetails
    {
        public string PatId { get; set; } = null!;

        public string PatDescription { get; set; } = null!;
    }
}
