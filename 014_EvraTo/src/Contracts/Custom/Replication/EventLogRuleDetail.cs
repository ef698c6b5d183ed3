/*
 * Declares an empty detail class holding no data of its own.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class EventLogRuleDetail
    {
    }
}
