/*
 * Links a source to a related record for a vessel, holding single SourceId and RelatedId values
 * alongside SourceIds and RelatedIds lists that are null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class VesModuleAssociationDetail
    {
        public string VmaId { get; set; }
        public string VesId { get; set; }
        public string SourceName { get; set; }
        public string RelatedTo { get; set; }
        public string SourceId { get; set; }
        public string RelatedId { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string AssociationTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public List<string> SourceIds { get; set; }
        public List<string> RelatedIds { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsSource { get; set; }
    }
}
