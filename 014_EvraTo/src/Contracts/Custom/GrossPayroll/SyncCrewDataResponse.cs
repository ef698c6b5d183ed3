/*
 * Result of a sync: an id, nullable success flag, message and error message.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SyncCrewDataResponse
    {
        public string SyncDataForIdSyncDataForId { get; set; }
        public bool? SyncSuccess { get; set; }
        public string SyncMessage { get; set; }
        public string SyncErrorMessage { get; set; }
    }
}
