/*
 * Update for a failed record status, with a user id, an in-or-out string and a list of
 * FailedRecordTableAndPkInfo entries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Replication
{
    public class UpdateFailedRecordInfo
    {
        public int FailedRecordStatusId { get; set; }
        public string UserId { get; set; }
        public string IsINOrOut { get; set; }
        public List<FailedRecordTableAndPkInfo> TableAndPkInfo { get; set; }
    }
}
