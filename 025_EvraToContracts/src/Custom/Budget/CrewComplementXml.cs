/*
 * A plain holder of strings for RNK_ID, NAT_ID, PSY_ID and a text ContractLength, with no data
 * contract attributes.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    public class CrewComplementXml
    {
        public string RNK_ID { get; set; }
        public string NAT_ID { get; set; }
        public string PSY_ID { get; set; }
        public string ContractLength { get; set; }
    }
}
