/*
 * Holds an office type id and description with a nullable primary flag, where null is distinct
 * from false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselOfficeTypeDetails
    {
        public string VotId { get; set; } = null!;

        public bool? VotPrimary { get; set; }

        public string VotDesc { get; set; } = null!;
    }
}
