/*
 * Holds a responsibility type: id, description, department id and a nullable key-contact flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselResponsibilityTypeDetails
    {
        public string VrtId { get; set; } = null!;

        public bool? VrtKeyContact { get; set; }

        public string VrtDesc { get; set; } = null!;

        public string DepId { get; set; } = null!;
    }
}
