/*
 * Query for the counter history of one run time id, with a record count and a flag to return all
 * records.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchCounterHistoryRequest
    {
        public string ComponentRunTimeId { get; set; }

        public int RecordCount { get; set; }

        public bool IsReturnAllRecords { get; set; }
    }
}
