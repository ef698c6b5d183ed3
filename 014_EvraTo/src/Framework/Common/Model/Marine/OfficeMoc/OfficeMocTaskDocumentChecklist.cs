using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    /// <summary>
    /// One checklist item on a task.
    /// </summary>
    public class OfficeMocTaskDocumentChecklist
    {
        /// <summary>
        /// MocTaskChecklist Id
        /// </summary>
        public string MtcId { get; set; }

        public string VesId { get; set; }
        
        /// <summary>
        /// MocTaskBreakDown Id
        /// </summary>
        public string MtdId { get; set; }

        /// <summary>
        /// Checklist of Moc Attribute (i.e.5A, 2A)
        /// </summary>
        public string MoaIdChecklist { get; set; }

        /// <summary>
        /// Checklist Moc Attribute Description
        /// </summary>
        public string ChecklistDescription { get; set; }

        /// <summary>
        /// User Entering Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Plain bool flags, so unset means not required and not deleted.
        /// </summary>
        public bool IsRequired { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Checklist Status 1 | 2 |-1
        /// </summary>
        public string ChecklistStatusId { get; set; }

        /// <summary>
        /// Checklist Status Description (Att, Not Att, N.a)
        /// </summary>
        public string ChecklistStatusDescription { get; set; }
    }
}
