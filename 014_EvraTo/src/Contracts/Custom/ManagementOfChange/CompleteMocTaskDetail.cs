/*
 * Holds the completion details for one task of a change request: the task and vessel keys, a
 * nullable completion date, remarks, who completed it, the resulting status, and the task's
 * document checklist, linked records and permits.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class CompleteMocTaskDetail
    {
        public string VesselId { get; set; }

        public string MtdId { get; set; }

        public DateTime? CompletionDate { get; set; }

        public string CompletionRemarks { get; set; }

        public string CompletedBy { get; set; }

        public string CompletedByName { get; set; }

        public string StatusId { get; set; }

        public string StatusDescription { get; set; }

        public List<MocTaskDocumentChecklist> TaskDocumentChecklist { get; set; }
         
        public List<VesModuleAssociationDetail> TaskLinkingDetails { get; set; }
         
        public List<MOCTaskPermit> TaskPermits { get; set; }


    }
}
