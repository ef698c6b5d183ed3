/*
 * Result of saving a planned crew service: crew, service and planned status ids, auto-approval and
 * commit flags, an assignment notification id, the emails to send and the deleted set ids.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class SaveCrewServicePlannedResponse
    {
        public string CrewId { get; set; }
        public string ServiceId { get; set; }

        public string PlannedStatusId { get; set; }
        public bool IsAutoApproveSucceed { get; set; }

        public List<SendMailRequest> EmailMessageList { get; set; }

        public bool IsCommitSucessful { get; set; }

        public string AssignmentNotificationId { get; set; }

        public List<string> DeletedSetIds { get; set; }
    }
}
