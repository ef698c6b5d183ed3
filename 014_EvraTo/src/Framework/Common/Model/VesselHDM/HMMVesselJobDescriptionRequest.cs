/*
 * Sets the vessel job description text for HjbId and carries a RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class HMMVesselJobDescriptionRequest
    {
        public string HjbId { get; set; }
        public string VesselJobDescription { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
