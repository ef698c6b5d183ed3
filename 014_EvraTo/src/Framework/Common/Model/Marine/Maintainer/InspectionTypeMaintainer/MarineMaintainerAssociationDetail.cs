/*
 * Records one association between a source row and a related row, naming both tables, the
 * association type, a role and a rank, with a deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer
{
    public class MarineMaintainerAssociationDetail
    {
        public string MmaId { get; set; }
        public string SourceId { get; set; }
        public string RelatedId { get; set; }
        public string AssociationTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public string SourceTableName { get; set; }
        public string RelatedToTableName { get; set; }
        public string RoleName { get; set; }
        public string RankName { get; set; }
    }
}
