/*
 * Holds two string ids, VisId and SectionId, with no logic.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class GetUserDefinedListValuesBySectionIdRequest
    {
        public string VisId { get; set; }
        public string SectionId { get; set; }
    }
}
