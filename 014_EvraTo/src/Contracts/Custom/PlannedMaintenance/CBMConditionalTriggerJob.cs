/*
 * Pairs a CtjId row with a TcmId and a PstIdTrigger value, plus a deletion flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CBMConditionalTriggerJob
    {
        public string CtjId { get; set; }

        public string TcmId { get; set; }

        public string PstIdTrigger { get; set; }

        public bool IsDeleted { get; set; }
    }
}
