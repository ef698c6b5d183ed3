/*
 * Records one audit entry for an office key stakeholder: the action and its description, the old
 * and new values and ids, a user name and role, and the local and UTC update times.
 */
using System;

namespace EvraTo.Framework.Common.Model.OfficeStakeholdersSetup
{
    public class OfficeKeyStakeholderAuditLog
    {
        public string OklId { get; set; }
        public string OkuId { get; set; }
        public string ActionType { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get;set; }
        public string OldId { get; set; }
        public string NewId { get; set; }
        public string UsrName { get; set; }
        public string Role { get; set; }

        public DateTime? UpdatedDate { get; set; }
        public DateTime? UpdatedUTCDate { get; set; }

    }
}
