/*
 * Filters for document searches by mobilisation cell, site, office and status lists, client and
 * recruitment ids, and an active flag. The lists stay null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class DocumentSearchRequest
    {
        public string MobilizationCellId { get; set; }
        public string TPAUserSiteId { get; set; }
        public List<string> SfcOfficeIds { get; set; }
        public List<string> DocumentStatusIds { get; set; }
        public string ClientUserCMPId { get; set; }
        public bool IsActive { get; set; }
        public string RecruitmentId { get; set; }
    }
}
