/*
 * Describes one vessel mapped to a project by id, name, IMO number, type and office id, without
 * the linked counts that MappedVesselsResponse carries.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectMappedVesselDetail
    {
        public string vesselId { get; set; }
        public string vesselName { get; set; }
        public string imoNumber { get; set; }
        public string vesselType { get; set; }
        public string officeId { get; set; }
    }
}
