/*
 * Names a scanned document group by id and caption and ties it to a document category id and type.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewScannedGroup
    {
        public string DocumentScannedGroupId { get; set; }
        public string DocumentScannedGroupCaption { get; set; }
        public string DocumentCategoryId { get; set; }
        public string DocumentCategoryType { get; set; }
    }
}
