/*
 * Three independent counts for a port header; unset values read as zero.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    public class PortOtherHeaderDetails
    {
        public int AdvanceNotificationCount { get; set; }

        public int InadequacyCount { get; set; }

        public int AwaitingInadequacyCount { get; set; }
    }
}
