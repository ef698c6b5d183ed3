/*
 * Holds one visit document: VsdId, the parent VstId, document and file names, and nullable deleted
 * and cloud-status flags, where null is distinct from false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesVisitDocDetails
    {
        public string VsdId { get; set; } = null!;

        public string VstId { get; set; } = null!;

        public string VsdDocumentName { get; set; } = null!;

        public string VsdFileName { get; set; } = null!;

        public bool? VsdDeleted {  get; set; }

        public bool? VsdCloudStatus { get; set; }
    }
}
