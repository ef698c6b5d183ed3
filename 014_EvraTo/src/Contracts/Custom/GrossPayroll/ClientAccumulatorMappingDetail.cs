/*
 * One mapping row listed in ClientSetUpDetail.AccumulatorList; nothing checks the values, so
 * AttributeType reads 0 when unset.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientAccumulatorMappingDetail
    {
        public string PcaId { get; set; }
        public string PsnId { get; set; }
        public string CliId { get; set; }
        public bool IsCancelled { get; set; }
        public string PSNName { get; set; }
        public int AttributeType { get; set; }

    }
}
