/*
 * Pairs a dimension group id with a description; both start null despite null!.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselTypeDimensionGroupDetails
    {
        public string VdgId { get; set; } = null!;

        public string VdgDescription { get; set; } = null!;
    }
}
