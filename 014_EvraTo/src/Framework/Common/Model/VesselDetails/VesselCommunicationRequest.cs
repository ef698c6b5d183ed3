/*
 * Wraps one VesselCommunicationDetails Entity with an optional RefetchAfterSave flag.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselCommunicationRequest
    {
        public VesselCommunicationDetails Entity { get; set; }
        public bool? RefetchAfterSave { get; set; }
    }
}
