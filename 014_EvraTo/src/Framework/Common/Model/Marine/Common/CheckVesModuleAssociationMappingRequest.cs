/*
 * Request naming a vessel, a VlkIdAssociation, and a source and related id, each paired with the
 * name of its table.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class CheckVesModuleAssociationMappingRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociation { get; set; }
        public string SourceId { get; set; }
        public string RelatedId { get; set; }
        public string SourceTableName { get; set; }
        public string RelatedTableName { get; set; }
    }
}
