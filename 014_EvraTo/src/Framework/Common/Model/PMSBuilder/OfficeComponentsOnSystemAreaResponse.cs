/*
 * Flat record of one component's identifiers and descriptive text, all held as strings. It
 * includes the system area, parent component, maker and vessel ids, along with PptId and PptType.
 */
namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class OfficeComponentsOnSystemAreaResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentCode { get; set; }
        public string Maker { get; set; }
        public string SystemAreaId { get; set; }
        public string ParentComponentId { get; set; }
        public string MakerId { get; set; }
        public string VesselId { get; set; }
        public string PptId { get; set; }
        public string PptType { get; set; }

    }
}
