/*
 * Describes one other-permit entry: a Vlk item with its name, description and sort index, the Mma
 * association ids, type and deleted flag, and the parent Epm id, name and description.
 */
namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
    public class EPermitOtherPermitsResponse
    {
        public string VlkId { get; set; }
        public string VlkName { get; set; }
        public string VlkDescription { get; set; }
        /// <summary>
        /// SortIndex is a plain int, so entries without an index read as 0.
        /// </summary>
        public int SortIndex { get; set; }
        public string MmaId { get; set; }
        public string MmaSourceId { get; set; }
        public string MmaRelatedId { get; set; }
        public string VlkIdAssociationType { get; set; }
        /// <summary>
        /// A plain bool that defaults to false when not supplied.
        /// </summary>
        public bool MmaDeleted { get; set; }
        public string EpmParentId { get; set; }
        public string EpmParentName { get; set; }
        public string EpmDescription { get; set; }
    }
}
