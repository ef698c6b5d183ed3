/*
 * Holds the vessel id and ExtId sent to request a maximum attachment size.
 */
namespace EvraTo.Framework.Common.Model.Marine.Document
{
    public class MaxAttachmentSizeRequest
    {
        public string VesselId { get; set; }
        public string ExtId { get; set; }
    }
}
