/*
 * Mirrors MakerDesignerDetail member for member, with ModelId and ModelName in place of the
 * designer fields, and holds no logic.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerModelDetail
    {
        public string MakerId { get; set; }
        public string ModelId { get; set; }
        public string ModelName { get; set; }
        public bool IsActive { get; set; }
        public int UsageCount { get; set; }
        public string RelationTypeId { get; set; }
        public bool IsDeleted { get; set; }
        public string REL_Id { get; set; }
    }
}
