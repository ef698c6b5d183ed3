/*
 * Records completion of one management-of-change task on a vessel: when and by whom it was
 * completed, its remarks and status, plus the task's document checklist, linked module records and
 * permits.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeCompleteMocTaskDetail
    {
        public string VesselId { get; set; }
        public string MtdId { get; set; }
        /// <summary>
        /// Nullable, so the detail can carry no completion date at all.
        /// </summary>
        public DateTime? CompletionDate { get; set; }
        public string CompletionRemarks { get; set; }
        public string CompletedBy { get; set; }
        public string CompletedByName { get; set; }

        /// <summary>
        /// Status Detail
        /// </summary>
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }

        /// <summary>       
        /// Files  and linking Information
        /// </summary>

        public List<OfficeMocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }
        public List<VesModuleAssociationDetail> TaskLinkingDetails { get; set; }
        public List<OfficeMOCTaskPermit> TaskPermits { get; set; }
    }
}
