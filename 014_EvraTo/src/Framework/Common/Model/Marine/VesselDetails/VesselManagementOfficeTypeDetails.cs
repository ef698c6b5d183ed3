/*
 * Pairs an office type id with a description; both start null despite null!.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselManagementOfficeTypeDetails
    {
        public string VmoId { get; set; } = null!;

        public string VmoDesc { get; set; } = null!;
    }
}
