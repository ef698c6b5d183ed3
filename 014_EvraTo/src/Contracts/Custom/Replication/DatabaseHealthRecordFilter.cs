/*
 * Declares an empty filter class with no fields or properties.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class DatabaseHealthRecordFilter
    {
    }
}
