/*
 * One noon report comment with its category, tied to position, vessel and activity ids. IsDeleted
 * is a plain bool and defaults to false.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class NoonReportComment
    {
        public string PncId { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }

        public string SpaId { get; set; }

        public string PlkIdCommentCategory { get; set; }
        public string NcrId { get; set; }

        public string Comment { get; set; }

        public bool IsDeleted { get; set; }
    }
}
