/*
 * One checklist answer. IsChecked is a nullable bool, so an unanswered item, held as null, differs
 * from one set to false.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocCheckListDetail
    {
        public string MoaId { get; set; }
        public bool? IsChecked { get; set; }
        public string Notes { get; set; }
        public string QuestionText { get; set; }
        public string McdId { get; set; }
        public string Remarks { get; set; }
    }
}
