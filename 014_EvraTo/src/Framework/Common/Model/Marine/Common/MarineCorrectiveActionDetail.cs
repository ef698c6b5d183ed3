/*
 * One corrective action tied to a vessel and a source record, holding responsibility by rank, role
 * or third party, due, creation and closure dates, status with its colour, reopen reason and
 * action type, plus its module associations.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineCorrectiveActionDetail
    {
        public string MacId { get; set; }
        public string VesId { get; set; }
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
        public string ActionTitle { get; set; }
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string VlkIdStatus { get; set; }
        public string Status { get; set; }
        public DateTime? ClosureDate { get; set; }
        public string ClosedBy { get; set; }
        public string ClosureComments { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Plain int count kept beside the ModuleAssociations list; nothing here derives it from
        /// that list.
        /// </summary>
        public int LinksCount { get; set; }
        /// <summary>
        /// Non-nullable Guid, so an unset value is Guid.Empty.
        /// </summary>
        public Guid RowIdentifier { get; set; }
        public List<VesModuleAssociationDetail> ModuleAssociations { get; set; }
        public string ReopenReason { get; set; }
        public string StatusColor { get; set; }
        public string ActionTypeId { get; set; }
        public string ActionType { get; set; }
    }

}
