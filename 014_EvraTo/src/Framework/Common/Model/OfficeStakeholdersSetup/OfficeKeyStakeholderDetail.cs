/*
 * Describes one user assigned as an office key stakeholder of a company: the user, position,
 * department and role, the start and end dates of the assignment, and a deleted flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.OfficeStakeholdersSetup
{
    public class OfficeKeyStakeholderDetail
    {
        public string CmpId { get; set; }
        public string OkuId { get; set; }
        public string UsrId { get; set; }
        public string UsrName { get; set; }
        public string VlkIdPosition { get; set; }
        public string Position { get; set; }
        public string Department { get; set; }
        public string Role { get; set; }
        public DateTime? OkuStartDate { get; set; }
        public DateTime? OkuEndDate { get; set; }
        public bool OkuDeleted { get; set; }
    }
}
