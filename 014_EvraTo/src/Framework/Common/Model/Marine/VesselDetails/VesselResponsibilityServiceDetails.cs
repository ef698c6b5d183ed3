/*
 * Assigns a user, as UsrId and UserDetail, to a management period by WelnerenId under a
 * responsibility type by VrtId. It has nullable deleted and key-contact flags. UserDetail comes
 * from the voyage-reporting namespace imported above.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselResponsibilityServiceDetails
    {
        public string VrsId { get; set; } = null!;

        public string UsrId { get; set; } = null!;

        public string WelnerenId { get; set; }= null!;

        public string VrtId { get; set; } = null!;

        public bool? VrsDeleted { get; set; }

        public bool? VrsKeyContact { get; set; } 
        public UserDetail UserDetail { get; set; }

        public virtual VesselResponsibilityTypeDetails VesselResponsibilityType { get; set; } = null!;
    }
}
