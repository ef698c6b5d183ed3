/*
 * One document checklist entry on an MOC task. It is tied by task and vessel identifiers to a
 * checklist identifier and carries required and deleted flags.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocTaskDocumentChecklist
    {
        public string MtcId { get; set; }
        public string VesId { get; set; }
        public string MtdId { get; set; }
        public string MoaIdChecklist { get; set; }
        public string ChecklistDescription { get; set; }
        public string Description { get; set; }
        public bool IsRequired { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// The status identifier is paired with its readable description; the two are set
        /// separately.
        /// </summary>
        public string ChecklistStatusId { get; set; }
        public string ChecklistStatusDescription { get; set; }
       

    }
}
