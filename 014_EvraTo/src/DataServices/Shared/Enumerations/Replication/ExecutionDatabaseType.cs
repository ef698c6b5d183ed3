/*
 * Distinguishes two execution databases keyed 1 and 2. DBReplicatorV2 carries the display Name
 * Replication rather than its member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ExecutionDatabaseType
    {
        [EnumValueData(Name = "Replication", KeyValue = "1")]
        DBReplicatorV2,

        [EnumValueData(Name = "Shipsure", KeyValue = "2")]
        Shipsure
    }
}
