/*
 * An identified, named entry with a ParentId and a nullable IsClassification flag;
 * OfficeHazOccPreviewRequest.TypeDetails holds a list of these.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccTypeDetailResponse
    {
        public string Identifier { get; set; }
        public string ParentId { get; set; }
        public string Name { get; set; }
        public bool? IsClassification { get; set; }
    }
}
