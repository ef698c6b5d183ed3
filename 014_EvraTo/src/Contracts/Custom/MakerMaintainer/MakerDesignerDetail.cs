/*
 * Flat record linking a maker id to a designer, with a usage count and flags.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerDesignerDetail
    {
        public string MakerId { get; set; }
        public string DesignerId { get; set; }
        public string DesignerName { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// UsageCount is a plain int and reads 0 when unset.
        /// </summary>
        public int UsageCount { get; set; }
        public string RelationTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public string REL_Id { get; set; }
    }
}
