/*
 * Result of a save: a success flag and an error message string.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationSaveResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
