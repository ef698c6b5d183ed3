/*
 * One status mapping row, listed in ClientSetUpDetail.ClientConfigurableStatuses; IsCancelled
 * reads false when not set.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientExcludedStatusMappings
    {
        public string PESID { get; set; }
        public string PAL_ID { get; set; }
        public string CLI_ID { get; set; }
        public bool IsCancelled { get; set; }
    }
}
