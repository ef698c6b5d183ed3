/*
 * Describes one newly inserted record for a vessel: the table, its unique identifier field and
 * value, its primary key values, insert date and a LastUpdateId.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class NewRecordHistoryDetail
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string ShortName { get; set; }

        public long LastUpdateId { get; set; }

        public DateTime? InsertDate { get; set; }

        public string TableName { get; set; }

        public string UniqueIdentifierField { get; set; }

        public string UniqueIdentifierValue { get; set; }

        public string PrimaryKeyValues { get; set; }
    }
}
