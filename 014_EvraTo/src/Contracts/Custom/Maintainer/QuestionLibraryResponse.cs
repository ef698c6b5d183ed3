/*
 * One question library row with its type, deletion flag and reference data.
 * NumberOfTemplatesMapped is nullable, so a missing count reads as null rather than 0.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class QuestionLibraryResponse
    {
        public string QudId { get; set; }
        public string Description { get; set; }
        public string TypeId { get; set; }
        public string TypeDescription { get; set; }
        public bool IsDeleted { get; set; }
        public int? NumberOfTemplatesMapped { get; set; }
        public string Remarks { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public string QalId { get; set; }
        public string VlkIdSource { get; set; }
    }
}
