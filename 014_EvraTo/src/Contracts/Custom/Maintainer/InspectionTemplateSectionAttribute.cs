/*
 * Property-only record for one section attribute; nothing here checks that SecId and SdlId refer
 * to existing records.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateSectionAttribute
    {
        public string SecId { get; set; }
        public string SdlId { get; set; }
        public string IalIdType { get; set; }
        public string SectionAttribute { get; set; }
        public bool IsChecked { get; set; }
        public bool IsDeleted { get; set; }
    }
}
