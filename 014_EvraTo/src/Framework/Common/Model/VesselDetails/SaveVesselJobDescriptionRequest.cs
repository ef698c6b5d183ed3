/*
 * PjbId and VesselJobDescription strings with a RefetchAfterSave flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SaveVesselJobDescriptionRequest
    {
        public string PjbId { get; set; }
        public string VesselJobDescription { get; set; }
        public bool RefetchAfterSave { get; set; }

    }
}
