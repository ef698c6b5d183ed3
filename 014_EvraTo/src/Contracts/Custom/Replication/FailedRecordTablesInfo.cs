/*
 * Groups a user, an IsINOrOut value and a list of table id and primary key pairs that identify
 * failed records.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Replication
{
    public class FailedRecordTablesInfo
    {
        public string UserId { get; set; }
        public string IsINOrOut { get; set; }
        
        /// <summary>
        /// No initializer, so it is null until assigned.
        /// </summary>
        public List<FailedRecordTableAndPkInfo> TableAndPkInfo { get; set; }
    }
    public class FailedRecordTableAndPkInfo
    {
        public int TableId { get; set; }

        public string PrimaryKey { get; set; }

    }
}
